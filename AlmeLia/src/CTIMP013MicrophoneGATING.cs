using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Microphone Configurations
    /// </summary>
    public class CTIMP013MicrophoneGATING : INotifyPropertyChanged
    {
        #region STIMP013MicrophoneGATING structure definition
        #pragma warning disable 0169
        /// <summary>
        /// The packet layout is written field by field in GetPayloadData, not taken from this
        /// attribute. Reordering fields here does not change the wire format.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013MicrophoneGATING
        {

            /// <summary>
            /// Enrolled in GROUP for shared GATING controls. 
            /// </summary>
            public byte GATING_GROUP;


            /// <summary>
            /// For use with signal detect gating (CH 10,11,12). 
            /// </summary>
            public byte GATING_NONE;


            /// <summary>
            /// OFF = Microphone level will remain at its level sett to zero (0)
            /// ON = Microphone will open when OPEN contact active
            /// AUTO = Manual gating with Chairman priority
            /// AUTO_2 = Manual gating with Chairman priority and Configurable Adapt modes
            /// 
            /// </summary>
            public byte GATING_MODE;


            /// <summary>
            ///       
            /// OFF= Chairman will have no effect on GATING and attenuation level.
            /// ON=if MIC units is in CHAIRMAN mode this microphone will be held ON full time.  All other microphones not enrolled in chairman status and who are not open by contact or voice  will remain at their attenuation level.
            /// MUTE=if MIC units is in CHAIRMAN mode this microphone will be kept at Auto Mute, if an OPEN command is detected for a microphone outside of the CHAIRMAN, this microphone will open and remain open for the duration of the OPEN command.  When the OPEN command is released, the microphone will close and return to the CHAIRMAN control.
            ///
            /// </summary>
            public byte GATING_CHAIRMAN;


            /// <summary>
            /// This feature allows for the automatic adjustment of microphone gain under conditions of adding or loss of microphones or ambient noise level increase.
            /// (FRONT PANEL SET ON ONLY)
            /// OFF=No Adapt (Manual control)
            /// MICMOD=Increase or gain of microphones with NOM gain level and reduce the gain of microphone with DUCK levels.
            /// 
            /// </summary>
            public byte GATING_PA_ADAPT;


            /// <summary>
            /// Off = no ADAPT
            /// ON = uses the PNLAMB and OFFGAIN parameter to determine GAIN level after AMBIENT noise support.
            /// </summary>
            public byte GATING_ADAPT_AMB;


            /// <summary>
            /// Set to minus values, example -37.5dB as -0375
            /// </summary>
            public decimal GATING_AMB_LEVEL;


            /// <summary>
            /// Attenuation when the microphone is off
            /// </summary>
            public decimal GATING_OFF_ATTEN;


            /// <summary>
            /// Gate ratio
            /// </summary>
            public decimal GATING_GATE_RATIO;


            /// <summary>
            /// Set seconds, example 1.000 seconds as 1000
            /// </summary>
            public decimal GATING_HOLD_TIME;


            /// <summary>
            /// 1=FAST
            /// 2=MED
            /// 3=SLOW
            /// </summary>
            public byte GATING_DECAY_RATE;
            /// <summary>
            /// Property identifier for the manager file
            /// </summary>
            public uint ID;
            /// <summary>
            /// Property label for the user
            /// </summary>
            public string Label;
        }   // End structure
        #pragma warning restore 0169
        #endregion
        #region Local Variables and objects
        private STIMP013MicrophoneGATING _TIMP013MicrophoneGATING;  // This variable is the core data holder for the class
        /// <summary>
        /// This is cleared only inside SetPayloadData while it assigns fields with
        /// sendNotifications false.
        /// </summary>
        private bool _SendNotification = true;                      // This variable allows us to stop notifications if we wish
        /// <summary>
        /// Sub block 6 leads every EPA config line and selects the branch taken in
        /// GetEPAMacroString.
        /// </summary>
        private const ushort GATING_SubBlockNumber = 6;             // EPA protocol sub block number for this class
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP013MicrophoneGATING()
        {
            // The struct's string field starts null, so it is given an empty value before any
            // setter runs.
            _TIMP013MicrophoneGATING.Label = string.Empty;
            // All fields start at zero, and each is replaced through its setter by the default
            // values.
            SetDefaultValues();
        }   // End constructor
        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="timp013microphonegating">Input copy</param>
        public CTIMP013MicrophoneGATING(CTIMP013MicrophoneGATING timp013microphonegating)
            : this()
        {
            // this() runs first, so the defaults are applied and then overwritten by the source's
            // values.
            SetValues(timp013microphonegating);
        }   // End constructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP013MicrophoneGATING()
        {
        }   // End destructor

        #region Properties
        /// <summary>
        /// Enrolled in GROUP for shared GATING controls. 
        /// </summary>
        public byte GATING_GROUP
        {
            // Out-of-range input is clamped rather than rejected, so 12 becomes 8 and 0 becomes 1.
            // The event fires on every accepted assignment, even when the value is unchanged.
            set 
            {
                // Range check the incoming parameter
                if (value > GATING_GROUP_Max)
                {
                    value = GATING_GROUP_Max;
                }
                if (value < GATING_GROUP_Min)
                {
                    value = GATING_GROUP_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_GROUP(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_GROUP = value;
                    OnPropertyChanged("GATING_GROUP");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.GATING_GROUP;
            }   // End property get
        }   // End property GATING_GROUP

        /// <summary>
        /// For use with signal detect gating (CH 10,11,12). 
        /// </summary>
        public byte GATING_NONE
        {
            // Values above 2 become 2. A byte can never fall below the minimum of 0.
            set 
            {
                // Range check the incoming parameter
                if (value > GATING_NONE_Max)
                {
                    value = GATING_NONE_Max;
                }
                if (value < GATING_NONE_Min)
                {
                    value = GATING_NONE_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_NONE(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_NONE = value;
                    OnPropertyChanged("GATING_NONE");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.GATING_NONE;
            }   // End property get
        }   // End property GATING_NONE

        /// <summary>
        /// OFF = Microphone level will remain at its level sett to zero (0)
        /// ON = Microphone will open when OPEN contact active
        /// AUTO = Manual gating with Chairman priority
        /// AUTO_2 = Manual gating with Chairman priority and Configurable Adapt modes
        /// 
        /// </summary>
        public byte GATING_MODE
        {
            // 0 becomes 1 and anything above 3 becomes 3. With Increment 1, every clamped value is
            // then accepted.
            set 
            {
                // Range check the incoming parameter
                if (value > GATING_MODE_Max)
                {
                    value = GATING_MODE_Max;
                }
                if (value < GATING_MODE_Min)
                {
                    value = GATING_MODE_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_MODE(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_MODE = value;
                    OnPropertyChanged("GATING_MODE");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.GATING_MODE;
            }   // End property get
        }   // End property GATING_MODE

        /// <summary>
        ///       
        /// OFF= Chairman will have no effect on GATING and attenuation level.
        /// ON=if MIC units is in CHAIRMAN mode this microphone will be held ON full time.  All other microphones not enrolled in chairman status and who are not open by contact or voice  will remain at their attenuation level.
        /// MUTE=if MIC units is in CHAIRMAN mode this microphone will be kept at Auto Mute, if an OPEN command is detected for a microphone outside of the CHAIRMAN, this microphone will open and remain open for the duration of the OPEN command.  When the OPEN command is released, the microphone will close and return to the CHAIRMAN control.
        ///
        /// </summary>
        public byte GATING_CHAIRMAN
        {
            // Values above 2 become 2. Each of 0, 1 and 2 is accepted.
            set 
            {
                // Range check the incoming parameter
                if (value > GATING_CHAIRMAN_Max)
                {
                    value = GATING_CHAIRMAN_Max;
                }
                if (value < GATING_CHAIRMAN_Min)
                {
                    value = GATING_CHAIRMAN_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_CHAIRMAN(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_CHAIRMAN = value;
                    OnPropertyChanged("GATING_CHAIRMAN");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.GATING_CHAIRMAN;
            }   // End property get
        }   // End property GATING_CHAIRMAN

        /// <summary>
        /// This feature allows for the automatic adjustment of microphone gain under conditions of adding or loss of microphones or ambient noise level increase.
        /// (FRONT PANEL SET ON ONLY)
        /// OFF=No Adapt (Manual control)
        /// MICMOD=Increase or gain of microphones with NOM gain level and reduce the gain of microphone with DUCK levels.
        /// 
        /// </summary>
        public byte GATING_PA_ADAPT
        {
            // Values above 2 become 2. Each of 0, 1 and 2 is accepted.
            set 
            {
                // Range check the incoming parameter
                if (value > GATING_PA_ADAPT_Max)
                {
                    value = GATING_PA_ADAPT_Max;
                }
                if (value < GATING_PA_ADAPT_Min)
                {
                    value = GATING_PA_ADAPT_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_PA_ADAPT(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_PA_ADAPT = value;
                    OnPropertyChanged("GATING_PA_ADAPT");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.GATING_PA_ADAPT;
            }   // End property get
        }   // End property GATING_PA_ADAPT

        /// <summary>
        /// Off = no ADAPT
        /// ON = uses the PNLAMB and OFFGAIN parameter to determine GAIN level after AMBIENT noise support.
        /// </summary>
        public byte GATING_ADAPT_AMB
        {
            // Values above 2 become 2. Each of 0, 1 and 2 is accepted.
            set
            {
                // Range check the incoming parameter
                if (value > GATING_ADAPT_AMB_Max)
                {
                    value = GATING_ADAPT_AMB_Max;
                }
                if (value < GATING_ADAPT_AMB_Min)
                {
                    value = GATING_ADAPT_AMB_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_ADAPT_AMB(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_ADAPT_AMB = value;
                    OnPropertyChanged("GATING_ADAPT_AMB");
                }
            }   // End property set
            get
            {
                return _TIMP013MicrophoneGATING.GATING_ADAPT_AMB;
            }   // End property get
        }   // End property GATING_ADAPT_AMB

        /// <summary>
        /// Set to minus values, example -37.5dB as -0375
        /// </summary>
        public decimal GATING_AMB_LEVEL
        {
            // Input outside -80 to 0 is clamped, so -90 becomes -80. -37.3 is in range but off the
            // 0.5 grid, so it is dropped without an event and the old value stays.
            set 
            {
                // Range check the incoming parameter
                if (value > GATING_AMB_LEVEL_Max)
                {
                    value = GATING_AMB_LEVEL_Max;
                }
                if (value < GATING_AMB_LEVEL_Min)
                {
                    value = GATING_AMB_LEVEL_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_AMB_LEVEL(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_AMB_LEVEL = value;
                    OnPropertyChanged("GATING_AMB_LEVEL");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.GATING_AMB_LEVEL;
            }   // End property get
        }   // End property GATING_AMB_LEVEL

        /// <summary>
        /// Attenuation when the microphone is off
        /// </summary>
        public decimal GATING_OFF_ATTEN
        {
            // 75 becomes 60. 12.25 is in range but off the 0.5 grid, so it is dropped and the old
            // value stays.
            set 
            {
                // Range check the incoming parameter
                if (value > GATING_OFF_ATTEN_Max)
                {
                    value = GATING_OFF_ATTEN_Max;
                }
                if (value < GATING_OFF_ATTEN_Min)
                {
                    value = GATING_OFF_ATTEN_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_OFF_ATTEN(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_OFF_ATTEN = value;
                    OnPropertyChanged("GATING_OFF_ATTEN");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.GATING_OFF_ATTEN;
            }   // End property get
        }   // End property GATING_OFF_ATTEN

        /// <summary>
        /// Gate ratio
        /// </summary>
        public decimal GATING_GATE_RATIO
        {
            // 70 becomes 50. 15.2 is off the 0.5 grid, so it is dropped and the old value stays.
            set 
            {
                // Range check the incoming parameter
                if (value > GATING_GATE_RATIO_Max)
                {
                    value = GATING_GATE_RATIO_Max;
                }
                if (value < GATING_GATE_RATIO_Min)
                {
                    value = GATING_GATE_RATIO_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_GATE_RATIO(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_GATE_RATIO = value;
                    OnPropertyChanged("GATING_GATE_RATIO");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.GATING_GATE_RATIO;
            }   // End property get
        }   // End property GATING_GATE_RATIO

        /// <summary>
        /// Set seconds, example 1.000 seconds as 1000
        /// </summary>
        public decimal GATING_HOLD_TIME
        {
            // 0.05 is clamped up to 0.1 and 9 down to 8. 0.305 is off the 0.01 grid, so it is
            // dropped and the old value stays.
            set 
            {
                // Range check the incoming parameter
                if (value > GATING_HOLD_TIME_Max)
                {
                    value = GATING_HOLD_TIME_Max;
                }
                if (value < GATING_HOLD_TIME_Min)
                {
                    value = GATING_HOLD_TIME_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_HOLD_TIME(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_HOLD_TIME = value;
                    OnPropertyChanged("GATING_HOLD_TIME");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.GATING_HOLD_TIME;
            }   // End property get
        }   // End property GATING_HOLD_TIME

        /// <summary>
        /// 1=FAST
        /// 2=MED
        /// 3=SLOW
        /// </summary>
        public byte GATING_DECAY_RATE
        {
            // 0 becomes 1 and 9 becomes 3. With Increment 1, every clamped value passes.
            set
            {
                // Range check the incoming parameter
                if (value > GATING_DECAY_RATE_Max)
                {
                    value = GATING_DECAY_RATE_Max;
                }
                if (value < GATING_DECAY_RATE_Min)
                {
                    value = GATING_DECAY_RATE_Min;
                }
                // Check whether we have a validated value
                if (IsValidGATING_DECAY_RATE(value) == true)
                {
                    _TIMP013MicrophoneGATING.GATING_DECAY_RATE = value;
                    OnPropertyChanged("GATING_DECAY_RATE");
                }
            }   // End property set
            get
            {
                return _TIMP013MicrophoneGATING.GATING_DECAY_RATE;
            }   // End property get
        }   // End property GATING_DECAY_RATE

        /// <summary>
        /// Property identifier for the manager file
        /// </summary>
        public uint ID
        {
            // Values above ID_Max are reduced to ID_Max. For a uint, the lower bound of 0 is never
            // crossed.
            set 
            {
                // Range check the incoming parameter
                if (value > ID_Max)
                {
                    value = ID_Max;
                }
                if (value < ID_Min)
                {
                    value = ID_Min;
                }
                // Check whether we have a validated value
                if (IsValidID(value) == true)
                {
                    _TIMP013MicrophoneGATING.ID = value;
                    OnPropertyChanged("ID");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.ID;
            }   // End property get
        }   // End property ID

        /// <summary>
        /// Property label for the user
        /// </summary>
        public string Label
        {
            // There is no clamping here. Null or a label over 255 characters is ignored without an
            // exception, and the old label stays.
            set 
            {
                // Check whether we have a validated value
                if (IsValidLabel(value) == true)
                {
                    _TIMP013MicrophoneGATING.Label = value;
                    OnPropertyChanged("Label");
                }
            }   // End property set
            get 
            {
                return _TIMP013MicrophoneGATING.Label;
            }   // End property get
        }   // End property Label
        #endregion

        #region Public Static Properties

        /// <summary>
        /// Max property GATING_GROUP
        /// </summary>
        public static byte GATING_GROUP_Max
        {
            get 
            {
                return 8;
            }   // End property get
        }   // End property GATING_GROUP_Max
        /// <summary>
        /// Min property GATING_GROUP
        /// </summary>
        public static byte GATING_GROUP_Min
        {
            get 
            {
                return 1;
            }   // End property get
        }   // End property GATING_GROUP_Min
        /// <summary>
        /// Default property GATING_GROUP
        /// </summary>
        public static byte GATING_GROUP_Default
        {
            get 
            {
                return 1;
            }   // End property get
        }   // End property GATING_GROUP_Default
        /// <summary>
        /// Increment property GATING_GROUP
        /// </summary>
        public static byte GATING_GROUP_Increment
        {
            get 
            {
                return 1;
            }   // End property get
        }   // End property GATING_GROUP_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_GROUP_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_GROUP_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_GROUP_ReadOnly
        {
            get 
            {
                return false;
            }   // End property get
        }   // End property GATING_GROUP_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_GROUP_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_GROUP_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_GROUP_Description
        {
            get 
            {
                return "GROUP";
            }   // End property get
        }   // End property GATING_GROUP_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_GROUP_ParameterNumber
        {
            get 
            {
                // Parameter numbers are the second field after the sub block in each config line
                // and must match the case labels in GetEPAMacroString.
                return 1;
            }   // End property get
        }   // End property GATING_GROUP_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.           
        /// </summary>  
        public static uint GATING_GROUP_MaxParameterSize
        {
            get 
            {
                return 5;
            }   // End property get
        }   // End property GATING_GROUP_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_GROUP_PropertyID
        {
            get 
            {
                return 18;
            }   // End property get
        }   // End property GATING_GROUP_PropertyID

        /// <summary>
        /// Max property GATING_NONE
        /// </summary>
        public static byte GATING_NONE_Max
        {
            get
            {
                return 2;
            }   // End property get
        }   // End property GATING_NONE_Max
        /// <summary>
        /// Min property GATING_NONE
        /// </summary>
        public static byte GATING_NONE_Min
        {
            get
            {
                return 0;
            }   // End property get
        }   // End property GATING_NONE_Min
        /// <summary>
        /// Default property GATING_NONE
        /// </summary>
        public static byte GATING_NONE_Default
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_NONE_Default
        /// <summary>
        /// Increment property GATING_NONE
        /// </summary>
        public static byte GATING_NONE_Increment
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_NONE_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_NONE_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_NONE_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_NONE_ReadOnly
        {
            get
            {
                return false;
            }   // End property get
        }   // End property GATING_NONE_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_NONE_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_NONE_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_NONE_Description
        {
            get
            {
                return "NONE";
            }   // End property get
        }   // End property GATING_NONE_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_NONE_ParameterNumber
        {
            get
            {
                return 2;
            }   // End property get
        }   // End property GATING_NONE_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>
        public static uint GATING_NONE_MaxParameterSize
        {
            get
            {
                return 5;
            }   // End property get
        }   // End property GATING_NONE_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_NONE_PropertyID
        {
            get
            {
                return 19;
            }   // End property get
        }   // End property GATING_NONE_PropertyID

        /// <summary>
        /// Max property GATING_MODE
        /// </summary>
        public static byte GATING_MODE_Max
        {
            get
            {
                return 3;
            }   // End property get
        }   // End property GATING_MODE_Max
        /// <summary>
        /// Min property GATING_MODE
        /// </summary>
        public static byte GATING_MODE_Min
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_MODE_Min
        /// <summary>
        /// Default property GATING_MODE
        /// </summary>
        public static byte GATING_MODE_Default
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_MODE_Default
        /// <summary>
        /// Increment property GATING_MODE
        /// </summary>
        public static byte GATING_MODE_Increment
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_MODE_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_MODE_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_MODE_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_MODE_ReadOnly
        {
            get
            {
                return false;
            }   // End property get
        }   // End property GATING_MODE_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_MODE_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_MODE_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_MODE_Description
        {
            get
            {
                return "MODE";
            }   // End property get
        }   // End property GATING_MODE_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_MODE_ParameterNumber
        {
            get
            {
                return 3;
            }   // End property get
        }   // End property GATING_MODE_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>
        public static uint GATING_MODE_MaxParameterSize
        {
            get
            {
                return 5;
            }   // End property get
        }   // End property GATING_MODE_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_MODE_PropertyID
        {
            get
            {
                return 20;
            }   // End property get
        }   // End property GATING_MODE_PropertyID

        /// <summary>
        /// Max property GATING_CHAIRMAN
        /// </summary>
        public static byte GATING_CHAIRMAN_Max
        {
            get
            {
                return 2;
            }   // End property get
        }   // End property GATING_CHAIRMAN_Max
        /// <summary>
        /// Min property GATING_CHAIRMAN
        /// </summary>
        public static byte GATING_CHAIRMAN_Min
        {
            get
            {
                return 0;
            }   // End property get
        }   // End property GATING_CHAIRMAN_Min
        /// <summary>
        /// Default property GATING_CHAIRMAN
        /// </summary>
        public static byte GATING_CHAIRMAN_Default
        {
            get
            {
                return 0;
            }   // End property get
        }   // End property GATING_CHAIRMAN_Default
        /// <summary>
        /// Increment property GATING_CHAIRMAN
        /// </summary>
        public static byte GATING_CHAIRMAN_Increment
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_CHAIRMAN_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_CHAIRMAN_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_CHAIRMAN_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_CHAIRMAN_ReadOnly
        {
            get
            {
                return false;
            }   // End property get
        }   // End property GATING_CHAIRMAN_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_CHAIRMAN_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_CHAIRMAN_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_CHAIRMAN_Description
        {
            get
            {
                return "CHAIRMAN";
            }   // End property get
        }   // End property GATING_CHAIRMAN_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_CHAIRMAN_ParameterNumber
        {
            get
            {
                return 4;
            }   // End property get
        }   // End property GATING_CHAIRMAN_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>
        public static uint GATING_CHAIRMAN_MaxParameterSize
        {
            get
            {
                return 5;
            }   // End property get
        }   // End property GATING_CHAIRMAN_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_CHAIRMAN_PropertyID
        {
            get
            {
                return 21;
            }   // End property get
        }   // End property GATING_CHAIRMAN_PropertyID

        /// <summary>
        /// Max property GATING_PA_ADAPT
        /// </summary>
        public static byte GATING_PA_ADAPT_Max
        {
            get
            {
                return 2;
            }   // End property get
        }   // End property GATING_PA_ADAPT_Max
        /// <summary>
        /// Min property GATING_PA_ADAPT
        /// </summary>
        public static byte GATING_PA_ADAPT_Min
        {
            get
            {
                return 0;
            }   // End property get
        }   // End property GATING_PA_ADAPT_Min
        /// <summary>
        /// Default property GATING_PA_ADAPT
        /// </summary>
        public static byte GATING_PA_ADAPT_Default
        {
            get
            {
                return 0;
            }   // End property get
        }   // End property GATING_PA_ADAPT_Default
        /// <summary>
        /// Increment property GATING_PA_ADAPT
        /// </summary>
        public static byte GATING_PA_ADAPT_Increment
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_PA_ADAPT_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_PA_ADAPT_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_PA_ADAPT_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_PA_ADAPT_ReadOnly
        {
            get
            {
                return false;
            }   // End property get
        }   // End property GATING_PA_ADAPT_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_PA_ADAPT_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_PA_ADAPT_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_PA_ADAPT_Description
        {
            get
            {
                return "PA_ADAPT";
            }   // End property get
        }   // End property GATING_PA_ADAPT_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_PA_ADAPT_ParameterNumber
        {
            get
            {
                return 5;
            }   // End property get
        }   // End property GATING_PA_ADAPT_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>
        public static uint GATING_PA_ADAPT_MaxParameterSize
        {
            get
            {
                return 5;
            }   // End property get
        }   // End property GATING_PA_ADAPT_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_PA_ADAPT_PropertyID
        {
            get
            {
                return 22;
            }   // End property get
        }   // End property GATING_PA_ADAPT_PropertyID

        /// <summary>
        /// Max property GATING_ADAPT_AMB
        /// </summary>
        public static byte GATING_ADAPT_AMB_Max
        {
            get
            {
                return 2;
            }   // End property get
        }   // End property GATING_ADAPT_AMB_Max
        /// <summary>
        /// Min property GATING_ADAPT_AMB
        /// </summary>
        public static byte GATING_ADAPT_AMB_Min
        {
            get
            {
                return 0;
            }   // End property get
        }   // End property GATING_ADAPT_AMB_Min
        /// <summary>
        /// Default property GATING_ADAPT_AMB
        /// </summary>
        public static byte GATING_ADAPT_AMB_Default
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_ADAPT_AMB_Default
        /// <summary>
        /// Increment property GATING_ADAPT_AMB
        /// </summary>
        public static byte GATING_ADAPT_AMB_Increment
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_ADAPT_AMB_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_ADAPT_AMB_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_ADAPT_AMB_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_ADAPT_AMB_ReadOnly
        {
            get
            {
                return false;
            }   // End property get
        }   // End property GATING_ADAPT_AMB_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_ADAPT_AMB_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_ADAPT_AMB_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_ADAPT_AMB_Description
        {
            get
            {
                return "ADAPT_AMB";
            }   // End property get
        }   // End property GATING_ADAPT_AMB_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_ADAPT_AMB_ParameterNumber
        {
            get
            {
                return 6;
            }   // End property get
        }   // End property GATING_ADAPT_AMB_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>
        public static uint GATING_ADAPT_AMB_MaxParameterSize
        {
            get
            {
                return 5;
            }   // End property get
        }   // End property GATING_ADAPT_AMB_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_ADAPT_AMB_PropertyID
        {
            get
            {
                return 23;
            }   // End property get
        }   // End property GATING_ADAPT_AMB_PropertyID

        /// <summary>
        /// Max property GATING_AMB_LEVEL
        /// </summary>
        public static decimal GATING_AMB_LEVEL_Max
        {
            get 
            {
                // The range is -80 to 0 in 0.5 steps, which gives 161 valid settings.
                return 0.000M;
            }   // End property get
        }   // End property GATING_AMB_LEVEL_Max
        /// <summary>
        /// Min property GATING_AMB_LEVEL
        /// </summary>
        public static decimal GATING_AMB_LEVEL_Min
        {
            get 
            {
                return -80.000M;
            }   // End property get
        }   // End property GATING_AMB_LEVEL_Min
        /// <summary>
        /// Default property GATING_AMB_LEVEL
        /// </summary>
        public static decimal GATING_AMB_LEVEL_Default
        {
            get 
            {
                return -40.000M;
            }   // End property get
        }   // End property GATING_AMB_LEVEL_Default
        /// <summary>
        /// Increment property GATING_AMB_LEVEL
        /// </summary>
        public static decimal GATING_AMB_LEVEL_Increment
        {
            get 
            {
                return 0.500M;
            }   // End property get
        }   // End property GATING_AMB_LEVEL_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_AMB_LEVEL_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_AMB_LEVEL_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_AMB_LEVEL_ReadOnly
        {
            get 
            {
                return false;
            }   // End property get
        }   // End property GATING_AMB_LEVEL_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_AMB_LEVEL_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_AMB_LEVEL_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_AMB_LEVEL_Description
        {
            get 
            {
                return "AMB_LEVEL";
            }   // End property get
        }   // End property GATING_AMB_LEVEL_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_AMB_LEVEL_ParameterNumber
        {
            get 
            {
                return 7;
            }   // End property get
        }   // End property GATING_AMB_LEVEL_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>  
        public static uint GATING_AMB_LEVEL_MaxParameterSize
        {
            get 
            {
                // -80.000, the minimum at the default scale, is exactly 7 characters.
                return 7;
            }   // End property get
        }   // End property GATING_AMB_LEVEL_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_AMB_LEVEL_PropertyID
        {
            get 
            {
                return 24;
            }   // End property get
        }   // End property GATING_AMB_LEVEL_PropertyID

        /// <summary>
        /// Max property GATING_OFF_ATTEN
        /// </summary>
        public static decimal GATING_OFF_ATTEN_Max
        {
            get 
            {
                // The range is 0 to 60 in 0.5 steps, which gives 121 valid settings.
                return 60.000M;
            }   // End property get
        }   // End property GATING_OFF_ATTEN_Max
        /// <summary>
        /// Min property GATING_OFF_ATTEN
        /// </summary>
        public static decimal GATING_OFF_ATTEN_Min
        {
            get 
            {
                return 0.000M;
            }   // End property get
        }   // End property GATING_OFF_ATTEN_Min
        /// <summary>
        /// Default property GATING_OFF_ATTEN
        /// </summary>
        public static decimal GATING_OFF_ATTEN_Default
        {
            get 
            {
                return 12.000M;
            }   // End property get
        }   // End property GATING_OFF_ATTEN_Default
        /// <summary>
        /// Increment property GATING_OFF_ATTEN
        /// </summary>
        public static decimal GATING_OFF_ATTEN_Increment
        {
            get 
            {
                return 0.500M;
            }   // End property get
        }   // End property GATING_OFF_ATTEN_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_OFF_ATTEN_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_OFF_ATTEN_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_OFF_ATTEN_ReadOnly
        {
            get 
            {
                return false;
            }   // End property get
        }   // End property GATING_OFF_ATTEN_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_OFF_ATTEN_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_OFF_ATTEN_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_OFF_ATTEN_Description
        {
            get 
            {
                return "OFF_ATTEN";
            }   // End property get
        }   // End property GATING_OFF_ATTEN_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_OFF_ATTEN_ParameterNumber
        {
            get 
            {
                return 8;
            }   // End property get
        }   // End property GATING_OFF_ATTEN_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>  
        public static uint GATING_OFF_ATTEN_MaxParameterSize
        {
            get 
            {
                return 7;
            }   // End property get
        }   // End property GATING_OFF_ATTEN_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_OFF_ATTEN_PropertyID
        {
            get 
            {
                return 25;
            }   // End property get
        }   // End property GATING_OFF_ATTEN_PropertyID

        /// <summary>
        /// Max property GATING_GATE_RATIO
        /// </summary>
        public static decimal GATING_GATE_RATIO_Max
        {
            get 
            {
                // The range is 0 to 50 in 0.5 steps, which gives 101 valid settings.
                return 50.000M;
            }   // End property get
        }   // End property GATING_GATE_RATIO_Max
        /// <summary>
        /// Min property GATING_GATE_RATIO
        /// </summary>
        public static decimal GATING_GATE_RATIO_Min
        {
            get 
            {
                return 0.000M;
            }   // End property get
        }   // End property GATING_GATE_RATIO_Min
        /// <summary>
        /// Default property GATING_GATE_RATIO
        /// </summary>
        public static decimal GATING_GATE_RATIO_Default
        {
            get 
            {
                return 15.000M;
            }   // End property get
        }   // End property GATING_GATE_RATIO_Default
        /// <summary>
        /// Increment property GATING_GATE_RATIO
        /// </summary>
        public static decimal GATING_GATE_RATIO_Increment
        {
            get 
            {
                return 0.500M;
            }   // End property get
        }   // End property GATING_GATE_RATIO_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_GATE_RATIO_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_GATE_RATIO_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_GATE_RATIO_ReadOnly
        {
            get 
            {
                return false;
            }   // End property get
        }   // End property GATING_GATE_RATIO_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_GATE_RATIO_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_GATE_RATIO_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_GATE_RATIO_Description
        {
            get 
            {
                return "GATE_RATIO";
            }   // End property get
        }   // End property GATING_GATE_RATIO_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_GATE_RATIO_ParameterNumber
        {
            get 
            {
                return 9;
            }   // End property get
        }   // End property GATING_GATE_RATIO_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>  
        public static uint GATING_GATE_RATIO_MaxParameterSize
        {
            get 
            {
                return 7;
            }   // End property get
        }   // End property GATING_GATE_RATIO_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_GATE_RATIO_PropertyID
        {
            get 
            {
                return 26;
            }   // End property get
        }   // End property GATING_GATE_RATIO_PropertyID

        /// <summary>
        /// Max property GATING_HOLD_TIME
        /// </summary>
        public static decimal GATING_HOLD_TIME_Max
        {
            get 
            {
                // The range is 0.1 to 8 in 0.01 steps, which gives (8 - 0.1) / 0.01 + 1 = 791
                // valid settings.
                return 8.000M;
            }   // End property get
        }   // End property GATING_HOLD_TIME_Max
        /// <summary>
        /// Min property GATING_HOLD_TIME
        /// </summary>
        public static decimal GATING_HOLD_TIME_Min
        {
            get 
            {
                return 0.100M;
            }   // End property get
        }   // End property GATING_HOLD_TIME_Min
        /// <summary>
        /// Default property GATING_HOLD_TIME
        /// </summary>
        public static decimal GATING_HOLD_TIME_Default
        {
            get 
            {
                return 0.300M;
            }   // End property get
        }   // End property GATING_HOLD_TIME_Default
        /// <summary>
        /// Increment property GATING_HOLD_TIME
        /// </summary>
        public static decimal GATING_HOLD_TIME_Increment
        {
            get 
            {
                return 0.010M;
            }   // End property get
        }   // End property GATING_HOLD_TIME_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_HOLD_TIME_Precision
        {
            get
            {
                // Two places match the 0.01 increment, while the 0.5-step fields use one.
                return 2;
            }   // End property get
        }   // End property GATING_HOLD_TIME_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_HOLD_TIME_ReadOnly
        {
            get 
            {
                return false;
            }   // End property get
        }   // End property GATING_HOLD_TIME_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_HOLD_TIME_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_HOLD_TIME_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_HOLD_TIME_Description
        {
            get 
            {
                return "HOLD_TIME";
            }   // End property get
        }   // End property GATING_HOLD_TIME_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_HOLD_TIME_ParameterNumber
        {
            get 
            {
                return 10;
            }   // End property get
        }   // End property GATING_HOLD_TIME_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>  
        public static uint GATING_HOLD_TIME_MaxParameterSize
        {
            get 
            {
                return 7;
            }   // End property get
        }   // End property GATING_HOLD_TIME_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_HOLD_TIME_PropertyID
        {
            get 
            {
                return 27;
            }   // End property get
        }   // End property GATING_HOLD_TIME_PropertyID

        /// <summary>
        /// Max property GATING_DECAY_RATE
        /// </summary>
        public static byte GATING_DECAY_RATE_Max
        {
            get
            {
                return 3;
            }   // End property get
        }   // End property GATING_DECAY_RATE_Max
        /// <summary>
        /// Min property GATING_DECAY_RATE
        /// </summary>
        public static byte GATING_DECAY_RATE_Min
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_DECAY_RATE_Min
        /// <summary>
        /// Default property GATING_DECAY_RATE
        /// </summary>
        public static byte GATING_DECAY_RATE_Default
        {
            get
            {
                return 2;
            }   // End property get
        }   // End property GATING_DECAY_RATE_Default
        /// <summary>
        /// Increment property GATING_DECAY_RATE
        /// </summary>
        public static byte GATING_DECAY_RATE_Increment
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_DECAY_RATE_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte GATING_DECAY_RATE_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property GATING_DECAY_RATE_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool GATING_DECAY_RATE_ReadOnly
        {
            get
            {
                return false;
            }   // End property get
        }   // End property GATING_DECAY_RATE_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint GATING_DECAY_RATE_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property GATING_DECAY_RATE_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string GATING_DECAY_RATE_Description
        {
            get
            {
                return "DECAY_RATE";
            }   // End property get
        }   // End property GATING_DECAY_RATE_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint GATING_DECAY_RATE_ParameterNumber
        {
            get
            {
                return 11;
            }   // End property get
        }   // End property GATING_DECAY_RATE_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>
        public static uint GATING_DECAY_RATE_MaxParameterSize
        {
            get
            {
                return 5;
            }   // End property get
        }   // End property GATING_DECAY_RATE_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint GATING_DECAY_RATE_PropertyID
        {
            get
            {
                return 28;
            }   // End property get
        }   // End property GATING_DECAY_RATE_PropertyID

        /// <summary>
        /// Max property ID
        /// </summary>
        public static uint ID_Max
        {
            get 
            {
                return 4294967040;
            }   // End property get
        }   // End property ID_Max
        /// <summary>
        /// Min property ID
        /// </summary>
        public static uint ID_Min
        {
            get 
            {
                return 0;
            }   // End property get
        }   // End property ID_Min
        /// <summary>
        /// Default property ID
        /// </summary>
        public static uint ID_Default
        {
            get 
            {
                return 0;
            }   // End property get
        }   // End property ID_Default
        /// <summary>
        /// Increment property ID
        /// </summary>
        public static uint ID_Increment
        {
            get 
            {
                return 1;
            }   // End property get
        }   // End property ID_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property ID_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool ID_ReadOnly
        {
            get 
            {
                return false;
            }   // End property get
        }   // End property ID_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property ID_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string ID_Description
        {
            get 
            {
                return "";
            }   // End property get
        }   // End property ID_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get 
            {
                // ID has no parameter of its own. It appears only in the line leader built by
                // GetEPAConfigString and in the group string.
                return 0;
            }   // End property get
        }   // End property ID_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>  
        public static uint ID_MaxParameterSize
        {
            get 
            {
                // Zero keeps ID out of the total computed in GetEPAPayloadLength.
                return 0;
            }   // End property get
        }   // End property ID_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint ID_PropertyID
        {
            get 
            {
                return 1582;
            }   // End property get
        }   // End property ID_PropertyID

        /// <summary>
        /// Max property Label
        /// </summary>
        public static uint Label_Max
        {
            get 
            {
                // Label_Min and Label_Max are lengths in characters, checked by IsValidLabel, not
                // values.
                return 255;
            }   // End property get
        }   // End property Label_Max
        /// <summary>
        /// Min property Label
        /// </summary>
        public static uint Label_Min
        {
            get 
            {
                return 0;
            }   // End property get
        }   // End property Label_Min
        /// <summary>
        /// Default property Label
        /// </summary>
        public static uint Label_Default
        {
            get 
            {
                return 0;
            }   // End property get
        }   // End property Label_Default
        /// <summary>
        /// Increment property Label
        /// </summary>
        public static uint Label_Increment
        {
            get 
            {
                return 1;
            }   // End property get
        }   // End property Label_Increment
        /// <summary>
        /// Precision - if property type is (float/double) the amount of decimal places required
        /// </summary>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }   // End property get
        }   // End property Label_Precision
        /// <summary>
        /// Property is read-only
        /// </summary>
        public static bool Label_ReadOnly
        {
            get 
            {
                return false;
            }   // End property get
        }   // End property Label_ReadOnly
        /// <summary>
        /// Array count (if property is an array of properties, 0 if Not being used)
        /// </summary>
        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }  // End property get
        }  // End property Label_ArrayCount
        /// <summary>
        /// Description of the property for ease of use for a user
        /// </summary>
        public static string Label_Description
        {
            get 
            {
                return "";
            }   // End property get
        }   // End property Label_Description
        /// <summary>
        /// EPA protocol - Property parameter (within a sub block) number to use in conjunction with sub block number.
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get 
            {
                return 0;
            }   // End property get
        }   // End property Label_ParameterNumber
        /// <summary>
        /// Maximum size of characters required for a string
        /// representing a number for this property when translating to a string
        /// or vice versa.         
        /// </summary>  
        public static uint Label_MaxParameterSize
        {
            get 
            {
                return 0;
            }   // End property get
        }   // End property Label_MaxParameterSize
        /// <summary>
        /// PropertyID defined in Manager for this property
        /// </summary>
        public static uint Label_PropertyID
        {
            get 
            {
                return 65538;
            }   // End property get
        }   // End property Label_PropertyID
        #endregion

        #region Virtual public functions and events

        /// <summary>
        /// This function sets all properties in the class (with the exception of the ID and label - and any other graphical variables) to their factory default value
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so defaults are range-checked and raise
            // events if listeners are attached. ID returns to 0 and Label to empty as well.
            GATING_GROUP = CTIMP013MicrophoneGATING.GATING_GROUP_Default;
            GATING_NONE = CTIMP013MicrophoneGATING.GATING_NONE_Default;
            GATING_MODE = CTIMP013MicrophoneGATING.GATING_MODE_Default;
            GATING_CHAIRMAN = CTIMP013MicrophoneGATING.GATING_CHAIRMAN_Default;
            GATING_PA_ADAPT = CTIMP013MicrophoneGATING.GATING_PA_ADAPT_Default;
            GATING_ADAPT_AMB = CTIMP013MicrophoneGATING.GATING_ADAPT_AMB_Default;
            GATING_AMB_LEVEL = CTIMP013MicrophoneGATING.GATING_AMB_LEVEL_Default;
            GATING_OFF_ATTEN = CTIMP013MicrophoneGATING.GATING_OFF_ATTEN_Default;
            GATING_GATE_RATIO = CTIMP013MicrophoneGATING.GATING_GATE_RATIO_Default;
            GATING_HOLD_TIME = CTIMP013MicrophoneGATING.GATING_HOLD_TIME_Default;
            GATING_DECAY_RATE = CTIMP013MicrophoneGATING.GATING_DECAY_RATE_Default;
            ID = CTIMP013MicrophoneGATING.ID_Default;
            Label = String.Empty;
        }   // End function SetDefaultValues

        /// <summary>
        /// Set all the variables all at once
        /// </summary>
        /// <param name="timp013microphonegating">Values to use to set the properties</param>
        public void SetValues(CTIMP013MicrophoneGATING timp013microphonegating)
        {
            // The copy goes through the setters, so each field raises its own event, and the ID is
            // copied too. A null source throws NullReferenceException at the first access.
            GATING_GROUP = timp013microphonegating.GATING_GROUP;
            GATING_NONE = timp013microphonegating.GATING_NONE;
            GATING_MODE = timp013microphonegating.GATING_MODE;
            GATING_CHAIRMAN = timp013microphonegating.GATING_CHAIRMAN;
            GATING_PA_ADAPT = timp013microphonegating.GATING_PA_ADAPT;
            GATING_ADAPT_AMB = timp013microphonegating.GATING_ADAPT_AMB;
            GATING_AMB_LEVEL = timp013microphonegating.GATING_AMB_LEVEL;
            GATING_OFF_ATTEN = timp013microphonegating.GATING_OFF_ATTEN;
            GATING_GATE_RATIO = timp013microphonegating.GATING_GATE_RATIO;
            GATING_HOLD_TIME = timp013microphonegating.GATING_HOLD_TIME;
            GATING_DECAY_RATE = timp013microphonegating.GATING_DECAY_RATE;
            ID = timp013microphonegating.ID;
            Label = timp013microphonegating.Label;
        }   // End function SetValues

        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object other)
        {
            // Equality compares the stored fields, including ID and Label, so equal settings with
            // different IDs are unequal. Decimal == compares numeric value, so -40.000 and -40 are
            // equal. String == compares the label's characters.
            return other is CTIMP013MicrophoneGATING && 
                _TIMP013MicrophoneGATING.GATING_GROUP == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_GROUP &&
                _TIMP013MicrophoneGATING.GATING_NONE == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_NONE &&
                _TIMP013MicrophoneGATING.GATING_MODE == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_MODE &&
                _TIMP013MicrophoneGATING.GATING_CHAIRMAN == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_CHAIRMAN &&
                _TIMP013MicrophoneGATING.GATING_PA_ADAPT == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_PA_ADAPT &&
                _TIMP013MicrophoneGATING.GATING_ADAPT_AMB == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_ADAPT_AMB &&
                _TIMP013MicrophoneGATING.GATING_AMB_LEVEL == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_AMB_LEVEL &&
                _TIMP013MicrophoneGATING.GATING_OFF_ATTEN == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_OFF_ATTEN &&
                _TIMP013MicrophoneGATING.GATING_GATE_RATIO == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_GATE_RATIO &&
                _TIMP013MicrophoneGATING.GATING_HOLD_TIME == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_HOLD_TIME &&
                _TIMP013MicrophoneGATING.GATING_DECAY_RATE == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_DECAY_RATE &&
                _TIMP013MicrophoneGATING.ID == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.ID &&
                _TIMP013MicrophoneGATING.Label == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.Label;
        }   // End equals function

        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }   // End GetHashCode function

        /// <summary>
        /// Check if all at this contain valid values
        /// </summary>
        /// <returns>true if the values are within limits - false otherwise</returns>
        public virtual bool IsValid()
        {
            return (IsValidGATING_GROUP(_TIMP013MicrophoneGATING.GATING_GROUP)) ||
                (IsValidGATING_NONE(_TIMP013MicrophoneGATING.GATING_NONE)) ||
                (IsValidGATING_MODE(_TIMP013MicrophoneGATING.GATING_MODE)) ||
                (IsValidGATING_CHAIRMAN(_TIMP013MicrophoneGATING.GATING_CHAIRMAN)) ||
                (IsValidGATING_PA_ADAPT(_TIMP013MicrophoneGATING.GATING_PA_ADAPT)) ||
                (IsValidGATING_ADAPT_AMB(_TIMP013MicrophoneGATING.GATING_ADAPT_AMB)) ||
                (IsValidGATING_AMB_LEVEL(_TIMP013MicrophoneGATING.GATING_AMB_LEVEL)) ||
                (IsValidGATING_OFF_ATTEN(_TIMP013MicrophoneGATING.GATING_OFF_ATTEN)) ||
                (IsValidGATING_GATE_RATIO(_TIMP013MicrophoneGATING.GATING_GATE_RATIO)) ||
                (IsValidGATING_HOLD_TIME(_TIMP013MicrophoneGATING.GATING_HOLD_TIME)) ||
                (IsValidGATING_DECAY_RATE(_TIMP013MicrophoneGATING.GATING_DECAY_RATE)) ||
                (IsValidID(_TIMP013MicrophoneGATING.ID)) ||
                (IsValidLabel(_TIMP013MicrophoneGATING.Label));

        }   // End function IsValid

        /// <summary>
        /// Creates a SPayload suitable for transfering this class from one
        /// running environment to another.
        /// </summary>
        /// <param name="payload">Variable that returns the data transfer object</param>
        /// <returns>True if successful, false otherwise</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // Generate a payload to prepare for transfer
            C1Packet.InitPayload(out payload, 415, 2);
            
            // Payload type 415, set by InitPayload above, must match the type check in
            // SetPayloadData.
            try
            {
                // Generate a payload for the label string
                C1Packet.SPayload stringPayload = C1Packet.CreateStringPayload(_TIMP013MicrophoneGATING.Label, 0);
                // Initialize an index for placing data into the byte array
                uint index = 0;
                // Initialize enough space for all the variables
                uint payloadLength = 35 +
                    40 +
                    stringPayload.Header.PayloadLength;
                // The fixed part is 35 + 40 = 75 bytes. That is six 1-byte fields (6), four
                // 16-byte decimal slots (64), the decay rate byte (1) and the 4-byte ID (4). The
                // label's own string payload starts at offset 75.
                payload.Payload = new byte[payloadLength]; 
                // Serialize each variable into the payload
                payload.Payload[index++] = _TIMP013MicrophoneGATING.GATING_GROUP;
                payload.Payload[index++] = _TIMP013MicrophoneGATING.GATING_NONE;
                payload.Payload[index++] = _TIMP013MicrophoneGATING.GATING_MODE;
                payload.Payload[index++] = _TIMP013MicrophoneGATING.GATING_CHAIRMAN;
                payload.Payload[index++] = _TIMP013MicrophoneGATING.GATING_PA_ADAPT;
                payload.Payload[index++] = _TIMP013MicrophoneGATING.GATING_ADAPT_AMB;
                // The decimal is narrowed to a 4-byte float. The float-to-decimal cast on the way
                // back keeps seven significant digits, so 0.3 leaves as 0.3000000119 and returns
                // as 0.3.
                BitConverter.GetBytes((float)_TIMP013MicrophoneGATING.GATING_AMB_LEVEL).CopyTo(payload.Payload, index);
                // Each decimal field takes a 16-byte slot (sizeof(Decimal)), but only the first 4
                // bytes hold the float. SetPayloadData skips by the same 16 bytes, so any change
                // to the slot size must be made on both sides together.
                index += sizeof(Decimal);
                BitConverter.GetBytes((float)_TIMP013MicrophoneGATING.GATING_OFF_ATTEN).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);
                BitConverter.GetBytes((float)_TIMP013MicrophoneGATING.GATING_GATE_RATIO).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);
                BitConverter.GetBytes((float)_TIMP013MicrophoneGATING.GATING_HOLD_TIME).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);
                payload.Payload[index++] = _TIMP013MicrophoneGATING.GATING_DECAY_RATE;
                // BitConverter uses the machine's byte order. SetPayloadData reads with
                // BitConverter as well, so both ends must share that order; the same holds for the
                // floats above.
                BitConverter.GetBytes(_TIMP013MicrophoneGATING.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                // The label is embedded as a nested string payload. Its length,
                // stringPayload.Header.PayloadLength, was already counted in payloadLength.
                C1Packet.PayloadToByteArray(stringPayload).CopyTo(payload.Payload, index);
                index += stringPayload.Header.PayloadLength;

                // Calculate and assign the final payload length
                C1Packet.CalculatePayloadLength(ref payload);    
            }
            catch 
            {
                // On any exception the method returns false. The payload has already been
                // initialised and may be partly filled.
                success = false;
            }
            
            return success;

        }   // End function GetPayloadData
        /// <summary>
        /// Acquires all the class variables from a SPayload object
        /// </summary>
        /// <param name="payload">Data object to acquire variable data from</param>
        /// <param name="isCopy">
        /// Flag defining if we are copying from another like object, if so 
        /// we do not wish to copy the ID value into our ID variable</param>
        /// <param name="sendNotifications">If TRUE send a property changed
        /// notifiction to our subscribers. This parameters holds off sending
        /// notifications until ALL the SetPayloadData functions
        /// have been called for objects that inherit from CRoomInfo</param>
        /// <returns>True if successful, false otherwise</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Only payload type 415, the type GetPayloadData creates, is accepted. Any other type
            // returns false without touching a field.
            if (payload.Header.PayloadType == 415)
            {
                // A short or truncated array throws inside the try and returns false. Fields
                // assigned before the failure keep their new values.
                try
                {
                    // Check whether we are to send a SendNotification
                    if (sendNotifications == false)
                    {
                        // This suppresses the per-property events raised by the setters below, and
                        // one combined event is sent at the end instead.
                        _SendNotification = false;
                    }
                    
                    // Initialize the index for acquiring variable data from the byte array
                    uint index = 0;

                    // Transfer all majority variable types
                    GATING_GROUP = payload.Payload[index++];
                    // Values go through the property setters. Out-of-range bytes are clamped to
                    // Min or Max, and decimals off their increment grid are dropped, leaving the
                    // previous value.
                    GATING_NONE = payload.Payload[index++];
                    GATING_MODE = payload.Payload[index++];
                    GATING_CHAIRMAN = payload.Payload[index++];
                    GATING_PA_ADAPT = payload.Payload[index++];
                    GATING_ADAPT_AMB = payload.Payload[index++];
                    // Offsets mirror GetPayloadData. The bytes sit at 0 to 5, the floats at 6, 22,
                    // 38 and 54, the decay rate at 70, the ID at 71 and the label at 75.
                    GATING_AMB_LEVEL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(Decimal);
                    GATING_OFF_ATTEN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(Decimal);
                    GATING_GATE_RATIO = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(Decimal);
                    GATING_HOLD_TIME = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(Decimal);
                    GATING_DECAY_RATE = payload.Payload[index++];
                    // When copying from a like object, this object keeps its own ID.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index advances even when the ID is not read, or the label would be
                    // parsed from the ID bytes.
                    index += sizeof(UInt32);

                    // Obtain the label data
                    C1Packet.SPayload stringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The label is decoded as UTF-8. A result longer than Label_Max (255
                    // characters) fails the setter check, and the previous label stays.
                    Label = Encoding.UTF8.GetString(stringPayload.Payload);                 

                    // Check whether we are to send a SendNotification
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // A single "TIMP013MicrophoneGATING" event replaces the suppressed
                        // per-property ones, so listeners must treat it as "any field may have
                        // changed".
                        OnPropertyChanged("TIMP013MicrophoneGATING");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }   // End function SetPayloadData
		
        /// <summary>
        /// Obtain a comma delimited string containing property id, value
        /// </summary>
        /// <param name="configString">Variable that returns the string with the configuration</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Leader with group number
            string configBeginning = String.Format("{0},{1},", GATING_SubBlockNumber, ID);
            // Using the sub block command
            GetEPAConfigString(configBeginning, ref configString);
        }   // End function GetEPAConfigString
        /// <summary>
        /// Obtain a comma delimited string containing property id, value
        /// </summary>
        /// <param name="configBeginning">Configurator must append this as the beginning of the string</param>
        /// <param name="configString">Variable that returns the string with the configuration</param>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Do for GATING_GROUP for each one
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_GROUP_ParameterNumber, GATING_GROUP);
            // Do for GATING_NONE for each one
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_NONE_ParameterNumber, GATING_NONE);
            // Do for GATING_MODE for each one
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_MODE_ParameterNumber, GATING_MODE);
            // Do for GATING_CHAIRMAN for each one
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_CHAIRMAN_ParameterNumber, GATING_CHAIRMAN);
            // Do for GATING_PA_ADAPT for each one
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_PA_ADAPT_ParameterNumber, GATING_PA_ADAPT);
            // Do for GATING_ADAPT_AMB for each one
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_ADAPT_AMB_ParameterNumber, GATING_ADAPT_AMB);
            // Do for GATING_AMB_LEVEL for each one
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_AMB_LEVEL_ParameterNumber, GATING_AMB_LEVEL);
            // Do for GATING_OFF_ATTEN for each one
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_OFF_ATTEN_ParameterNumber, GATING_OFF_ATTEN);
            // Do for GATING_GATE_RATIO for each one
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_GATE_RATIO_ParameterNumber, GATING_GATE_RATIO);
            // Do for GATING_HOLD_TIME for each one
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_HOLD_TIME_ParameterNumber, GATING_HOLD_TIME);
            // Do for GATING_DECAY_RATE for each one
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, GATING_SubBlockNumber,CTIMP013MicrophoneGATING.GATING_DECAY_RATE_ParameterNumber, GATING_DECAY_RATE);
        }   // End function GetEPAConfigString

        /// <summary>
        /// Obtain a comma delimited string containing group Id for command
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString, unlike GetEPAConfigString, which appends. With ID 3
            // the result is "6,3".
            configString = String.Format("{0},{1}", GATING_SubBlockNumber, ID);

        }   // End function GetEPAGroupConfigString
        /// <summary>
        /// Obtain macro definition for EPA commands given a prefix added to a parameter and sub block.
        /// </summary>
        /// <param name="prefix">Prefix placed in front of parameter number i.e. VAR</param>
        /// <param name="subBlockNumber">Parameters sub block number</param>
        /// <param name="parameterNumber">Parameter number to acquire macro definition</param>
        /// <param name="macrostring">Variable that returns the completed string</param>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string  text = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // macrostring is assigned only for sub block 6 with parameters 1 to 11. Any other pair
            // leaves the caller's string unchanged.
            switch (subBlockNumber)
            {
                case GATING_SubBlockNumber:
                {
                    switch (parameterNumber)
                    {
                        // These case labels repeat the *_ParameterNumber values 1 to 11, so
                        // changing one requires changing the other.
                        case 1:
                        // GROUP
                        {
                            // The result is the prefix and value only. For example, prefix "VAR"
                            // with group 3 gives "VAR,3"; the sub block and parameter number are
                            // not repeated.
                            macrostring = String.Format("{0},{1}", prefix, GATING_GROUP);
                        }   // End case GATING_GROUP_ParameterNumber
                        break;
                        case 2:
                        // NONE
                        {
                            macrostring = String.Format("{0},{1}", prefix, GATING_NONE);
                        }   // End case GATING_NONE_ParameterNumber
                        break;
                        case 3:
                        // MODE
                        {
                            macrostring = String.Format("{0},{1}", prefix, GATING_MODE);
                        }   // End case GATING_MODE_ParameterNumber
                        break;
                        case 4:
                        // CHAIRMAN
                        {
                            macrostring = String.Format("{0},{1}", prefix, GATING_CHAIRMAN);
                        }   // End case GATING_CHAIRMAN_ParameterNumber
                        break;
                        case 5:
                        // PA_ADAPT
                        {
                            macrostring = String.Format("{0},{1}", prefix, GATING_PA_ADAPT);
                        }   // End case GATING_PA_ADAPT_ParameterNumber
                        break;
                        case 6:
                        // ADAPT_AMB
                        {
                            macrostring = String.Format("{0},{1}", prefix, GATING_ADAPT_AMB);
                        }   // End case GATING_ADAPT_AMB_ParameterNumber
                        break;
                        case 7:
                        // AMB_LEVEL
                        {
                            // Decimals print with their stored scale and the invariant culture's
                            // separator. The default prints as -40.000, but after a payload round
                            // trip the same value prints as -40.
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_AMB_LEVEL);
                        }   // End case GATING_AMB_LEVEL_ParameterNumber
                        break;
                        case 8:
                        // OFF_ATTEN
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_OFF_ATTEN);
                        }   // End case GATING_OFF_ATTEN_ParameterNumber
                        break;
                        case 9:
                        // GATE_RATIO
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_GATE_RATIO);
                        }   // End case GATING_GATE_RATIO_ParameterNumber
                        break;
                        case 10:
                        // HOLD_TIME
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_HOLD_TIME);
                        }   // End case GATING_HOLD_TIME_ParameterNumber
                        break;
                        case 11:
                        // DECAY_RATE
                        {
                            macrostring = String.Format("{0},{1}", prefix, GATING_DECAY_RATE);
                        }   // End case GATING_DECAY_RATE_ParameterNumber
                        break;
                    }   // End switch for parameter number
                }   // End case GATING_SubBlockNumber
                break;
            }   // End switch for subblock number
            
        }   // End function GetEPAMacroString

        /// <summary>
        /// Calculates the total length of all parameters
        /// </summary>
        /// <param name="payloadLength">Will return a string array with the length of all the parameters</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This code makes the assumption that the maximum string length of data is the maximum
            // that can transfered back and forth between devices.
            uint paramLength = CTIMP013MicrophoneGATING.GATING_GROUP_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_NONE_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_MODE_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_CHAIRMAN_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_PA_ADAPT_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_ADAPT_AMB_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_AMB_LEVEL_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_OFF_ATTEN_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_GATE_RATIO_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_HOLD_TIME_MaxParameterSize +
                CTIMP013MicrophoneGATING.GATING_DECAY_RATE_MaxParameterSize +
                CTIMP013MicrophoneGATING.ID_MaxParameterSize;
        
            // This is the sum of text widths: six 5-character byte fields (30), four 7-character
            // decimals (28), the decay rate (5) and the ID (0), giving 63, returned as "63". The
            // label is not counted.
            payloadLength = String.Format("{0}", paramLength);
        

        }   // End function GetEPAPayloadLength

        /// <summary>
        /// Create a string suitable for transmitting a command in EPA
        /// </summary>
        /// <param name="payload">Variable to return with appended string comma delimited</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // This appends to payload, so the caller supplies it empty or with its own leader.
            // Field order must match SetEPACommandPayload, and ID and Label are not sent. The last
            // argument is the current text length of the value.
            payload += C1Packet.ConvertNumberToString(GATING_GROUP, CTIMP013MicrophoneGATING.GATING_GROUP_MaxParameterSize, GATING_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_NONE, CTIMP013MicrophoneGATING.GATING_NONE_MaxParameterSize, GATING_NONE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_MODE, CTIMP013MicrophoneGATING.GATING_MODE_MaxParameterSize, GATING_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_CHAIRMAN, CTIMP013MicrophoneGATING.GATING_CHAIRMAN_MaxParameterSize, GATING_CHAIRMAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_PA_ADAPT, CTIMP013MicrophoneGATING.GATING_PA_ADAPT_MaxParameterSize, GATING_PA_ADAPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_ADAPT_AMB, CTIMP013MicrophoneGATING.GATING_ADAPT_AMB_MaxParameterSize, GATING_ADAPT_AMB.ToString().Length);
            // Decimal text length depends on the stored scale. The default -40.000 is 7
            // characters, while -40 after a payload round trip is 3.
            payload += C1Packet.ConvertNumberToString(GATING_AMB_LEVEL, CTIMP013MicrophoneGATING.GATING_AMB_LEVEL_MaxParameterSize, GATING_AMB_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_OFF_ATTEN, CTIMP013MicrophoneGATING.GATING_OFF_ATTEN_MaxParameterSize, GATING_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_GATE_RATIO, CTIMP013MicrophoneGATING.GATING_GATE_RATIO_MaxParameterSize, GATING_GATE_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_HOLD_TIME, CTIMP013MicrophoneGATING.GATING_HOLD_TIME_MaxParameterSize, GATING_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_DECAY_RATE, CTIMP013MicrophoneGATING.GATING_DECAY_RATE_MaxParameterSize, GATING_DECAY_RATE.ToString().Length);

        }   // End function GetEPACommandPayload

        /// <summary>
        /// Used when we are receiving a command in a string and set all the variables up comma delimited
        /// </summary>
        /// <param name="payload">Payload to acquire and assign to appropriate variables</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The index is shared and advanced by each ConvertStringToNumber call, so fields must
            // be read in the same order GetEPACommandPayload wrote them.
            int     index = 0;  // Current location in the string

            // Convert.ToByte throws OverflowException for a parsed value outside 0 to 255, and
            // rounds fractions to the nearest whole number. There is no catch here, so fields read
            // before a failure keep their new values.
            GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_GROUP_MaxParameterSize));
            GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_NONE_MaxParameterSize));
            GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_MODE_MaxParameterSize));
            GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_CHAIRMAN_MaxParameterSize));
            GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_PA_ADAPT_MaxParameterSize));
            GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_ADAPT_AMB_MaxParameterSize));
            // Decimals go through the setters, so they are clamped to range and dropped if off
            // their increment grid.
            GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_AMB_LEVEL_MaxParameterSize);
            GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_OFF_ATTEN_MaxParameterSize);
            GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_GATE_RATIO_MaxParameterSize);
            GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_HOLD_TIME_MaxParameterSize);
            GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneGATING.GATING_DECAY_RATE_MaxParameterSize));
    
        }   // End function SetEPACommandPayload

        #endregion

        #region Protected Methods

        /// <summary>
        /// Range/Increment/Value check for field GATING_GROUP
        /// </summary>
        /// <param name="gating_group">Variable to test the validity on</param>
        /// <returns>true if the gating_group passed all checks - false otherwise</returns>
        protected bool IsValidGATING_GROUP(byte gating_group)
        {
            // The range is checked first, then the grid. (value - Min) % Increment counts steps
            // from the minimum, so with Min 1 and Increment 1 every value from 1 to 8 passes. A
            // value equal to Max always passes the grid test.
            bool success = true;
            // Is it within minimum range and maximum range?
            if (gating_group < GATING_GROUP_Min || gating_group > GATING_GROUP_Max)
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if ((gating_group-GATING_GROUP_Min) % GATING_GROUP_Increment != 0 && 
                gating_group != GATING_GROUP_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_GROUP

        /// <summary>
        /// Range/Increment/Value check for field GATING_NONE
        /// </summary>
        /// <param name="gating_none">Variable to test the validity on</param>
        /// <returns>true if the gating_none passed all checks - false otherwise</returns>
        protected bool IsValidGATING_NONE(byte gating_none)
        {
            // The grid is measured from zero rather than from Min. The result is the same because
            // Min is 0.
            bool success = true;
            // Is it within minimum range and maximum range?
            if (gating_none < GATING_NONE_Min || gating_none > GATING_NONE_Max)
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if (gating_none % GATING_NONE_Increment != 0 && 
                gating_none != GATING_NONE_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_NONE

        /// <summary>
        /// Range/Increment/Value check for field GATING_MODE
        /// </summary>
        /// <param name="gating_mode">Variable to test the validity on</param>
        /// <returns>true if the gating_mode passed all checks - false otherwise</returns>
        protected bool IsValidGATING_MODE(byte gating_mode)
        {
            bool success = true;
            // Is it within minimum range and maximum range?
            if (gating_mode < GATING_MODE_Min || gating_mode > GATING_MODE_Max)
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if ((gating_mode-GATING_MODE_Min) % GATING_MODE_Increment != 0 && 
                gating_mode != GATING_MODE_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_MODE

        /// <summary>
        /// Range/Increment/Value check for field GATING_CHAIRMAN
        /// </summary>
        /// <param name="gating_chairman">Variable to test the validity on</param>
        /// <returns>true if the gating_chairman passed all checks - false otherwise</returns>
        protected bool IsValidGATING_CHAIRMAN(byte gating_chairman)
        {
            bool success = true;
            // Is it within minimum range and maximum range?
            if (gating_chairman < GATING_CHAIRMAN_Min || gating_chairman > GATING_CHAIRMAN_Max)
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if (gating_chairman % GATING_CHAIRMAN_Increment != 0 && 
                gating_chairman != GATING_CHAIRMAN_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_CHAIRMAN

        /// <summary>
        /// Range/Increment/Value check for field GATING_PA_ADAPT
        /// </summary>
        /// <param name="gating_pa_adapt">Variable to test the validity on</param>
        /// <returns>true if the gating_pa_adapt passed all checks - false otherwise</returns>
        protected bool IsValidGATING_PA_ADAPT(byte gating_pa_adapt)
        {
            bool success = true;
            // Is it within minimum range and maximum range?
            if (gating_pa_adapt < GATING_PA_ADAPT_Min || gating_pa_adapt > GATING_PA_ADAPT_Max)
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if (gating_pa_adapt % GATING_PA_ADAPT_Increment != 0 && 
                gating_pa_adapt != GATING_PA_ADAPT_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_PA_ADAPT

        /// <summary>
        /// Range/Increment/Value check for field GATING_ADAPT_AMB
        /// </summary>
        /// <param name="gating_adapt_amb">Variable to test the validity on</param>
        /// <returns>true if the gating_adapt_amb passed all checks - false otherwise</returns>
        protected bool IsValidGATING_ADAPT_AMB(byte gating_adapt_amb)
        {
            bool success = true;
            // Is it within minimum range and maximum range?
            if (gating_adapt_amb < GATING_ADAPT_AMB_Min || gating_adapt_amb > GATING_ADAPT_AMB_Max)
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if (gating_adapt_amb % GATING_ADAPT_AMB_Increment != 0 &&
                gating_adapt_amb != GATING_ADAPT_AMB_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_ADAPT_AMB

        /// <summary>
        /// Range/Increment/Value check for field GATING_AMB_LEVEL
        /// </summary>
        /// <param name="gating_amb_level">Variable to test the validity on</param>
        /// <returns>true if the gating_amb_level passed all checks - false otherwise</returns>
        protected bool IsValidGATING_AMB_LEVEL(decimal gating_amb_level)
        {
            // Decimals are scaled to thousandths and rounded to Int64 so the grid test is integer
            // modulo. For example, -37.5 becomes -37500, and -37500 % 500 = 0, so it is valid;
            // -37.3 becomes -37300, and -37300 % 500 = -300, so it is invalid. C# % keeps the sign
            // of the dividend, so negative multiples still give 0. Convert.ToInt64 rounds to the
            // nearest integer, so digits below a thousandth are ignored here but kept in the
            // stored value; -37.5004 passes and is stored as -37.5004. The setters clamp before
            // calling this, so the product stays within a few hundred thousand.
            bool success = true;
            // Is it within minimum range and maximum range?
            if (Convert.ToInt64(gating_amb_level*1000) < Convert.ToInt64(GATING_AMB_LEVEL_Min*1000) || 
                Convert.ToInt64(gating_amb_level*1000) > Convert.ToInt64(GATING_AMB_LEVEL_Max*1000))
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if (Convert.ToInt64(gating_amb_level*1000) % Convert.ToInt64(GATING_AMB_LEVEL_Increment*1000) != 0 && 
                gating_amb_level != GATING_AMB_LEVEL_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_AMB_LEVEL

        /// <summary>
        /// Range/Increment/Value check for field GATING_OFF_ATTEN
        /// </summary>
        /// <param name="gating_off_atten">Variable to test the validity on</param>
        /// <returns>true if the gating_off_atten passed all checks - false otherwise</returns>
        protected bool IsValidGATING_OFF_ATTEN(decimal gating_off_atten)
        {
            // 12 becomes 12000, and 12000 % 500 = 0, so it is valid. 12.25 becomes 12250, and
            // 12250 % 500 = 250, so it is invalid. 60 always passes as Max.
            bool success = true;
            // Is it within minimum range and maximum range?
            if (Convert.ToInt64(gating_off_atten*1000) < Convert.ToInt64(GATING_OFF_ATTEN_Min*1000) || 
                Convert.ToInt64(gating_off_atten*1000) > Convert.ToInt64(GATING_OFF_ATTEN_Max*1000))
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if (Convert.ToInt64(gating_off_atten*1000) % Convert.ToInt64(GATING_OFF_ATTEN_Increment*1000) != 0 && 
                gating_off_atten != GATING_OFF_ATTEN_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_OFF_ATTEN

        /// <summary>
        /// Range/Increment/Value check for field GATING_GATE_RATIO
        /// </summary>
        /// <param name="gating_gate_ratio">Variable to test the validity on</param>
        /// <returns>true if the gating_gate_ratio passed all checks - false otherwise</returns>
        protected bool IsValidGATING_GATE_RATIO(decimal gating_gate_ratio)
        {
            // 15 becomes 15000, a multiple of 500, so it is valid. 15.2 becomes 15200, and 15200 %
            // 500 = 200, so it is invalid.
            bool success = true;
            // Is it within minimum range and maximum range?
            if (Convert.ToInt64(gating_gate_ratio*1000) < Convert.ToInt64(GATING_GATE_RATIO_Min*1000) || 
                Convert.ToInt64(gating_gate_ratio*1000) > Convert.ToInt64(GATING_GATE_RATIO_Max*1000))
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if (Convert.ToInt64(gating_gate_ratio*1000) % Convert.ToInt64(GATING_GATE_RATIO_Increment*1000) != 0 && 
                gating_gate_ratio != GATING_GATE_RATIO_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_GATE_RATIO

        /// <summary>
        /// Range/Increment/Value check for field GATING_HOLD_TIME
        /// </summary>
        /// <param name="gating_hold_time">Variable to test the validity on</param>
        /// <returns>true if the gating_hold_time passed all checks - false otherwise</returns>
        protected bool IsValidGATING_HOLD_TIME(decimal gating_hold_time)
        {
            // The grid step is 0.010, or 10 thousandths. 0.3 becomes 300, and 300 % 10 = 0, so it
            // is valid; 0.305 becomes 305, and 305 % 10 = 5, so it is invalid. The grid is
            // measured from zero, not from Min 0.1, and the two agree because 0.1 is itself a
            // multiple of 0.01.
            bool success = true;
            // Is it within minimum range and maximum range?
            if (Convert.ToInt64(gating_hold_time*1000) < Convert.ToInt64(GATING_HOLD_TIME_Min*1000) || 
                Convert.ToInt64(gating_hold_time*1000) > Convert.ToInt64(GATING_HOLD_TIME_Max*1000))
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if (Convert.ToInt64(gating_hold_time*1000) % Convert.ToInt64(GATING_HOLD_TIME_Increment*1000) != 0 && 
                gating_hold_time != GATING_HOLD_TIME_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_HOLD_TIME

        /// <summary>
        /// Range/Increment/Value check for field GATING_DECAY_RATE
        /// </summary>
        /// <param name="gating_decay_rate">Variable to test the validity on</param>
        /// <returns>true if the gating_decay_rate passed all checks - false otherwise</returns>
        protected bool IsValidGATING_DECAY_RATE(byte gating_decay_rate)
        {
            // Steps are counted from Min 1, so with Increment 1 each of 1, 2 and 3 passes.
            bool success = true;
            // Is it within minimum range and maximum range?
            if (gating_decay_rate < GATING_DECAY_RATE_Min || gating_decay_rate > GATING_DECAY_RATE_Max)
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if ((gating_decay_rate-GATING_DECAY_RATE_Min) % GATING_DECAY_RATE_Increment != 0 && 
                gating_decay_rate != GATING_DECAY_RATE_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidGATING_DECAY_RATE

        /// <summary>
        /// Range/Increment/Value check for field ID
        /// </summary>
        /// <param name="id">Variable to test the validity on</param>
        /// <returns>true if the id passed all checks - false otherwise</returns>
        protected bool IsValidID(uint id)
        {
            // With Increment 1, every value from 0 to ID_Max passes.
            bool success = true;
            // Is it within minimum range and maximum range?
            if (id < ID_Min || id > ID_Max)
            {
                success = false;
            }
            // Is it a multiple of increment?
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidID

        /// <summary>
        /// Range/Increment/Value check for field Label
        /// </summary>
        /// <param name="label">Variable to test the validity on</param>
        /// <returns>true if the label passed all checks - false otherwise</returns>
        protected bool IsValidLabel(string label)
        {
            // Null counts as invalid, while the empty string passes because Label_Min is 0. Length
            // counts UTF-16 code units, not bytes.
            bool success = true;
            // Is the string length within limits
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                success = false;
            }
            return success;
        }   // End function IsValidLabel
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Property changed event handler - used to send OnPropertyChanged notices
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Allow for a notification to observers if a change has been made to this property
        /// </summary>
        /// <param name="name">Property name that has changed</param>
        protected virtual void OnPropertyChanged(String name)
        {
            // An event needs both a subscriber and the _SendNotification flag. SetPayloadData
            // clears the flag to batch its events.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }   // End function OnPropertyChanged
        #endregion
    }   // End class CTIMP013MicrophoneGATING
}   // End namespace AlmeLia
