using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    //-------------------------------------------
    // Class CTIMP013TelcoRxLEVEL
    //-------------------------------------------
    // Notes:
    //	The PropertyChanged Notifications are implemented in this class.
    //	A destructor is included.

    public class CTIMP013TelcoRxLEVEL : INotifyPropertyChanged
    {
        #region Constructors/destructors
        //-------------------------

        public CTIMP013TelcoRxLEVEL()
        {
            // Note that the H file has a field called Name. VS says a Struct with
            // A Property Called Name is NOT allowed. We don't use Name any as it is
            // got rid of by TiMP.

            _TIMP013TelcoRxLEVEL.LEVEL_LABEL = string.Empty;
            // Both strings start as empty rather than null. The struct default for a string is
            // null, and the getters read these fields directly.
            _TIMP013TelcoRxLEVEL.RmrLabel = string.Empty;

            // SetDefaultValues is virtual. When this runs from the base constructor, a derived
            // override executes before the derived constructor body has run.
            SetDefaultValues();
        }


        /// <summary>
        /// this() applies the defaults first, and then SetValues copies each value through its
        /// setter. Every field is therefore re-clamped and re-validated, and each one raises
        /// PropertyChanged. A null argument throws NullReferenceException on the first property
        /// read.
        /// </summary>
        public CTIMP013TelcoRxLEVEL(CTIMP013TelcoRxLEVEL timp013telcorxlevel)
            : this()
        {
            // now populate it with the values from the passed in Block.
            SetValues(timp013telcorxlevel);
        } // Copy Constructor

        ~CTIMP013TelcoRxLEVEL()
        {
        }

        //-------------------------
        #endregion Constructors

        #region Properties
        //-------------------------

        //
        // TIMP013TelcoRxLEVEL Fields
        //

        // [LEVEL_GAIN : level]
        public decimal LEVEL_GAIN
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.LEVEL_GAIN;
            }

            set
            {
                // *** Min/Max Check Goes Here ***
                decimal tempValue = value;

                // The value is clamped first and validated second, so an out-of-range value is
                // never rejected. 30 is stored as 20.000 and -80 as -65.000. Only an off-step
                // value such as 1.2 fails IsValidLEVEL_GAIN. That value is dropped silently: the
                // old value stays and no PropertyChanged is raised.
                if (tempValue > LEVEL_GAIN_MAX) { tempValue = LEVEL_GAIN_MAX; }
                if (tempValue < LEVEL_GAIN_MIN) { tempValue = LEVEL_GAIN_MIN; }

                if (IsValidLEVEL_GAIN(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.LEVEL_GAIN = tempValue;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        // TIMP013TelcoRxLEVEL_LEVEL_MUTE : level_mute
        public byte TIMP013TelcoRxLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE;
            }

            set
            {
                // *** Min/Max Check Goes Here ***
                byte tempValue = value;

                if (tempValue > TIMP013TelcoRxLEVEL_LEVEL_MUTE_MAX) { tempValue = TIMP013TelcoRxLEVEL_LEVEL_MUTE_MAX; }
                if (tempValue < TIMP013TelcoRxLEVEL_LEVEL_MUTE_MIN) { tempValue = TIMP013TelcoRxLEVEL_LEVEL_MUTE_MIN; }

                if (IsValidTIMP013TelcoRxLEVEL_LEVEL_MUTE(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE = tempValue;
                    OnPropertyChanged("TIMP013TelcoRxLEVEL_LEVEL_MUTE");
                }
            }
        }

        // LEVEL_DIAL_TONE_LEVEL : level
        public decimal LEVEL_DIAL_TONE_LEVEL
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL;
            }

            set
            {
                // *** Min/Max Check Goes Here ***
                decimal tempValue = value;

                if (tempValue > LEVEL_DIAL_TONE_LEVEL_MAX) { tempValue = LEVEL_DIAL_TONE_LEVEL_MAX; }
                if (tempValue < LEVEL_DIAL_TONE_LEVEL_MIN) { tempValue = LEVEL_DIAL_TONE_LEVEL_MIN; }

                if (IsValidLEVEL_DIAL_TONE_LEVEL(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL = tempValue;
                    OnPropertyChanged("LEVEL_DIAL_TONE_LEVEL");
                }
            }
        }

        // LEVEL_BOOST_LEVEL : level
        public byte LEVEL_BOOST_LEVEL
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL;
            }

            set
            {
                // *** Min/Max Check Goes Here ***
                byte tempValue = value;

                // Boost is valid only at 0, 3, 6, 9 and 12. 13 is clamped to 12 and stored. 7 is
                // within range but off step, so it is ignored and the old value stays.
                if (tempValue > LEVEL_BOOST_LEVEL_MAX) { tempValue = LEVEL_BOOST_LEVEL_MAX; }
                if (tempValue < LEVEL_BOOST_LEVEL_MIN) { tempValue = LEVEL_BOOST_LEVEL_MIN; }

                if (IsValidLEVEL_BOOST_LEVEL(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL = tempValue;
                    OnPropertyChanged("LEVEL_BOOST_LEVEL");
                }
            }
        }

        // LEVEL_DTMF_LEVEL : level
        public decimal LEVEL_DTMF_LEVEL
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL;
            }

            set
            {
                // *** Min/Max Check Goes Here ***
                decimal tempValue = value;

                if (tempValue > LEVEL_DTMF_LEVEL_MAX) { tempValue = LEVEL_DTMF_LEVEL_MAX; }
                if (tempValue < LEVEL_DTMF_LEVEL_MIN) { tempValue = LEVEL_DTMF_LEVEL_MIN; }

                if (IsValidLEVEL_DTMF_LEVEL(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL = tempValue;
                    OnPropertyChanged("LEVEL_DTMF_LEVEL");
                }
            }
        }

        // LEVEL_AUDIBLE_CONNECT_LEVEL : level
        public decimal LEVEL_AUDIBLE_CONNECT_LEVEL
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL;
            }

            set
            {
                // *** Min/Max Check Goes Here ***
                decimal tempValue = value;

                if (tempValue > LEVEL_AUDIBLE_CONNECT_LEVEL_MAX) { tempValue = LEVEL_AUDIBLE_CONNECT_LEVEL_MAX; }
                if (tempValue < LEVEL_AUDIBLE_CONNECT_LEVEL_MIN) { tempValue = LEVEL_AUDIBLE_CONNECT_LEVEL_MIN; }

                if (IsValidLEVEL_AUDIBLE_CONNECT_LEVEL(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL = tempValue;
                    OnPropertyChanged("LEVEL_AUDIBLE_CONNECT_LEVEL");
                }
            }
        }

        // LEVEL_REDUCTION_ENABLE : level_reduction_enable
        public byte LEVEL_REDUCTION_ENABLE
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE;
            }

            set
            {
                // *** Min/Max Check Goes Here ***
                byte tempValue = value;

                if (tempValue > LEVEL_REDUCTION_ENABLE_MAX) { tempValue = LEVEL_REDUCTION_ENABLE_MAX; }
                if (tempValue < LEVEL_REDUCTION_ENABLE_MIN) { tempValue = LEVEL_REDUCTION_ENABLE_MIN; }

                if (IsValidLEVEL_REDUCTION_ENABLE(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE = tempValue;
                    OnPropertyChanged("LEVEL_REDUCTION_ENABLE");
                }
            }
        }

        // TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN : level_max_gain
        public decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN;
            }

            set
            {
                // *** Min/Max Check Goes Here ***
                decimal tempValue = value;

                // Each gain limit is checked only against its own constant range. These setters do
                // not compare MAX_GAIN with MIN_GAIN or with LEVEL_GAIN.
                if (tempValue > TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MAX) { tempValue = TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MAX; }
                if (tempValue < TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MIN) { tempValue = TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MIN; }

                if (IsValidTIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = tempValue;
                    OnPropertyChanged("TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        // TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN : level_min_gain
        public decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN;
            }

            set
            {
                // *** Min/Max Check Goes Here ***
                decimal tempValue = value;

                if (tempValue > TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MAX) { tempValue = TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MAX; }
                if (tempValue < TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MIN) { tempValue = TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MIN; }

                if (IsValidTIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = tempValue;
                    OnPropertyChanged("TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        // LEVEL_LABEL : level_label
        public string LEVEL_LABEL
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.LEVEL_LABEL;
            }

            set
            {
                string tempValue = value;

                // The label is not truncated. A null label, or one longer than
                // LEVEL_LABEL_MaxParameterSize, is dropped silently and the old label stays.
                if (IsValidLEVEL_LABEL(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.LEVEL_LABEL = tempValue;
                    OnPropertyChanged("LEVEL_LABEL");
                }
            }
        }

        //
        // Non-Exposed Fields (add others as needed)
        //
        // ID : None
        public uint ID
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.ID;
            }

            set
            {
                // 0xFFFFFFFF is An Error, Not Settable.
                uint tempValue = value;

                // Values above 0xFFFFFF00 are pulled down to it, so 0xFFFFFFFF can never be stored
                // through this setter.
                if (tempValue > 0xFFFFFF00) { tempValue = 0xFFFFFF00; }
                if (tempValue < 0x00000000) { tempValue = 0x00000000; }

                if (IsValidID(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        // RmrLabel: None
        public string RmrLabel
        {
            get
            {
                return _TIMP013TelcoRxLEVEL.RmrLabel;
            }

            set
            {
                // We're going to have the same kind of label as the Slot and Group Blocks.
                string tempValue = value;

                if (IsValidRmrLabel(tempValue))
                {
                    _TIMP013TelcoRxLEVEL.RmrLabel = value;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        
        //-------------------------
        #endregion Properties

        #region Static constant data

        //-----------------------------
        //
        // Class and sub-block IDs.
        //
        public const ushort TIMP013TelcoRxLEVEL_MAIN_CLASS_ID = 1;
        /// <summary>
        /// This is used both as the sub-block number in config lines and as the only sub-block
        /// accepted by GetEPAMacroString.
        /// </summary>
        public const ushort SUBBLOCK1_CLASS_ID = 1;

        //
        // Ranges and steps.
        //
        public const decimal LEVEL_GAIN_MIN = -65.000m;
        /// <summary>
        /// -65 to 20 in steps of 0.5 gives 171 allowed gain values. A decimal keeps the scale it
        /// was assigned with. A value clamped to this constant prints as "20.000", while 20.5m -
        /// 0.5m prints as "20.0".
        /// </summary>
        public const decimal LEVEL_GAIN_MAX = 20.000m;
        public const decimal LEVEL_GAIN_STEP = 0.500m;

        public const byte TIMP013TelcoRxLEVEL_LEVEL_MUTE_MIN = 0;
        public const byte TIMP013TelcoRxLEVEL_LEVEL_MUTE_MAX = 2;
        public const byte TIMP013TelcoRxLEVEL_LEVEL_MUTE_STEP = 1;

        public const decimal LEVEL_DIAL_TONE_LEVEL_MIN = -12.000m;
        public const decimal LEVEL_DIAL_TONE_LEVEL_MAX = 12.000m;
        public const decimal LEVEL_DIAL_TONE_LEVEL_STEP = 0.500m;

        public const byte LEVEL_BOOST_LEVEL_MIN = 0;
        /// <summary>
        /// Step 3 over 0..12 allows five values: 0, 3, 6, 9 and 12.
        /// </summary>
        public const byte LEVEL_BOOST_LEVEL_MAX = 12;
        public const byte LEVEL_BOOST_LEVEL_STEP = 3;

        public const decimal LEVEL_DTMF_LEVEL_MIN = -12.000m;
        public const decimal LEVEL_DTMF_LEVEL_MAX = 12.000m;
        public const decimal LEVEL_DTMF_LEVEL_STEP = 0.500m;

        public const decimal LEVEL_AUDIBLE_CONNECT_LEVEL_MIN = -12.000m;
        public const decimal LEVEL_AUDIBLE_CONNECT_LEVEL_MAX = 12.000m;
        public const decimal LEVEL_AUDIBLE_CONNECT_LEVEL_STEP = 0.500m;

        public const byte LEVEL_REDUCTION_ENABLE_MIN = 0;
        public const byte LEVEL_REDUCTION_ENABLE_MAX = 1;
        public const byte LEVEL_REDUCTION_ENABLE_STEP = 1;

        public const decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MIN = -65.000m;
        public const decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MAX = 20.000m;
        public const decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_STEP = 0.500m;

        public const decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MIN = -65.000m;
        public const decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MAX = 20.000m;
        public const decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_STEP = 0.500m;

        //
        // TIMP013TelcoRxLEVEL Fields
        //

        // misc properties.
        public static UInt32 LEVEL_GAIN_ParameterNumber { get { return 0x01; } }
        /// <summary>
        /// MaxParameterSize sets the field width in the command payload and is summed in
        /// GetEPAPayloadLength. A change here moves every field after it in SetEPACommandPayload.
        /// </summary>
        public static UInt32 LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 LEVEL_GAIN_PropertyID { get { return 0x3B; } } // Human readable.

        public static UInt32 TIMP013TelcoRxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 0x02; } }
        public static UInt32 TIMP013TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 7; } }
        public static UInt32 TIMP013TelcoRxLEVEL_LEVEL_MUTE_PropertyID { get { return 0x3C; } } // Human readable.

        public static UInt32 LEVEL_DIAL_TONE_LEVEL_ParameterNumber { get { return 0x03; } }
        public static UInt32 LEVEL_DIAL_TONE_LEVEL_MaxParameterSize { get { return 7; } }
        public static UInt32 LEVEL_DIAL_TONE_LEVEL_PropertyID { get { return 0x3D; } } // Human readable.

        public static UInt32 LEVEL_BOOST_LEVEL_ParameterNumber { get { return 0x04; } }
        public static UInt32 LEVEL_BOOST_LEVEL_MaxParameterSize { get { return 4; } }
        public static UInt32 LEVEL_BOOST_LEVEL_PropertyID { get { return 0x3E; } } // Human readable.

        public static UInt32 LEVEL_DTMF_LEVEL_ParameterNumber { get { return 0x05; } }
        public static UInt32 LEVEL_DTMF_LEVEL_MaxParameterSize { get { return 6; } }
        public static UInt32 LEVEL_DTMF_LEVEL_PropertyID { get { return 0x3F; } } // Human readable.

        public static UInt32 LEVEL_AUDIBLE_CONNECT_LEVEL_ParameterNumber { get { return 0x06; } }
        public static UInt32 LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize { get { return 6; } }
        public static UInt32 LEVEL_AUDIBLE_CONNECT_LEVEL_PropertyID { get { return 0x40; } } // Human readable.

        public static UInt32 LEVEL_REDUCTION_ENABLE_ParameterNumber { get { return 0x07; } }
        public static UInt32 LEVEL_REDUCTION_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 LEVEL_REDUCTION_ENABLE_PropertyID { get { return 0x41; } } // Human readable.

        /// <summary>
        /// Parameter numbers jump from 0x07 to 0x0A, so 8 and 9 are not used by this block.
        /// </summary>
        public static UInt32 TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 0x0A; } }
        public static UInt32 TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 0x42; } } // Human readable.

        public static UInt32 TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 0x0B; } }
        public static UInt32 TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 0x43; } } // Human readable.

        public static UInt32 LEVEL_LABEL_ParameterNumber { get { return 0x0C; } }
        /// <summary>
        /// The 129 here is also the label validation limit. SetEPACommandPayload uses a literal 129
        /// for the label width, so the two must change together.
        /// </summary>
        public static UInt32 LEVEL_LABEL_MaxParameterSize { get { return 129; } } // 128 characters +1 for the Null.
        public static UInt32 LEVEL_LABEL_PropertyID { get { return 0x44; } } // Human readable.

        //
        // Non-Exposed Fields (add others as needed)
        //

        // misc properties
        public static UInt32 ID_ParameterNumber { get { return 0x00;  } }
        /// <summary>
        /// A size of 0 keeps ID out of the payload length.
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0x00;  } }
        public static UInt32 ID_PropertyID { get { return 0x411;  } }

        // RmrLabel: None
        public static UInt32 RmrLabel_ParameterNumber { get { return 0x00; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0x00; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x10002; } }


        #endregion Static constant data

        #region Methods

        #region General
        //------------------------------

        // Set the object and members values to their instantiation values.
        // NOTES: Note that Strings need to also have a default of an empty string as they are int
        //		  8 variable length strings... so they dont have a defined length.
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so a subscriber gets one notification per
            // field. All of these defaults are on step, so none of them is rejected.
            LEVEL_GAIN = 0.000m;//0.0
            TIMP013TelcoRxLEVEL_LEVEL_MUTE = TIMP013TelcoRxLEVEL_LEVEL_MUTE_MIN;
            LEVEL_DIAL_TONE_LEVEL = -6.000m;//-6.0
            LEVEL_BOOST_LEVEL = LEVEL_BOOST_LEVEL_MIN;
            LEVEL_DTMF_LEVEL = 0.000m;//0.0
            LEVEL_AUDIBLE_CONNECT_LEVEL = 0.000m;//0.0
            LEVEL_REDUCTION_ENABLE = LEVEL_REDUCTION_ENABLE_MIN;
            // By default the limits span the whole allowed range: 20.0 at the top and -65.0 at the
            // bottom.
            TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MAX;//20.0
            TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MIN;//-65.0
            LEVEL_LABEL = "";//[128].of label
            ID = 0; // Id gets this from Timp
            RmrLabel = "";
        }

        /// <summary>
        /// Copies through the setters, not the struct. The copied values are clamped and validated
        /// and send notifications just as a direct assignment would. ID and RmrLabel are copied
        /// too.
        /// </summary>
        public void SetValues(CTIMP013TelcoRxLEVEL timp013telcorxlevel)
        {
            LEVEL_GAIN = timp013telcorxlevel.LEVEL_GAIN;
            TIMP013TelcoRxLEVEL_LEVEL_MUTE = timp013telcorxlevel.TIMP013TelcoRxLEVEL_LEVEL_MUTE;
            LEVEL_DIAL_TONE_LEVEL = timp013telcorxlevel.LEVEL_DIAL_TONE_LEVEL;
            LEVEL_BOOST_LEVEL = timp013telcorxlevel.LEVEL_BOOST_LEVEL;
            LEVEL_DTMF_LEVEL = timp013telcorxlevel.LEVEL_DTMF_LEVEL;
            LEVEL_AUDIBLE_CONNECT_LEVEL = timp013telcorxlevel.LEVEL_AUDIBLE_CONNECT_LEVEL;
            LEVEL_REDUCTION_ENABLE = timp013telcorxlevel.LEVEL_REDUCTION_ENABLE;
            TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = timp013telcorxlevel.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN;
            TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = timp013telcorxlevel.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN;
            LEVEL_LABEL = timp013telcorxlevel.LEVEL_LABEL;
            ID = timp013telcorxlevel.ID; // Id gets this from Timp
            RmrLabel = timp013telcorxlevel.RmrLabel;
        }

        //-------------------------------
        #endregion General

        #region Comparison

        public override bool Equals(object other)
        {
            // The is test is false for null, so Equals(null) returns false. The comparison reads
            // the backing struct fields directly. Strings compare by value, and the decimals
            // compare numerically, so 0m equals 0.000m.
            if (!(other is CTIMP013TelcoRxLEVEL)) return false; // If not of same type, then probably NOT equal!
                       
            if ((_TIMP013TelcoRxLEVEL.LEVEL_GAIN == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.LEVEL_GAIN) &&
             (_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE) &&
             (_TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL) &&
             (_TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL) &&
             (_TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL) &&
             (_TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL) &&
             (_TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE) &&
             (_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN) &&
             (_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN) &&
             (_TIMP013TelcoRxLEVEL.LEVEL_LABEL == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.LEVEL_LABEL) &&
             (_TIMP013TelcoRxLEVEL.ID == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.ID) && // Id gets this from Timp
             (_TIMP013TelcoRxLEVEL.RmrLabel == ((CTIMP013TelcoRxLEVEL)other)._TIMP013TelcoRxLEVEL.RmrLabel))
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        // This checks the members against their valid ranges.
        public virtual bool IsValid()
        {
            return (
                (IsValidLEVEL_GAIN(_TIMP013TelcoRxLEVEL.LEVEL_GAIN)) ||
                (IsValidTIMP013TelcoRxLEVEL_LEVEL_MUTE(_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE)) ||
                (IsValidLEVEL_DIAL_TONE_LEVEL(_TIMP013TelcoRxLEVEL.LEVEL_DIAL_TONE_LEVEL)) ||
                (IsValidLEVEL_BOOST_LEVEL(_TIMP013TelcoRxLEVEL.LEVEL_BOOST_LEVEL)) ||
                (IsValidLEVEL_DTMF_LEVEL(_TIMP013TelcoRxLEVEL.LEVEL_DTMF_LEVEL)) ||
                (IsValidLEVEL_AUDIBLE_CONNECT_LEVEL(_TIMP013TelcoRxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL)) ||
                (IsValidLEVEL_REDUCTION_ENABLE(_TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE)) ||
                (IsValidTIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN(_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN)) ||
                (IsValidTIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN(_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN)) ||
                (IsValidLEVEL_LABEL(_TIMP013TelcoRxLEVEL.LEVEL_LABEL)) ||
                (IsValidID(_TIMP013TelcoRxLEVEL.ID)) || // Id gets this from Timp
                (IsValidRmrLabel(_TIMP013TelcoRxLEVEL.RmrLabel))
            );
        }

        //-------------------------------
        #endregion Comparison

        #region EPA methods

        //------------------------------

        //  This function return an EPA test file (configuration and command) for setting all the exposed parameters.
        //  The input is:   ID is the instanceID for the current instance of this code block object in the system.
        //  The output is:  config is in the E2E/EPA format for setting configuration.
        //  NOTES:  This function may need to be added to or changed with new parameter definations added or old one changed.
        //          Note that this function will only build the set command for the parameters in the current instance of the object.
        //          Also, since these are stored in NV, the saving of them should be handled elsewhere.
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the class ID and then the ID, each followed by a comma. For ID 5 it is
            // "1,5,".
            string configBeginning = String.Format("{0},{1},", TIMP013TelcoRxLEVEL_MAIN_CLASS_ID, ID); // let's assume ID is the instanceID
            GetEPAConfigString(configBeginning, ref configString);

        }

        //  This function behaves the same as the function above. However, the user can fill in the beginning of the string.
        // USed in the Slot.cs and decendents. Needed for Sub-Sub-Block things like Output[0]
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends to configString and does not replace it. A caller building one file
            // from several blocks passes the text built so far; a null string is treated as empty
            // by string concatenation. One line is written per parameter, in the form beginning,
            // sub-block, parameter number, value. With ID 5, the default beginning and a gain of
            // -6.5, the first line is "1,5,1,1,-6.5". ID and RmrLabel are not written, and the
            // label is written as is.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, LEVEL_GAIN_ParameterNumber, LEVEL_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, TIMP013TelcoRxLEVEL_LEVEL_MUTE_ParameterNumber, TIMP013TelcoRxLEVEL_LEVEL_MUTE);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, LEVEL_DIAL_TONE_LEVEL_ParameterNumber, LEVEL_DIAL_TONE_LEVEL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, LEVEL_BOOST_LEVEL_ParameterNumber, LEVEL_BOOST_LEVEL);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, LEVEL_DTMF_LEVEL_ParameterNumber, LEVEL_DTMF_LEVEL);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, LEVEL_AUDIBLE_CONNECT_LEVEL_ParameterNumber, LEVEL_AUDIBLE_CONNECT_LEVEL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, LEVEL_REDUCTION_ENABLE_ParameterNumber, LEVEL_REDUCTION_ENABLE);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, SUBBLOCK1_CLASS_ID, LEVEL_LABEL_ParameterNumber, LEVEL_LABEL);
        }

        //  This function returns the group part of the configuration: the class ID and the instance ID.
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString and leaves no trailing
            // comma. For ID 5 the result is "1,5".
            configString = String.Format("{0},{1}", TIMP013TelcoRxLEVEL_MAIN_CLASS_ID, ID);
        }

        //  This function behaves a lot like GetEPAConfigString but returns a macrostring in the E2E/EPA
        //  format for setting configuration.  It can be called for one attribute at a time.
        //  NOTES:  This function may need to be added to or changed with new parameter definations added or old one changed.
        //          Since these are stored in NV, the saving of them should be handled elsewhere.
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 1 is handled. Any other sub-block number, or a parameter number that
            // has no case (0, 8, 9, 13 and above), leaves macrostring unchanged.
            if (subBlockNumber == SUBBLOCK1_CLASS_ID)
            {
                switch (parameterNumber)
                {
                    // The case labels must stay equal to the matching *_ParameterNumber values.
                    // They are written as literals here and are not tied to those properties.
                    case 1: // LEVEL_GAIN
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                        break;
                    case 2: // TIMP013TelcoRxLEVEL_LEVEL_MUTE
                        macrostring = String.Format("{0},{1}", prefix, TIMP013TelcoRxLEVEL_LEVEL_MUTE);
                        break;
                    case 3: // LEVEL_DIAL_TONE_LEVEL
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_DIAL_TONE_LEVEL);
                        break;
                    case 4: // LEVEL_BOOST_LEVEL
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_BOOST_LEVEL);
                        break;
                    case 5: // LEVEL_DTMF_LEVEL
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_DTMF_LEVEL);
                        break;
                    case 6: // LEVEL_AUDIBLE_CONNECT_LEVEL
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_AUDIBLE_CONNECT_LEVEL);
                        break;
                    case 7: // LEVEL_REDUCTION_ENABLE
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_REDUCTION_ENABLE);
                        break;
                    case 10: // TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 11: // TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 12: // LEVEL_LABEL
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_LABEL);
                        break;
                }
            }
        }

        // This function return an EPA test file (configuration and command) for setting all the exposed parameters.
        // The input is:   None.
        // The output is:  payloadLength is in the E2E/EPA test file format for getting and setting the entire payload.
        // NOTES:  This function may need to be added to or changed with new parameter definations added or old one changed.
        //         Note that this function will only build the string for the parameters in the current instance of the object.
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 7+7+7+4+6+6+3+6+6+129+0 gives 181, so payloadLength is "181". ID_MaxParameterSize is
            // 0, so ID adds nothing. If any MaxParameterSize changes, this total changes with it.
            uint length = LEVEL_GAIN_MaxParameterSize + TIMP013TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize + LEVEL_DIAL_TONE_LEVEL_MaxParameterSize + LEVEL_BOOST_LEVEL_MaxParameterSize + LEVEL_DTMF_LEVEL_MaxParameterSize + LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize + LEVEL_REDUCTION_ENABLE_MaxParameterSize + TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }


        //  This function return an EPA test file (command) for setting all the exposed parameters.
        //  The input is:   None.
        //  The output is:  payload is in the EPA format for setting using a getOrSet command.
        //  NOTES:  This function may need to be added to or changed with new parameter definations added or old one changed.
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field order and widths here must match the read order in SetEPACommandPayload.
            // If you move or resize one field, every field read after it shifts. The label is
            // appended last, padded with NUL to its 129-character width.
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP013TelcoRxLEVEL_LEVEL_MUTE, TIMP013TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013TelcoRxLEVEL_LEVEL_MUTE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_DIAL_TONE_LEVEL, LEVEL_DIAL_TONE_LEVEL_MaxParameterSize, LEVEL_DIAL_TONE_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_BOOST_LEVEL, LEVEL_BOOST_LEVEL_MaxParameterSize, LEVEL_BOOST_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_DTMF_LEVEL, LEVEL_DTMF_LEVEL_MaxParameterSize, LEVEL_DTMF_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_AUDIBLE_CONNECT_LEVEL, LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize, LEVEL_AUDIBLE_CONNECT_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_REDUCTION_ENABLE, LEVEL_REDUCTION_ENABLE_MaxParameterSize, LEVEL_REDUCTION_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            payload = payload + LEVEL_LABEL.PadRight(129, '\0');
        }


        // This function setup the object using an EPA command response (payload).
        // The following section is created from the ICD. The maximum size of the field is shown.
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fields back in the same order and with the same widths that
            // GetEPACommandPayload writes them. Temposition is passed by ref, so each field starts
            // where the one before it ended. Every value goes through its property setter, so it
            // is clamped and step-checked again, and each one raises PropertyChanged. The label is
            // cut with Substring at a width of 129, so the payload must still hold at least 129
            // characters at that point, or Substring throws ArgumentOutOfRangeException.
            // Convert.ToByte rounds a fractional decimal to the nearest even integer and throws
            // OverflowException outside 0..255.
            int Temposition;

            // Starting Second packet position.
            Temposition = 0;


            // LEVEL_GAIN
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref Temposition, LEVEL_GAIN_MaxParameterSize);

            // TIMP013TelcoRxLEVEL_LEVEL_MUTE
            // INT8U [_TIMP013TelcoRxLEVEL.TIMP013TelcoRxLEVEL_LEVEL_MUTE].
            TIMP013TelcoRxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Temposition, TIMP013TelcoRxLEVEL_LEVEL_MUTE_MaxParameterSize));

            // LEVEL_DIAL_TONE_LEVEL
            LEVEL_DIAL_TONE_LEVEL = C1Packet.ConvertStringToNumber(payload, ref Temposition, LEVEL_DIAL_TONE_LEVEL_MaxParameterSize);

            // LEVEL_BOOST_LEVEL
            LEVEL_BOOST_LEVEL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Temposition, LEVEL_BOOST_LEVEL_MaxParameterSize));

            // LEVEL_DTMF_LEVEL
            LEVEL_DTMF_LEVEL = C1Packet.ConvertStringToNumber(payload, ref Temposition, LEVEL_DTMF_LEVEL_MaxParameterSize);

            // LEVEL_AUDIBLE_CONNECT_LEVEL
            LEVEL_AUDIBLE_CONNECT_LEVEL = C1Packet.ConvertStringToNumber(payload, ref Temposition, LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize);

            // LEVEL_REDUCTION_ENABLE
            // INT8U [_TIMP013TelcoRxLEVEL.LEVEL_REDUCTION_ENABLE].
            // toi is 0 to 1 with a step of 1.
            LEVEL_REDUCTION_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Temposition, LEVEL_REDUCTION_ENABLE_MaxParameterSize));

            // TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN
            TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref Temposition, TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);

            // TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN
            TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref Temposition, TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);

            // LEVEL_LABEL
            // HOLDER[_TIMP013TelcoRxLEVEL.LEVEL_LABEL].
            LEVEL_LABEL = payload.Substring(Temposition, 129).Trim('\0');
            Temposition = Temposition + (int)LEVEL_LABEL_MaxParameterSize;
        }

        //-------------------------------------
        #endregion EPA methods

        #region Validation
        //-------------------------


        // These routines may be called by an external AutoCode Generated Wizard or from within the
        // parameter setting code to insure valid data. This CURRENTLY only checks for min/max and step.

        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool temp = true;

            // Levels are compared as integer thousandths, so the step test works on whole numbers.
            // -6.5 gives -6500, and -6500 % 500 is 0, so it is accepted. 1.2 gives 1200, and 1200
            // % 500 is 200, so it is rejected. Convert.ToInt64 rounds to nearest, so 1.0004
            // becomes 1000 and is accepted, and it is stored as 1.0004. The maximum is accepted
            // even when it is off step.
            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_MIN * 1000)) || (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_MAX * 1000))) { temp = false; }
            else if ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_STEP * 1000)) != 0 && level_gain != LEVEL_GAIN_MAX) { temp = false; }
            return temp;
        }

        protected bool IsValidTIMP013TelcoRxLEVEL_LEVEL_MUTE(byte timp013telcorxlevel_level_mute)
        {
            bool temp = true;

            if ((timp013telcorxlevel_level_mute < TIMP013TelcoRxLEVEL_LEVEL_MUTE_MIN) || (timp013telcorxlevel_level_mute > TIMP013TelcoRxLEVEL_LEVEL_MUTE_MAX)) { temp = false; }
            else if ((timp013telcorxlevel_level_mute % TIMP013TelcoRxLEVEL_LEVEL_MUTE_STEP) != 0) { temp = false; }
            return temp;
        }

        protected bool IsValidLEVEL_DIAL_TONE_LEVEL(decimal level_dial_tone_level)
        {
            bool temp = true;

            if ((Convert.ToInt64(level_dial_tone_level * 1000) < Convert.ToInt64(LEVEL_DIAL_TONE_LEVEL_MIN * 1000)) || (Convert.ToInt64(level_dial_tone_level * 1000) > Convert.ToInt64(LEVEL_DIAL_TONE_LEVEL_MAX * 1000))) { temp = false; }
            else if ((Convert.ToInt64(level_dial_tone_level * 1000) % Convert.ToInt64(LEVEL_DIAL_TONE_LEVEL_STEP * 1000)) != 0 && level_dial_tone_level != LEVEL_DIAL_TONE_LEVEL_MAX) { temp = false; }
            return temp;
        }

        protected bool IsValidLEVEL_BOOST_LEVEL(byte level_boost_level)
        {
            bool temp = true;

            if ((level_boost_level < LEVEL_BOOST_LEVEL_MIN) || (level_boost_level > LEVEL_BOOST_LEVEL_MAX)) { temp = false; }
            else if ((level_boost_level % LEVEL_BOOST_LEVEL_STEP) != 0 && level_boost_level != LEVEL_BOOST_LEVEL_MAX) { temp = false; }
            return temp;
        }

        protected bool IsValidLEVEL_DTMF_LEVEL(decimal level_dtmf_level)
        {
            bool temp = true;

            if ((Convert.ToInt64(level_dtmf_level * 1000) < Convert.ToInt64(LEVEL_DTMF_LEVEL_MIN * 1000)) || (Convert.ToInt64(level_dtmf_level * 1000) > Convert.ToInt64(LEVEL_DTMF_LEVEL_MAX * 1000))) { temp = false; }
            else if ((Convert.ToInt64(level_dtmf_level * 1000) % Convert.ToInt64(LEVEL_DTMF_LEVEL_STEP * 1000)) != 0 && level_dtmf_level != LEVEL_DTMF_LEVEL_MAX) { temp = false; }
            return temp;
        }

        protected bool IsValidLEVEL_AUDIBLE_CONNECT_LEVEL(decimal level_audible_connect_level)
        {
            bool temp = true;

            if ((Convert.ToInt64(level_audible_connect_level * 1000) < Convert.ToInt64(LEVEL_AUDIBLE_CONNECT_LEVEL_MIN * 1000)) || (Convert.ToInt64(level_audible_connect_level * 1000) > Convert.ToInt64(LEVEL_AUDIBLE_CONNECT_LEVEL_MAX * 1000))) { temp = false; }
            else if ((Convert.ToInt64(level_audible_connect_level * 1000) % Convert.ToInt64(LEVEL_AUDIBLE_CONNECT_LEVEL_STEP * 1000)) != 0 && level_audible_connect_level != LEVEL_AUDIBLE_CONNECT_LEVEL_MAX) { temp = false; }
            return temp;
        }

        protected bool IsValidLEVEL_REDUCTION_ENABLE(byte level_reduction_enable)
        {
            bool temp = true;

            if ((level_reduction_enable < LEVEL_REDUCTION_ENABLE_MIN) || (level_reduction_enable > LEVEL_REDUCTION_ENABLE_MAX)) { temp = false; }
            else if ((level_reduction_enable % LEVEL_REDUCTION_ENABLE_STEP) != 0) { temp = false; }
            return temp;
        }

        protected bool IsValidTIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN(decimal timp013telcorxlevel_level_max_gain)
        {
            bool temp = true;

            if ((Convert.ToInt64(timp013telcorxlevel_level_max_gain * 1000) < Convert.ToInt64(TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MIN * 1000)) || (Convert.ToInt64(timp013telcorxlevel_level_max_gain * 1000) > Convert.ToInt64(TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MAX * 1000))) { temp = false; }
            else if ((Convert.ToInt64(timp013telcorxlevel_level_max_gain * 1000) % Convert.ToInt64(TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_STEP * 1000)) != 0 && timp013telcorxlevel_level_max_gain != TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN_MAX) { temp = false; }
            return temp;
        }

        protected bool IsValidTIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN(decimal timp013telcorxlevel_level_min_gain)
        {
            bool temp = true;

            if ((Convert.ToInt64(timp013telcorxlevel_level_min_gain * 1000) < Convert.ToInt64(TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MIN * 1000)) || (Convert.ToInt64(timp013telcorxlevel_level_min_gain * 1000) > Convert.ToInt64(TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MAX * 1000))) { temp = false; }
            else if ((Convert.ToInt64(timp013telcorxlevel_level_min_gain * 1000) % Convert.ToInt64(TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_STEP * 1000)) != 0 && timp013telcorxlevel_level_min_gain != TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN_MAX) { temp = false; }
            return temp;
        }

        protected bool IsValidLEVEL_LABEL(string level_label)
        {
            bool temp = true;

            // Accepts 0 to 129 characters, which is the same limit used as the label width in the
            // payload. Null is rejected.
            if (level_label == null || level_label.Length < 0 || level_label.Length > LEVEL_LABEL_MaxParameterSize) { temp = false; }
            return temp;
        }

        //
        // Non-Exposed Fields (add others as needed)
        //
        protected bool IsValidID(uint id)
        {
            bool temp = true;

            // Accepts 0 through 0xFFFFFF00, matching the clamp in the ID setter.
            if ((id < 0) || (id > 0xffffff00)) { temp = false; }
            else if ((id % 1) != 0 && id != 0xffffff00) { temp = false; }
            return temp;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Accepts 0 to 255 characters and rejects null.
            bool temp = true;

            // Note: Valid string length is technically 0..254 as we need a null and we use 255 as our UpperLimit...
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { temp = false; }
            return temp;
        }

        //-----------------------
        #endregion checks

        #region INotifyPropertyChanged event handling
        //-----------------------
        //
        // The PropertyChanged event is all we need to implement notifications from
        // changes to the class.
        //
        public virtual event PropertyChangedEventHandler PropertyChanged;


        //
        // OnPropertyChanged is called by (typically in order to notify the
        // subscriber) that a property has changed.
        //
        protected virtual void OnPropertyChanged(string name)
        {
            // A notification is raised only when there is at least one subscriber and
            // _SendNotification is true. The handlers run synchronously on the thread that called
            // the setter.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged event handling



        //-------------------------------------
        #endregion Methods

        #region Class Data
        //-------------------------

        // TIMP013TelcoRxLEVEL.C++ is properly allocated and aligned.
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013TelcoRxLEVEL
        {
            /// <summary>
            /// _TIMP013TelcoRxLEVEL is a field holding a struct, so assignments such as
            /// _TIMP013TelcoRxLEVEL.LEVEL_GAIN = x change it in place. If it were made a property,
            /// these member assignments would no longer compile.
            /// </summary>
            public decimal LEVEL_GAIN;
            public byte TIMP013TelcoRxLEVEL_LEVEL_MUTE;
            public decimal LEVEL_DIAL_TONE_LEVEL;
            public byte LEVEL_BOOST_LEVEL;
            public decimal LEVEL_DTMF_LEVEL;
            public decimal LEVEL_AUDIBLE_CONNECT_LEVEL;
            public byte LEVEL_REDUCTION_ENABLE;
            public decimal TIMP013TelcoRxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP013TelcoRxLEVEL_LEVEL_MIN_GAIN;
            public string LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
        };

        private STIMP013TelcoRxLEVEL _TIMP013TelcoRxLEVEL;

        /// <summary>
        /// This gates OnPropertyChanged. While it is false, setters still store values but raise no
        /// events.
        /// </summary>
        private bool _SendNotification = true;

        //-----------------------
        #endregion Class Data

    }// CTIMP013TelcoRxLEVEL
}// namespace BeltaRex
