/*
 * Stores one block of device settings, ten small numeric codes, eight text fields, an ID and a
 * label, in a private struct, and exposes each as a property whose setter clamps numbers into
 * range, checks the value, stores it and raises PropertyChanged. Values come in through the
 * setters, SetDefaultValues, SetValues or SetEPACommandPayload, which parses a fixed-width string.
 * They go out through GetEPACommandPayload, GetEPAConfigString, GetEPAGroupConfigString and
 * GetEPAMacroString. The static ParameterNumber and MaxParameterSize tables fix the field order
 * and widths, so the payload writer and parser stay compatible only while both follow the same
 * table.
 */
using RenneMex;
namespace BeltaRex
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// Every accepted property write, whether from code, defaults, copying or payload parsing, ends
    /// in OnPropertyChanged, so a bound view sees changes from any of these paths.
    /// </summary>
    public class CTIMP017BeamformingMicBF : INotifyPropertyChanged
    {
        #region STIMP017BeamformingMicBF

        /// <summary>
        /// Backing storage for every property. Pack = 1 removes padding between the byte fields in
        /// the marshaled layout. String fields of a fresh struct start as null, which is why the
        /// constructor assigns string.Empty to each before anything else runs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017BeamformingMicBF 
        {
            /// <summary>
            /// The ten byte fields hold small coded settings. The setters keep LED, DIR_ENABLE and
            /// the six zones in 0 to 2, DIR in 0 to 7 and BF_MODE in 1 to 4.
            /// </summary>
            public byte BF_BF_LED;
            public byte BF_DIR;
            public byte BF_DIR_ENABLE;
            public byte BF_BF_MODE;
            public byte BF_ZONE_1;
            public byte BF_ZONE_2;
            public byte BF_ZONE_3;
            public byte BF_ZONE_4;
            public byte BF_ZONE_5;
            public byte BF_ZONE_6;
            /// <summary>
            /// The eight strings become fixed-width fields in the command payload, and their
            /// setters cap length at the matching MaxParameterSize: 65, 200, 200, 13, 13, 16, 16
            /// and 18 characters in this order.
            /// </summary>
            public string BF_NAME;
            public string BF_MUTE_ON;
            public string BF_MUTE_OFF;
            public string BF_SER_NUMBER;
            public string BF_PCB_NUMBER;
            public string BF_MDO_VERSION;
            public string BF_MC_VERSION;
            public string BF_FPGA_VERSION;
            /// <summary>
            /// ID and RmrLabel have parameter number 0 and size 0, so neither is written into or
            /// parsed from the command payload. ID appears only in the config-string prefixes.
            /// </summary>
            public uint ID;
            public string RmrLabel;
        }
        #endregion  // STIMP017BeamformingMicBF
        
        #region Construction and Destruction

        public CTIMP017BeamformingMicBF ()
        {
            m_TIMP017BeamformingMicBF.BF_NAME = string.Empty;
            m_TIMP017BeamformingMicBF.BF_MUTE_ON = string.Empty;
            m_TIMP017BeamformingMicBF.BF_MUTE_OFF = string.Empty;
            m_TIMP017BeamformingMicBF.BF_SER_NUMBER = string.Empty;
            m_TIMP017BeamformingMicBF.BF_PCB_NUMBER = string.Empty;
            m_TIMP017BeamformingMicBF.BF_MDO_VERSION = string.Empty;
            m_TIMP017BeamformingMicBF.BF_MC_VERSION = string.Empty;
            m_TIMP017BeamformingMicBF.BF_FPGA_VERSION = string.Empty;
            m_TIMP017BeamformingMicBF.RmrLabel = string.Empty;
            // Every default goes through the setters, so each one is validated. No handler can be
            // attached yet, so the events raised here reach nobody. SetDefaultValues is virtual,
            // so a derived override runs here before the derived constructor body.
            SetDefaultValues();
        }
     
        /// <summary>
        /// Chains to the default constructor so every field holds a valid default before copying
        /// starts. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017BeamformingMicBF(CTIMP017BeamformingMicBF timp017beamformingmicbf):this()
        {
            SetValues(timp017beamformingmicbf);
        }

        ~CTIMP017BeamformingMicBF()
        {
        }

        #endregion // Construction and Destruction

        #region Properties

        /// <summary>
        /// Every numeric setter follows the same steps: clamp the incoming value to the field's
        /// range, run the matching IsValid check, then store the value and raise PropertyChanged
        /// with the property name. For example, assigning 5 stores 2 and raises
        /// PropertyChanged("BF_BF_LED"). The event fires even when the stored value is unchanged.
        /// </summary>
        public byte BF_BF_LED
        {
            get { return m_TIMP017BeamformingMicBF.BF_BF_LED; }
            set
            {
                byte tmpValue = value;
                // Values above 2 are pulled down to 2 rather than rejected, so the check that
                // follows always sees an in-range byte and the write always succeeds.
                if (tmpValue > 2) tmpValue = 2;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidBF_BF_LED(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_BF_LED = tmpValue;
                    OnPropertyChanged("BF_BF_LED");
                }
            }
        }
        public byte BF_DIR
        {
            get { return m_TIMP017BeamformingMicBF.BF_DIR; }
            set
            {
                byte tmpValue = value;
                // The range here is 0 to 7, so assigning 200 stores 7.
                if (tmpValue > 7) tmpValue = 7;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidBF_DIR(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_DIR = tmpValue;
                    OnPropertyChanged("BF_DIR");
                }
            }
        }
        public byte BF_DIR_ENABLE
        {
            get { return m_TIMP017BeamformingMicBF.BF_DIR_ENABLE; }
            set
            {
                byte tmpValue = value;
                if (tmpValue > 2) tmpValue = 2;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidBF_DIR_ENABLE(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_DIR_ENABLE = tmpValue;
                    OnPropertyChanged("BF_DIR_ENABLE");
                }
            }
        }
        public byte BF_BF_MODE
        {
            get { return m_TIMP017BeamformingMicBF.BF_BF_MODE; }
            set
            {
                byte tmpValue = value;
                if (tmpValue > 4) tmpValue = 4;
                // BF_BF_MODE is the only byte field whose lower bound is above zero. Assigning 0
                // stores 1, and assigning 9 stores 4.
                if (tmpValue < 1) tmpValue = 1;
                if (IsValidBF_BF_MODE(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_BF_MODE = tmpValue;
                    OnPropertyChanged("BF_BF_MODE");
                }
            }
        }
        /// <summary>
        /// The six zone properties differ only in the field and event name. Each accepts 0 to 2 and
        /// clamps anything larger to 2.
        /// </summary>
        public byte BF_ZONE_1
        {
            get { return m_TIMP017BeamformingMicBF.BF_ZONE_1; }
            set
            {
                byte tmpValue = value;
                if (tmpValue > 2) tmpValue = 2;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidBF_ZONE_1(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_ZONE_1 = tmpValue;
                    OnPropertyChanged("BF_ZONE_1");
                }
            }
        }
        public byte BF_ZONE_2
        {
            get { return m_TIMP017BeamformingMicBF.BF_ZONE_2; }
            set
            {
                byte tmpValue = value;
                if (tmpValue > 2) tmpValue = 2;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidBF_ZONE_2(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_ZONE_2 = tmpValue;
                    OnPropertyChanged("BF_ZONE_2");
                }
            }
        }
        public byte BF_ZONE_3
        {
            get { return m_TIMP017BeamformingMicBF.BF_ZONE_3; }
            set
            {
                byte tmpValue = value;
                if (tmpValue > 2) tmpValue = 2;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidBF_ZONE_3(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_ZONE_3 = tmpValue;
                    OnPropertyChanged("BF_ZONE_3");
                }
            }
        }
        public byte BF_ZONE_4
        {
            get { return m_TIMP017BeamformingMicBF.BF_ZONE_4; }
            set
            {
                byte tmpValue = value;
                if (tmpValue > 2) tmpValue = 2;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidBF_ZONE_4(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_ZONE_4 = tmpValue;
                    OnPropertyChanged("BF_ZONE_4");
                }
            }
        }
        public byte BF_ZONE_5
        {
            get { return m_TIMP017BeamformingMicBF.BF_ZONE_5; }
            set
            {
                byte tmpValue = value;
                if (tmpValue > 2) tmpValue = 2;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidBF_ZONE_5(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_ZONE_5 = tmpValue;
                    OnPropertyChanged("BF_ZONE_5");
                }
            }
        }
        public byte BF_ZONE_6
        {
            get { return m_TIMP017BeamformingMicBF.BF_ZONE_6; }
            set
            {
                byte tmpValue = value;
                if (tmpValue > 2) tmpValue = 2;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidBF_ZONE_6(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_ZONE_6 = tmpValue;
                    OnPropertyChanged("BF_ZONE_6");
                }
            }
        }
        /// <summary>
        /// String setters neither clamp nor truncate. A null value, or one longer than 65
        /// characters, is dropped silently: the old value stays and no event is raised. For
        /// example, a 70-character name leaves BF_NAME unchanged, while an empty string is
        /// accepted.
        /// </summary>
        public string BF_NAME
        {
            get { return m_TIMP017BeamformingMicBF.BF_NAME; }
            set
            {
                string tmpValue = value;
                if (IsValidBF_NAME(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_NAME = tmpValue;
                    OnPropertyChanged("BF_NAME");
                }
            }
        }
        /// <summary>
        /// The 200-character limit equals BF_MUTE_ON_MaxParameterSize, so the NUL-padded payload
        /// field is exactly 200 characters wide.
        /// </summary>
        public string BF_MUTE_ON
        {
            get { return m_TIMP017BeamformingMicBF.BF_MUTE_ON; }
            set
            {
                string tmpValue = value;
                if (IsValidBF_MUTE_ON(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_MUTE_ON = tmpValue;
                    OnPropertyChanged("BF_MUTE_ON");
                }
            }
        }
        public string BF_MUTE_OFF
        {
            get { return m_TIMP017BeamformingMicBF.BF_MUTE_OFF; }
            set
            {
                string tmpValue = value;
                if (IsValidBF_MUTE_OFF(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_MUTE_OFF = tmpValue;
                    OnPropertyChanged("BF_MUTE_OFF");
                }
            }
        }
        /// <summary>
        /// Serial and PCB numbers are capped at 13 characters, the width each takes in the command
        /// payload.
        /// </summary>
        public string BF_SER_NUMBER
        {
            get { return m_TIMP017BeamformingMicBF.BF_SER_NUMBER; }
            set
            {
                string tmpValue = value;
                if (IsValidBF_SER_NUMBER(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_SER_NUMBER = tmpValue;
                    OnPropertyChanged("BF_SER_NUMBER");
                }
            }
        }
        public string BF_PCB_NUMBER
        {
            get { return m_TIMP017BeamformingMicBF.BF_PCB_NUMBER; }
            set
            {
                string tmpValue = value;
                if (IsValidBF_PCB_NUMBER(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_PCB_NUMBER = tmpValue;
                    OnPropertyChanged("BF_PCB_NUMBER");
                }
            }
        }
        /// <summary>
        /// The MDO and MC version strings are capped at 16 characters, matching their payload
        /// widths.
        /// </summary>
        public string BF_MDO_VERSION
        {
            get { return m_TIMP017BeamformingMicBF.BF_MDO_VERSION; }
            set
            {
                string tmpValue = value;
                if (IsValidBF_MDO_VERSION(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_MDO_VERSION = tmpValue;
                    OnPropertyChanged("BF_MDO_VERSION");
                }
            }
        }
        public string BF_MC_VERSION
        {
            get { return m_TIMP017BeamformingMicBF.BF_MC_VERSION; }
            set
            {
                string tmpValue = value;
                if (IsValidBF_MC_VERSION(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_MC_VERSION = tmpValue;
                    OnPropertyChanged("BF_MC_VERSION");
                }
            }
        }
        /// <summary>
        /// The FPGA version allows 18 characters, the widest of the three version fields.
        /// </summary>
        public string BF_FPGA_VERSION
        {
            get { return m_TIMP017BeamformingMicBF.BF_FPGA_VERSION; }
            set
            {
                string tmpValue = value;
                if (IsValidBF_FPGA_VERSION(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.BF_FPGA_VERSION = tmpValue;
                    OnPropertyChanged("BF_FPGA_VERSION");
                }
            }
        }
        /// <summary>
        /// Values above 4294967040 are clamped to it, so the top 255 uint values are never stored.
        /// Any lower value, including 0, is kept as given.
        /// </summary>
        public uint ID
        {
            get { return m_TIMP017BeamformingMicBF.ID; }
            set
            {
                uint tmpValue = value;
                if (tmpValue > 4294967040) tmpValue = 4294967040;
                if (tmpValue < 0) tmpValue = 0;
                if (IsValidID(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.ID = tmpValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// RmrLabel accepts up to 255 characters. It takes part in defaults, copying and Equals but
        /// never appears in EPA output or parsing.
        /// </summary>
        public string RmrLabel
        {
            get { return m_TIMP017BeamformingMicBF.RmrLabel; }
            set
            {
                string tmpValue = value;
                if (IsValidRmrLabel(tmpValue))
                {
                    m_TIMP017BeamformingMicBF.RmrLabel = tmpValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion // Properties

        #region ParameterNumbers, MaxParameterSizes and PropertyIDs

        /// <summary>
        /// ParameterNumber is the index written into config lines and matched by the macro switch.
        /// MaxParameterSize is the field's fixed width in the command payload. PropertyID runs
        /// consecutively from 312 for parameter 1 to 329 for parameter 18.
        /// </summary>
        public static uint BF_BF_LED_ParameterNumber { get { return 1; } }
        public static uint BF_BF_LED_MaxParameterSize { get { return 3; } }
        public static uint BF_BF_LED_PropertyID { get { return 312; } }
        public static uint BF_DIR_ParameterNumber { get { return 2; } }
        public static uint BF_DIR_MaxParameterSize { get { return 3; } }
        public static uint BF_DIR_PropertyID { get { return 313; } }
        public static uint BF_DIR_ENABLE_ParameterNumber { get { return 3; } }
        public static uint BF_DIR_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint BF_DIR_ENABLE_PropertyID { get { return 314; } }
        public static uint BF_BF_MODE_ParameterNumber { get { return 4; } }
        public static uint BF_BF_MODE_MaxParameterSize { get { return 3; } }
        public static uint BF_BF_MODE_PropertyID { get { return 315; } }
        public static uint BF_ZONE_1_ParameterNumber { get { return 5; } }
        public static uint BF_ZONE_1_MaxParameterSize { get { return 3; } }
        public static uint BF_ZONE_1_PropertyID { get { return 316; } }
        public static uint BF_ZONE_2_ParameterNumber { get { return 6; } }
        public static uint BF_ZONE_2_MaxParameterSize { get { return 3; } }
        public static uint BF_ZONE_2_PropertyID { get { return 317; } }
        public static uint BF_ZONE_3_ParameterNumber { get { return 7; } }
        public static uint BF_ZONE_3_MaxParameterSize { get { return 3; } }
        public static uint BF_ZONE_3_PropertyID { get { return 318; } }
        public static uint BF_ZONE_4_ParameterNumber { get { return 8; } }
        public static uint BF_ZONE_4_MaxParameterSize { get { return 3; } }
        public static uint BF_ZONE_4_PropertyID { get { return 319; } }
        public static uint BF_ZONE_5_ParameterNumber { get { return 9; } }
        public static uint BF_ZONE_5_MaxParameterSize { get { return 3; } }
        public static uint BF_ZONE_5_PropertyID { get { return 320; } }
        public static uint BF_ZONE_6_ParameterNumber { get { return 10; } }
        public static uint BF_ZONE_6_MaxParameterSize { get { return 3; } }
        public static uint BF_ZONE_6_PropertyID { get { return 321; } }
        /// <summary>
        /// Text parameters start at 11. Their sizes are the widths GetEPACommandPayload pads to and
        /// SetEPACommandPayload slices by, so changing one shifts every later field in the payload.
        /// </summary>
        public static uint BF_NAME_ParameterNumber { get { return 11; } }
        public static uint BF_NAME_MaxParameterSize { get { return 65; } }
        public static uint BF_NAME_PropertyID { get { return 322; } }
        public static uint BF_MUTE_ON_ParameterNumber { get { return 12; } }
        public static uint BF_MUTE_ON_MaxParameterSize { get { return 200; } }
        public static uint BF_MUTE_ON_PropertyID { get { return 323; } }
        public static uint BF_MUTE_OFF_ParameterNumber { get { return 13; } }
        public static uint BF_MUTE_OFF_MaxParameterSize { get { return 200; } }
        public static uint BF_MUTE_OFF_PropertyID { get { return 324; } }
        public static uint BF_SER_NUMBER_ParameterNumber { get { return 14; } }
        public static uint BF_SER_NUMBER_MaxParameterSize { get { return 13; } }
        public static uint BF_SER_NUMBER_PropertyID { get { return 325; } }
        public static uint BF_PCB_NUMBER_ParameterNumber { get { return 15; } }
        public static uint BF_PCB_NUMBER_MaxParameterSize { get { return 13; } }
        public static uint BF_PCB_NUMBER_PropertyID { get { return 326; } }
        public static uint BF_MDO_VERSION_ParameterNumber { get { return 16; } }
        public static uint BF_MDO_VERSION_MaxParameterSize { get { return 16; } }
        public static uint BF_MDO_VERSION_PropertyID { get { return 327; } }
        public static uint BF_MC_VERSION_ParameterNumber { get { return 17; } }
        public static uint BF_MC_VERSION_MaxParameterSize { get { return 16; } }
        public static uint BF_MC_VERSION_PropertyID { get { return 328; } }
        public static uint BF_FPGA_VERSION_ParameterNumber { get { return 18; } }
        public static uint BF_FPGA_VERSION_MaxParameterSize { get { return 18; } }
        public static uint BF_FPGA_VERSION_PropertyID { get { return 329; } }
        /// <summary>
        /// Parameter number and size 0 keep ID and RmrLabel out of the payload. ID adds 0 to the
        /// payload length sum, and neither has a case in the macro switch.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        #endregion // ParameterNumbers, MaxParameterSizes and PropertyIDs

        #region Methods

        /// <summary>
        /// LED, BF_MODE and all six zones default to 1, DIR and DIR_ENABLE to 0, every text field
        /// to the empty string, and ID to 0. Each value passes its setter's check, so all twenty
        /// are stored and each raises PropertyChanged while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            BF_BF_LED = 1;
            BF_DIR = 0;
            BF_DIR_ENABLE = 0;
            BF_BF_MODE = 1;
            BF_ZONE_1 = 1;
            BF_ZONE_2 = 1;
            BF_ZONE_3 = 1;
            BF_ZONE_4 = 1;
            BF_ZONE_5 = 1;
            BF_ZONE_6 = 1;
            BF_NAME = "";
            BF_MUTE_ON = "";
            BF_MUTE_OFF = "";
            BF_SER_NUMBER = "";
            BF_PCB_NUMBER = "";
            BF_MDO_VERSION = "";
            BF_MC_VERSION = "";
            BF_FPGA_VERSION = "";
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies all 20 values through the setters, so each is re-clamped and re-validated and
        /// raises its own PropertyChanged. The argument must not be null. Passing this instance
        /// copies each value onto itself and only raises the events.
        /// </summary>
        public void SetValues(CTIMP017BeamformingMicBF timp017beamformingmicbf)
        {
            BF_BF_LED = timp017beamformingmicbf.BF_BF_LED;
            BF_DIR = timp017beamformingmicbf.BF_DIR;
            BF_DIR_ENABLE = timp017beamformingmicbf.BF_DIR_ENABLE;
            BF_BF_MODE = timp017beamformingmicbf.BF_BF_MODE;
            BF_ZONE_1 = timp017beamformingmicbf.BF_ZONE_1;
            BF_ZONE_2 = timp017beamformingmicbf.BF_ZONE_2;
            BF_ZONE_3 = timp017beamformingmicbf.BF_ZONE_3;
            BF_ZONE_4 = timp017beamformingmicbf.BF_ZONE_4;
            BF_ZONE_5 = timp017beamformingmicbf.BF_ZONE_5;
            BF_ZONE_6 = timp017beamformingmicbf.BF_ZONE_6;
            BF_NAME = timp017beamformingmicbf.BF_NAME;
            BF_MUTE_ON = timp017beamformingmicbf.BF_MUTE_ON;
            BF_MUTE_OFF = timp017beamformingmicbf.BF_MUTE_OFF;
            BF_SER_NUMBER = timp017beamformingmicbf.BF_SER_NUMBER;
            BF_PCB_NUMBER = timp017beamformingmicbf.BF_PCB_NUMBER;
            BF_MDO_VERSION = timp017beamformingmicbf.BF_MDO_VERSION;
            BF_MC_VERSION = timp017beamformingmicbf.BF_MC_VERSION;
            BF_FPGA_VERSION = timp017beamformingmicbf.BF_FPGA_VERSION;
            ID = timp017beamformingmicbf.ID;
            RmrLabel = timp017beamformingmicbf.RmrLabel;
        }

        /// <summary>
        /// Compares all 20 fields of the private struct, reading the other instance's struct
        /// directly. Strings compare by value with ==. A null or differently typed argument fails
        /// the is test, and the method returns false before any cast.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017BeamformingMicBF &&
                    m_TIMP017BeamformingMicBF.BF_BF_LED == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_BF_LED &&
                    m_TIMP017BeamformingMicBF.BF_DIR == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_DIR &&
                    m_TIMP017BeamformingMicBF.BF_DIR_ENABLE == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_DIR_ENABLE &&
                    m_TIMP017BeamformingMicBF.BF_BF_MODE == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_BF_MODE &&
                    m_TIMP017BeamformingMicBF.BF_ZONE_1 == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_ZONE_1 &&
                    m_TIMP017BeamformingMicBF.BF_ZONE_2 == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_ZONE_2 &&
                    m_TIMP017BeamformingMicBF.BF_ZONE_3 == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_ZONE_3 &&
                    m_TIMP017BeamformingMicBF.BF_ZONE_4 == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_ZONE_4 &&
                    m_TIMP017BeamformingMicBF.BF_ZONE_5 == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_ZONE_5 &&
                    m_TIMP017BeamformingMicBF.BF_ZONE_6 == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_ZONE_6 &&
                    m_TIMP017BeamformingMicBF.BF_NAME == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_NAME &&
                    m_TIMP017BeamformingMicBF.BF_MUTE_ON == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_MUTE_ON &&
                    m_TIMP017BeamformingMicBF.BF_MUTE_OFF == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_MUTE_OFF &&
                    m_TIMP017BeamformingMicBF.BF_SER_NUMBER == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_SER_NUMBER &&
                    m_TIMP017BeamformingMicBF.BF_PCB_NUMBER == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_PCB_NUMBER &&
                    m_TIMP017BeamformingMicBF.BF_MDO_VERSION == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_MDO_VERSION &&
                    m_TIMP017BeamformingMicBF.BF_MC_VERSION == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_MC_VERSION &&
                    m_TIMP017BeamformingMicBF.BF_FPGA_VERSION == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.BF_FPGA_VERSION &&
                    m_TIMP017BeamformingMicBF.ID == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.ID &&
                    m_TIMP017BeamformingMicBF.RmrLabel == ((CTIMP017BeamformingMicBF)other).m_TIMP017BeamformingMicBF.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidBF_BF_LED(m_TIMP017BeamformingMicBF.BF_BF_LED) ||
                   IsValidBF_DIR(m_TIMP017BeamformingMicBF.BF_DIR) ||
                   IsValidBF_DIR_ENABLE(m_TIMP017BeamformingMicBF.BF_DIR_ENABLE) ||
                   IsValidBF_BF_MODE(m_TIMP017BeamformingMicBF.BF_BF_MODE) ||
                   IsValidBF_ZONE_1(m_TIMP017BeamformingMicBF.BF_ZONE_1) ||
                   IsValidBF_ZONE_2(m_TIMP017BeamformingMicBF.BF_ZONE_2) ||
                   IsValidBF_ZONE_3(m_TIMP017BeamformingMicBF.BF_ZONE_3) ||
                   IsValidBF_ZONE_4(m_TIMP017BeamformingMicBF.BF_ZONE_4) ||
                   IsValidBF_ZONE_5(m_TIMP017BeamformingMicBF.BF_ZONE_5) ||
                   IsValidBF_ZONE_6(m_TIMP017BeamformingMicBF.BF_ZONE_6) ||
                   IsValidBF_NAME(m_TIMP017BeamformingMicBF.BF_NAME) ||
                   IsValidBF_MUTE_ON(m_TIMP017BeamformingMicBF.BF_MUTE_ON) ||
                   IsValidBF_MUTE_OFF(m_TIMP017BeamformingMicBF.BF_MUTE_OFF) ||
                   IsValidBF_SER_NUMBER(m_TIMP017BeamformingMicBF.BF_SER_NUMBER) ||
                   IsValidBF_PCB_NUMBER(m_TIMP017BeamformingMicBF.BF_PCB_NUMBER) ||
                   IsValidBF_MDO_VERSION(m_TIMP017BeamformingMicBF.BF_MDO_VERSION) ||
                   IsValidBF_MC_VERSION(m_TIMP017BeamformingMicBF.BF_MC_VERSION) ||
                   IsValidBF_FPGA_VERSION(m_TIMP017BeamformingMicBF.BF_FPGA_VERSION) ||
                   IsValidID(m_TIMP017BeamformingMicBF.ID) ||
                   IsValidRmrLabel(m_TIMP017BeamformingMicBF.RmrLabel);
        }

        #region EPA Methods

        /// <summary>
        /// Builds the prefix from block number 7 and ID, then delegates to the overload below. With
        /// ID 42 the prefix is "7,42,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so the caller controls what configString starts with.
        /// Writes one CRLF-terminated line for each of parameters 1 to 13: prefix, block 7,
        /// parameter number, value. For example, prefix "7,42," and BF_DIR 3 give "7,42,7,2,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The 7 is the same block number GetEPAMacroString switches on. Each second number
            // equals that parameter's ParameterNumber constant.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, BF_BF_LED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, BF_DIR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)3, BF_DIR_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)4, BF_BF_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)5, BF_ZONE_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)6, BF_ZONE_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)7, BF_ZONE_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)8, BF_ZONE_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)9, BF_ZONE_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)10, BF_ZONE_6);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)11, BF_NAME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)12, BF_MUTE_ON);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)13, BF_MUTE_OFF);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. ID 42 gives "7,42" with no
        /// trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)7, ID);
        }

        /// <summary>
        /// Formats one parameter as the prefix, a comma and its current value. Only block 7 with
        /// parameters 1 to 18 matches. Any other combination leaves macrostring holding whatever
        /// the caller passed in. For example, prefix "M", parameter 4 and BF_BF_MODE 2 give "M,2".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            switch (subBlockNumber)
            {
                // TIMP017BeamformingMicBF
                case 7:
                    {
                        switch (parameterNumber)
                        {
                            case 1:  // BF_BF_LED
                                    macrostring = string.Format("{0},{1}", prefix, BF_BF_LED);
                                break;
                            case 2:  // BF_DIR
                                    macrostring = string.Format("{0},{1}", prefix, BF_DIR);
                                break;
                            case 3:  // BF_DIR_ENABLE
                                    macrostring = string.Format("{0},{1}", prefix, BF_DIR_ENABLE);
                                break;
                            case 4:  // BF_BF_MODE
                                    macrostring = string.Format("{0},{1}", prefix, BF_BF_MODE);
                                break;
                            case 5:  // BF_ZONE_1
                                    macrostring = string.Format("{0},{1}", prefix, BF_ZONE_1);
                                break;
                            case 6:  // BF_ZONE_2
                                    macrostring = string.Format("{0},{1}", prefix, BF_ZONE_2);
                                break;
                            case 7:  // BF_ZONE_3
                                    macrostring = string.Format("{0},{1}", prefix, BF_ZONE_3);
                                break;
                            case 8:  // BF_ZONE_4
                                    macrostring = string.Format("{0},{1}", prefix, BF_ZONE_4);
                                break;
                            case 9:  // BF_ZONE_5
                                    macrostring = string.Format("{0},{1}", prefix, BF_ZONE_5);
                                break;
                            case 10:  // BF_ZONE_6
                                    macrostring = string.Format("{0},{1}", prefix, BF_ZONE_6);
                                break;
                            case 11:  // BF_NAME
                                    macrostring = string.Format("{0},{1}", prefix, BF_NAME);
                                break;
                            case 12:  // BF_MUTE_ON
                                    macrostring = string.Format("{0},{1}", prefix, BF_MUTE_ON);
                                break;
                            case 13:  // BF_MUTE_OFF
                                    macrostring = string.Format("{0},{1}", prefix, BF_MUTE_OFF);
                                break;
                            case 14:  // BF_SER_NUMBER
                                    macrostring = string.Format("{0},{1}", prefix, BF_SER_NUMBER);
                                break;
                            case 15:  // BF_PCB_NUMBER
                                    macrostring = string.Format("{0},{1}", prefix, BF_PCB_NUMBER);
                                break;
                            case 16:  // BF_MDO_VERSION
                                    macrostring = string.Format("{0},{1}", prefix, BF_MDO_VERSION);
                                break;
                            case 17:  // BF_MC_VERSION
                                    macrostring = string.Format("{0},{1}", prefix, BF_MC_VERSION);
                                break;
                            case 18:  // BF_FPGA_VERSION
                                    macrostring = string.Format("{0},{1}", prefix, BF_FPGA_VERSION);
                                break;
                        }
                        break;
                    } // TIMP017BeamformingMicBF
            }
        }

        /// <summary>
        /// Sums the fixed widths of parameters 1 to 18 plus ID's zero width. The ten numeric fields
        /// give 10 × 3 = 30, and the text fields give 65 + 200 + 200 + 13 + 13 + 16 + 16 + 18 =
        /// 541, so the result is the decimal string "571".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint size = BF_BF_LED_MaxParameterSize +
                        BF_DIR_MaxParameterSize +
                        BF_DIR_ENABLE_MaxParameterSize +
                        BF_BF_MODE_MaxParameterSize +
                        BF_ZONE_1_MaxParameterSize +
                        BF_ZONE_2_MaxParameterSize +
                        BF_ZONE_3_MaxParameterSize +
                        BF_ZONE_4_MaxParameterSize +
                        BF_ZONE_5_MaxParameterSize +
                        BF_ZONE_6_MaxParameterSize +
                        BF_NAME_MaxParameterSize +
                        BF_MUTE_ON_MaxParameterSize +
                        BF_MUTE_OFF_MaxParameterSize +
                        BF_SER_NUMBER_MaxParameterSize +
                        BF_PCB_NUMBER_MaxParameterSize +
                        BF_MDO_VERSION_MaxParameterSize +
                        BF_MC_VERSION_MaxParameterSize +
                        BF_FPGA_VERSION_MaxParameterSize +
                        ID_MaxParameterSize;

            payloadLength = string.Format("{0}", size);
        }

        /// <summary>
        /// Appends the ten numeric fields, then the eight text fields, in parameter order. This
        /// order and these widths must match SetEPACommandPayload and the MaxParameterSize
        /// constants exactly, or parsing reads fields from the wrong offsets.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number goes to C1Packet.ConvertNumberToString with its field width of 3 and the
            // length of its decimal text. For example, the value 2 passes a length of 1.
            payload += C1Packet.ConvertNumberToString(BF_BF_LED, BF_BF_LED_MaxParameterSize, BF_BF_LED.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_DIR, BF_DIR_MaxParameterSize, BF_DIR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_DIR_ENABLE, BF_DIR_ENABLE_MaxParameterSize, BF_DIR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_BF_MODE, BF_BF_MODE_MaxParameterSize, BF_BF_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_1, BF_ZONE_1_MaxParameterSize, BF_ZONE_1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_2, BF_ZONE_2_MaxParameterSize, BF_ZONE_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_3, BF_ZONE_3_MaxParameterSize, BF_ZONE_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_4, BF_ZONE_4_MaxParameterSize, BF_ZONE_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_5, BF_ZONE_5_MaxParameterSize, BF_ZONE_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_6, BF_ZONE_6_MaxParameterSize, BF_ZONE_6.ToString().Length);
            // Text fields are padded with NUL characters to their full width. PadRight never
            // shortens a string, but the setters already keep each string within that width, so
            // every text field here takes exactly its MaxParameterSize characters. For example,
            // "ABC" becomes "ABC" followed by 62 NULs.
            payload += BF_NAME.PadRight((int)BF_NAME_MaxParameterSize, '\0');
            payload += BF_MUTE_ON.PadRight((int)BF_MUTE_ON_MaxParameterSize, '\0');
            payload += BF_MUTE_OFF.PadRight((int)BF_MUTE_OFF_MaxParameterSize, '\0');
            payload += BF_SER_NUMBER.PadRight((int)BF_SER_NUMBER_MaxParameterSize, '\0');
            payload += BF_PCB_NUMBER.PadRight((int)BF_PCB_NUMBER_MaxParameterSize, '\0');
            payload += BF_MDO_VERSION.PadRight((int)BF_MDO_VERSION_MaxParameterSize, '\0');
            payload += BF_MC_VERSION.PadRight((int)BF_MC_VERSION_MaxParameterSize, '\0');
            payload += BF_FPGA_VERSION.PadRight((int)BF_FPGA_VERSION_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the layout GetEPACommandPayload writes and assigns through the setters.
        /// Out-of-range numbers are therefore clamped rather than rejected, and a field's event
        /// fires as soon as it is assigned. idx is the running read position through the payload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int idx = 0;

            // idx is passed by reference to C1Packet.ConvertStringToNumber along with the field
            // width. Convert.ToByte throws OverflowException if the parsed number exceeds 255,
            // before the setter can clamp it.
            BF_BF_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_BF_LED_MaxParameterSize));
            BF_DIR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_DIR_MaxParameterSize));
            BF_DIR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_DIR_ENABLE_MaxParameterSize));
            BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_BF_MODE_MaxParameterSize));
            BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_ZONE_1_MaxParameterSize));
            BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_ZONE_2_MaxParameterSize));
            BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_ZONE_3_MaxParameterSize));
            BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_ZONE_4_MaxParameterSize));
            BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_ZONE_5_MaxParameterSize));
            BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, BF_ZONE_6_MaxParameterSize));
            // Each text field is cut at its fixed width and stripped of NUL characters at both
            // ends, and then idx is advanced by hand by the same width. Substring throws
            // ArgumentOutOfRangeException if the payload ends inside a field. Fields assigned
            // before that point keep their new values.
            BF_NAME = payload.Substring(idx, (int)BF_NAME_MaxParameterSize).Trim('\0');
            idx = idx + (int)BF_NAME_MaxParameterSize;
            BF_MUTE_ON = payload.Substring(idx, (int)BF_MUTE_ON_MaxParameterSize).Trim('\0');
            idx = idx + (int)BF_MUTE_ON_MaxParameterSize;
            BF_MUTE_OFF = payload.Substring(idx, (int)BF_MUTE_OFF_MaxParameterSize).Trim('\0');
            idx = idx + (int)BF_MUTE_OFF_MaxParameterSize;
            BF_SER_NUMBER = payload.Substring(idx, (int)BF_SER_NUMBER_MaxParameterSize).Trim('\0');
            idx = idx + (int)BF_SER_NUMBER_MaxParameterSize;
            BF_PCB_NUMBER = payload.Substring(idx, (int)BF_PCB_NUMBER_MaxParameterSize).Trim('\0');
            idx = idx + (int)BF_PCB_NUMBER_MaxParameterSize;
            BF_MDO_VERSION = payload.Substring(idx, (int)BF_MDO_VERSION_MaxParameterSize).Trim('\0');
            idx = idx + (int)BF_MDO_VERSION_MaxParameterSize;
            BF_MC_VERSION = payload.Substring(idx, (int)BF_MC_VERSION_MaxParameterSize).Trim('\0');
            idx = idx + (int)BF_MC_VERSION_MaxParameterSize;
            BF_FPGA_VERSION = payload.Substring(idx, (int)BF_FPGA_VERSION_MaxParameterSize).Trim('\0');
            idx = idx + (int)BF_FPGA_VERSION_MaxParameterSize;
        }
        #endregion // EPA Methods

        /// <summary>
        /// Accepts 0 to 2 inclusive. The setter clamps before calling this, so a write through the
        /// property always passes.
        /// </summary>
        protected bool IsValidBF_BF_LED(byte bf_bf_led)
        {
            bool ret = true;

            if (bf_bf_led < 0 || bf_bf_led > 2) ret = false;
            else if (((bf_bf_led - 0) % 1 != 0) && (bf_bf_led != 2)) ret = false;

            return ret;
        }

        /// <summary>
        /// Accepts 0 to 7 inclusive, the range the BF_DIR setter clamps to.
        /// </summary>
        protected bool IsValidBF_DIR(byte bf_dir)
        {
            bool ret = true;

            if (bf_dir < 0 || bf_dir > 7) ret = false;
            else if (((bf_dir - 0) % 1 != 0) && (bf_dir != 7)) ret = false;

            return ret;
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive, the same range as the LED check.
        /// </summary>
        protected bool IsValidBF_DIR_ENABLE(byte bf_dir_enable)
        {
            bool ret = true;

            if (bf_dir_enable < 0 || bf_dir_enable > 2) ret = false;
            else if (((bf_dir_enable - 0) % 1 != 0) && (bf_dir_enable != 2)) ret = false;

            return ret;
        }

        /// <summary>
        /// Accepts 1 to 4 inclusive. 0 fails here, but the setter has already raised 0 to 1 before
        /// this runs.
        /// </summary>
        protected bool IsValidBF_BF_MODE(byte bf_bf_mode)
        {
            bool ret = true;

            if (bf_bf_mode < 1 || bf_bf_mode > 4) ret = false;
            else if (((bf_bf_mode - 1) % 1 != 0) && (bf_bf_mode != 4)) ret = false;

            return ret;
        }

        /// <summary>
        /// This zone check and the five that follow are identical, and each accepts 0 to 2
        /// inclusive.
        /// </summary>
        protected bool IsValidBF_ZONE_1(byte bf_zone_1)
        {
            bool ret = true;

            if (bf_zone_1 < 0 || bf_zone_1 > 2) ret = false;
            else if (((bf_zone_1 - 0) % 1 != 0) && (bf_zone_1 != 2)) ret = false;

            return ret;
        }

        protected bool IsValidBF_ZONE_2(byte bf_zone_2)
        {
            bool ret = true;

            if (bf_zone_2 < 0 || bf_zone_2 > 2) ret = false;
            else if (((bf_zone_2 - 0) % 1 != 0) && (bf_zone_2 != 2)) ret = false;

            return ret;
        }

        protected bool IsValidBF_ZONE_3(byte bf_zone_3)
        {
            bool ret = true;

            if (bf_zone_3 < 0 || bf_zone_3 > 2) ret = false;
            else if (((bf_zone_3 - 0) % 1 != 0) && (bf_zone_3 != 2)) ret = false;

            return ret;
        }

        protected bool IsValidBF_ZONE_4(byte bf_zone_4)
        {
            bool ret = true;

            if (bf_zone_4 < 0 || bf_zone_4 > 2) ret = false;
            else if (((bf_zone_4 - 0) % 1 != 0) && (bf_zone_4 != 2)) ret = false;

            return ret;
        }

        protected bool IsValidBF_ZONE_5(byte bf_zone_5)
        {
            bool ret = true;

            if (bf_zone_5 < 0 || bf_zone_5 > 2) ret = false;
            else if (((bf_zone_5 - 0) % 1 != 0) && (bf_zone_5 != 2)) ret = false;

            return ret;
        }

        protected bool IsValidBF_ZONE_6(byte bf_zone_6)
        {
            bool ret = true;

            if (bf_zone_6 < 0 || bf_zone_6 > 2) ret = false;
            else if (((bf_zone_6 - 0) % 1 != 0) && (bf_zone_6 != 2)) ret = false;

            return ret;
        }

        /// <summary>
        /// Rejects null and anything longer than 65 characters. The empty string passes, which lets
        /// the constructor and SetDefaultValues use it as the starting value.
        /// </summary>
        protected bool IsValidBF_NAME(string bf_name)
        {
            bool ret = true;

            if (bf_name == null) ret = false;
            else if (bf_name.Length < 0) ret = false;
            else if (bf_name.Length > 65) ret = false;

            return ret;
        }

        /// <summary>
        /// Rejects null and anything longer than 200 characters. The same limit applies to
        /// BF_MUTE_OFF below.
        /// </summary>
        protected bool IsValidBF_MUTE_ON(string bf_mute_on)
        {
            bool ret = true;

            if (bf_mute_on == null) ret = false;
            else if (bf_mute_on.Length < 0) ret = false;
            else if (bf_mute_on.Length > 200) ret = false;

            return ret;
        }

        protected bool IsValidBF_MUTE_OFF(string bf_mute_off)
        {
            bool ret = true;

            if (bf_mute_off == null) ret = false;
            else if (bf_mute_off.Length < 0) ret = false;
            else if (bf_mute_off.Length > 200) ret = false;

            return ret;
        }

        /// <summary>
        /// Rejects null and anything longer than 13 characters, the same limit the PCB number check
        /// uses.
        /// </summary>
        protected bool IsValidBF_SER_NUMBER(string bf_ser_number)
        {
            bool ret = true;

            if (bf_ser_number == null) ret = false;
            else if (bf_ser_number.Length < 0) ret = false;
            else if (bf_ser_number.Length > 13) ret = false;

            return ret;
        }

        protected bool IsValidBF_PCB_NUMBER(string bf_pcb_number)
        {
            bool ret = true;

            if (bf_pcb_number == null) ret = false;
            else if (bf_pcb_number.Length < 0) ret = false;
            else if (bf_pcb_number.Length > 13) ret = false;

            return ret;
        }

        /// <summary>
        /// Rejects null and anything longer than 16 characters, the same limit the MC version check
        /// uses.
        /// </summary>
        protected bool IsValidBF_MDO_VERSION(string bf_mdo_version)
        {
            bool ret = true;

            if (bf_mdo_version == null) ret = false;
            else if (bf_mdo_version.Length < 0) ret = false;
            else if (bf_mdo_version.Length > 16) ret = false;

            return ret;
        }

        protected bool IsValidBF_MC_VERSION(string bf_mc_version)
        {
            bool ret = true;

            if (bf_mc_version == null) ret = false;
            else if (bf_mc_version.Length < 0) ret = false;
            else if (bf_mc_version.Length > 16) ret = false;

            return ret;
        }

        /// <summary>
        /// Rejects null and anything longer than 18 characters.
        /// </summary>
        protected bool IsValidBF_FPGA_VERSION(string bf_fpga_version)
        {
            bool ret = true;

            if (bf_fpga_version == null) ret = false;
            else if (bf_fpga_version.Length < 0) ret = false;
            else if (bf_fpga_version.Length > 18) ret = false;

            return ret;
        }

        /// <summary>
        /// Accepts every uint from 0 up to and including 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;

            if (id < 0 || id > 4294967040) ret = false;
            else if (((id - 0) % 1 != 0) && (id != 4294967040)) ret = false;

            return ret;
        }

        /// <summary>
        /// Rejects null and anything longer than 255 characters, written as 256 - 1.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;

            if (rmrlabel == null) ret = false;
            else if (rmrlabel.Length < 0) ret = false;
            else if (rmrlabel.Length > 256 - 1) ret = false;

            return ret;
        }
        #endregion // Methods

        #region PropertyChanged event

        /// <summary>
        /// Starts with no subscribers. OnPropertyChanged checks for null before raising the event.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged = null;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. The
        /// sender is this instance, and the argument carries the property name string each setter
        /// passes.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion //PropertyChanged event

        /// <summary>
        /// The only per-instance data. Every property reads and writes this struct, and Equals
        /// compares it field by field.
        /// </summary>
        private STIMP017BeamformingMicBF m_TIMP017BeamformingMicBF;        
        /// <summary>
        /// Gates PropertyChanged. It starts true, and no code in this class changes it.
        /// </summary>
        private bool _SendNotification = true;
    }
}
