using System;
using System.ComponentModel;
using System.Runtime.InteropServices; 
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Auto-generated base class file. Defines the properties, constructors, and methods that access and mutate the members of CTIMP018BeamformingMicBF.
    /// </summary>
    public class CTIMP018BeamformingMicBF : INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// Structure defining all the members of this block
        /// </summary>
        [StructLayout (LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018BeamformingMicBF
        {
            /// <summary>
            /// Property for BF_BF_LED. 1 = displays current beamforming zone, 2 = displays current level of each zone
            /// </summary>
            public byte BF_BF_LED;
            /// <summary>
            /// Property for BF_DIR. Position 0 = 0%, 1 = 14.28%, 2 = 28.57%, 3 = 42.85%, 4 = 57.14%, 5 = 71.42%, 6 = 85.71%, position 7 = 100%
            /// </summary>
            public byte BF_DIR;
            /// <summary>
            /// Property for BF_DIR_ENABLE. Enables directional beamforming when a zone is active
            /// </summary>
            public byte BF_DIR_ENABLE;
            /// <summary>
            /// Property for BF_BF_MODE. Mode 1 = Microphones cannot be active at the same time (only 1 zone), Mode 2 = Combination options (select click anywhere to enter combination options), Mode 3&4 = combination possible, only 1 LED activated (Led 3 green LED), Mode 4 = combination possible, LED indication not working, zones must be closed manually by user.
            /// </summary>
            public byte BF_BF_MODE;
            /// <summary>
            /// Property for BF_ZONE_1.
            /// </summary>
            public byte BF_ZONE_1;
            /// <summary>
            /// Property for BF_ZONE_2.
            /// </summary>
            public byte BF_ZONE_2;
            /// <summary>
            /// Property for BF_ZONE_3.
            /// </summary>
            public byte BF_ZONE_3;
            /// <summary>
            /// Property for BF_ZONE_4.
            /// </summary>
            public byte BF_ZONE_4;
            /// <summary>
            /// Property for BF_ZONE_5.
            /// </summary>
            public byte BF_ZONE_5;
            /// <summary>
            /// Property for BF_ZONE_6.
            /// </summary>
            public byte BF_ZONE_6;
            /// <summary>
            /// Property for BF_NAME. If beamforming microphone array is used, field Stellung is copied into custom field. If array is closed, field ‘NULL’ gets copied into custom field.
            /// </summary>
            public string BF_NAME;
            /// <summary>
            /// Property for BF_MUTE_ON. Symbol for mic is muted
            /// </summary>
            public string BF_MUTE_ON;
            /// <summary>
            /// Property for BF_MUTE_OFF. Symbol for mic is unmuted
            /// </summary>
            public string BF_MUTE_OFF;
            /// <summary>
            /// Property for BF_SER_NUMBER. Serial number of the MC
            /// </summary>
            public string BF_SER_NUMBER;
            /// <summary>
            /// Property for BF_PCB_NUMBER. PCB number of the MC
            /// </summary>
            public string BF_PCB_NUMBER;
            /// <summary>
            /// Property for BF_MDO_VERSION. If MDO Version is changed, the MC Version and FPGA versions are also changed. Check for other values, if out of range!
            /// </summary>
            public string BF_MDO_VERSION;
            /// <summary>
            /// Property for BF_MC_VERSION. MDO Version is changed accordingly, if this value is changed. Check for other values, if out of range!
            /// </summary>
            public string BF_MC_VERSION;
            /// <summary>
            /// Property for BF_FPGA_VERSION. MDO Version is changed accordingly, if this value is changed. Check for other values, if out of range!
            /// </summary>
            public string BF_FPGA_VERSION;
            /// <summary>
            /// Property for ID.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Property for RmrLabel.
            /// </summary>
            public string RmrLabel;
            
            
        }
        /// <summary>
        /// Backing store for every property. Setters write here and Equals compares these fields.
        /// Its string fields are null until the constructor runs.
        /// </summary>
        private STIMP018BeamformingMicBF _TIMP018BeamformingMicBF;

        /// <summary>
        /// Boolean member variable that controls whether PropertyChanged events are sent with value changes.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Public Properties

        /// <summary>
        /// Property for BF_BF_LED. 1 = displays current beamforming zone, 2 = displays current level of each zone
        /// <remarks>BF_BF_LED has a Min value of 0 and a Max value of 2</remarks>
        /// </summary>
        public byte BF_BF_LED 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_BF_LED;
            }
            set
            {
                // Out-of-range input is clamped to 0–2 rather than rejected, and the clamped value
                // always passes IsValidBF_BF_LED. So every assignment stores a value and raises
                // PropertyChanged, even when it equals the current one; for example, 9 stores 2.
                byte tempValue = value;
                if (value > 2)
                {
                    tempValue = 2;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidBF_BF_LED(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_BF_LED = tempValue;
                    OnPropertyChanged("BF_BF_LED");
                }
            }
        }

        /// <summary>
        /// Property for BF_DIR. Position 0 = 0%, 1 = 14.28%, 2 = 28.57%, 3 = 42.85%, 4 = 57.14%, 5 = 71.42%, 6 = 85.71%, position 7 = 100%
        /// <remarks>BF_DIR has a Min value of 0 and a Max value of 7</remarks>
        /// </summary>
        public byte BF_DIR 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_DIR;
            }
            set
            {
                byte tempValue = value;
                // Clamped to 0–7; 12 stores 7.
                if (value > 7)
                {
                    tempValue = 7;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidBF_DIR(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_DIR = tempValue;
                    OnPropertyChanged("BF_DIR");
                }
            }
        }

        /// <summary>
        /// Property for BF_DIR_ENABLE. Enables directional beamforming when a zone is active
        /// <remarks>BF_DIR_ENABLE has a Min value of 0 and a Max value of 2</remarks>
        /// </summary>
        public byte BF_DIR_ENABLE 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_DIR_ENABLE;
            }
            set
            {
                byte tempValue = value;
                // Clamped to 0–2; 3 stores 2.
                if (value > 2)
                {
                    tempValue = 2;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidBF_DIR_ENABLE(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_DIR_ENABLE = tempValue;
                    OnPropertyChanged("BF_DIR_ENABLE");
                }
            }
        }

        /// <summary>
        /// Property for BF_BF_MODE. Mode 1 = Microphones cannot be active at the same time (only 1 zone), Mode 2 = Combination options (select click anywhere to enter combination options), Mode 3&4 = combination possible, only 1 LED activated (Led 3 green LED), Mode 4 = combination possible, LED indication not working, zones must be closed manually by user.
        /// <remarks>BF_BF_MODE has a Min value of 1 and a Max value of 4</remarks>
        /// </summary>
        public byte BF_BF_MODE 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_BF_MODE;
            }
            set
            {
                byte tempValue = value;
                // The only byte field with a minimum of 1: 0 stores 1, and 5 or more stores 4.
                if (value > 4)
                {
                    tempValue = 4;
                }
                else if (value < 1)
                {
                    tempValue = 1;
                }
                if (IsValidBF_BF_MODE(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_BF_MODE = tempValue;
                    OnPropertyChanged("BF_BF_MODE");
                }
            }
        }

        /// <summary>
        /// Property for BF_ZONE_1.
        /// <remarks>BF_ZONE_1 has a Min value of 0 and a Max value of 2</remarks>
        /// </summary>
        public byte BF_ZONE_1 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_ZONE_1;
            }
            set
            {
                byte tempValue = value;
                // Clamped to 0–2; 3 stores 2.
                if (value > 2)
                {
                    tempValue = 2;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidBF_ZONE_1(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_1 = tempValue;
                    OnPropertyChanged("BF_ZONE_1");
                }
            }
        }

        /// <summary>
        /// Property for BF_ZONE_2.
        /// <remarks>BF_ZONE_2 has a Min value of 0 and a Max value of 2</remarks>
        /// </summary>
        public byte BF_ZONE_2 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_ZONE_2;
            }
            set
            {
                byte tempValue = value;
                // Clamped to 0–2; 3 stores 2.
                if (value > 2)
                {
                    tempValue = 2;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidBF_ZONE_2(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_2 = tempValue;
                    OnPropertyChanged("BF_ZONE_2");
                }
            }
        }

        /// <summary>
        /// Property for BF_ZONE_3.
        /// <remarks>BF_ZONE_3 has a Min value of 0 and a Max value of 2</remarks>
        /// </summary>
        public byte BF_ZONE_3 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_ZONE_3;
            }
            set
            {
                byte tempValue = value;
                // Clamped to 0–2; 3 stores 2.
                if (value > 2)
                {
                    tempValue = 2;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidBF_ZONE_3(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_3 = tempValue;
                    OnPropertyChanged("BF_ZONE_3");
                }
            }
        }

        /// <summary>
        /// Property for BF_ZONE_4.
        /// <remarks>BF_ZONE_4 has a Min value of 0 and a Max value of 2</remarks>
        /// </summary>
        public byte BF_ZONE_4 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_ZONE_4;
            }
            set
            {
                byte tempValue = value;
                // Clamped to 0–2; 3 stores 2.
                if (value > 2)
                {
                    tempValue = 2;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidBF_ZONE_4(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_4 = tempValue;
                    OnPropertyChanged("BF_ZONE_4");
                }
            }
        }

        /// <summary>
        /// Property for BF_ZONE_5.
        /// <remarks>BF_ZONE_5 has a Min value of 0 and a Max value of 2</remarks>
        /// </summary>
        public byte BF_ZONE_5 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_ZONE_5;
            }
            set
            {
                byte tempValue = value;
                // Clamped to 0–2; 3 stores 2.
                if (value > 2)
                {
                    tempValue = 2;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidBF_ZONE_5(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_5 = tempValue;
                    OnPropertyChanged("BF_ZONE_5");
                }
            }
        }

        /// <summary>
        /// Property for BF_ZONE_6.
        /// <remarks>BF_ZONE_6 has a Min value of 0 and a Max value of 2</remarks>
        /// </summary>
        public byte BF_ZONE_6 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_ZONE_6;
            }
            set
            {
                byte tempValue = value;
                // Clamped to 0–2; 3 stores 2.
                if (value > 2)
                {
                    tempValue = 2;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidBF_ZONE_6(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_ZONE_6 = tempValue;
                    OnPropertyChanged("BF_ZONE_6");
                }
            }
        }

        /// <summary>
        /// Property for BF_NAME. If beamforming microphone array is used, field Stellung is copied into custom field. If array is closed, field ‘NULL’ gets copied into custom field.
        /// </summary>
        public string BF_NAME 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_NAME;
            }
            set
            {
                string tempValue = value;
                // Text fields are not clamped. Null, or a string longer than 65 characters, is
                // ignored: the previous value stays and no event is raised.
                if (IsValidBF_NAME(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_NAME = tempValue;
                    OnPropertyChanged("BF_NAME");
                }
            }
        }

        /// <summary>
        /// Property for BF_MUTE_ON. Symbol for mic is muted
        /// </summary>
        public string BF_MUTE_ON 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_MUTE_ON;
            }
            set
            {
                string tempValue = value;
                // Same rule as BF_NAME with a limit of 200 characters.
                if (IsValidBF_MUTE_ON(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_MUTE_ON = tempValue;
                    OnPropertyChanged("BF_MUTE_ON");
                }
            }
        }

        /// <summary>
        /// Property for BF_MUTE_OFF. Symbol for mic is unmuted
        /// </summary>
        public string BF_MUTE_OFF 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_MUTE_OFF;
            }
            set
            {
                string tempValue = value;
                // Same rule as BF_NAME with a limit of 200 characters.
                if (IsValidBF_MUTE_OFF(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_MUTE_OFF = tempValue;
                    OnPropertyChanged("BF_MUTE_OFF");
                }
            }
        }

        /// <summary>
        /// Property for BF_SER_NUMBER. Serial number of the MC
        /// </summary>
        public string BF_SER_NUMBER 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_SER_NUMBER;
            }
            set
            {
                string tempValue = value;
                // Same rule as BF_NAME with a limit of 13 characters.
                if (IsValidBF_SER_NUMBER(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_SER_NUMBER = tempValue;
                    OnPropertyChanged("BF_SER_NUMBER");
                }
            }
        }

        /// <summary>
        /// Property for BF_PCB_NUMBER. PCB number of the MC
        /// </summary>
        public string BF_PCB_NUMBER 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_PCB_NUMBER;
            }
            set
            {
                string tempValue = value;
                // Same rule as BF_NAME with a limit of 13 characters.
                if (IsValidBF_PCB_NUMBER(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_PCB_NUMBER = tempValue;
                    OnPropertyChanged("BF_PCB_NUMBER");
                }
            }
        }

        /// <summary>
        /// Property for BF_MDO_VERSION. If MDO Version is changed, the MC Version and FPGA versions are also changed. Check for other values, if out of range!
        /// </summary>
        public string BF_MDO_VERSION 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_MDO_VERSION;
            }
            set
            {
                string tempValue = value;
                // Same rule as BF_NAME with a limit of 16 characters.
                if (IsValidBF_MDO_VERSION(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_MDO_VERSION = tempValue;
                    OnPropertyChanged("BF_MDO_VERSION");
                }
            }
        }

        /// <summary>
        /// Property for BF_MC_VERSION. MDO Version is changed accordingly, if this value is changed. Check for other values, if out of range!
        /// </summary>
        public string BF_MC_VERSION 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_MC_VERSION;
            }
            set
            {
                string tempValue = value;
                // Same rule as BF_NAME with a limit of 16 characters.
                if (IsValidBF_MC_VERSION(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_MC_VERSION = tempValue;
                    OnPropertyChanged("BF_MC_VERSION");
                }
            }
        }

        /// <summary>
        /// Property for BF_FPGA_VERSION. MDO Version is changed accordingly, if this value is changed. Check for other values, if out of range!
        /// </summary>
        public string BF_FPGA_VERSION 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.BF_FPGA_VERSION;
            }
            set
            {
                string tempValue = value;
                // Same rule as BF_NAME with a limit of 18 characters.
                if (IsValidBF_FPGA_VERSION(tempValue))
                {
                    _TIMP018BeamformingMicBF.BF_FPGA_VERSION = tempValue;
                    OnPropertyChanged("BF_FPGA_VERSION");
                }
            }
        }

        /// <summary>
        /// Property for ID.
        /// <remarks>ID has a Min value of 0 and a Max value of 4294967040</remarks>
        /// </summary>
        public uint ID 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.ID;
            }
            set
            {
                uint tempValue = value;
                // Values above 4294967040 (uint.MaxValue minus 255) are clamped to it, so
                // uint.MaxValue stores 4294967040.
                if (value > 4294967040)
                {
                    tempValue = 4294967040;
                }
                else if (value < 0)
                {
                    tempValue = 0;
                }
                if (IsValidID(tempValue))
                {
                    _TIMP018BeamformingMicBF.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Property for RmrLabel.
        /// </summary>
        public string RmrLabel 
        { 
            get
            {
                return _TIMP018BeamformingMicBF.RmrLabel;
            }
            set
            {
                string tempValue = value;
                // Same rule as BF_NAME with a limit of 255 characters.
                if (IsValidRmrLabel(tempValue))
                {
                    _TIMP018BeamformingMicBF.RmrLabel = tempValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion

        #region Parameter Size Constants
        /// <summary>
        /// Protocol Constant: Parameter number for BF_BF_LED.
        /// </summary>
        public static uint BF_BF_LED_ParameterNumber
        {
            // Parameter numbers 1 to 18 give the order used in the config string, the macro switch
            // and the command payload. Property IDs run from 312 to 329 in step with them.
            get { return 1; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_BF_LED.
        /// </summary>
        public static uint BF_BF_LED_MaxParameterSize
        {
            // 3 characters cover any byte value written in decimal, 0 to 255.
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_BF_LED.
        /// </summary>
        public static uint BF_BF_LED_PropertyID
        {
            get { return 312; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_DIR.
        /// </summary>
        public static uint BF_DIR_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_DIR.
        /// </summary>
        public static uint BF_DIR_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_DIR.
        /// </summary>
        public static uint BF_DIR_PropertyID
        {
            get { return 313; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_DIR_ENABLE.
        /// </summary>
        public static uint BF_DIR_ENABLE_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_DIR_ENABLE.
        /// </summary>
        public static uint BF_DIR_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_DIR_ENABLE.
        /// </summary>
        public static uint BF_DIR_ENABLE_PropertyID
        {
            get { return 314; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_BF_MODE.
        /// </summary>
        public static uint BF_BF_MODE_ParameterNumber
        {
            get { return 4; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_BF_MODE.
        /// </summary>
        public static uint BF_BF_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_BF_MODE.
        /// </summary>
        public static uint BF_BF_MODE_PropertyID
        {
            get { return 315; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_ZONE_1.
        /// </summary>
        public static uint BF_ZONE_1_ParameterNumber
        {
            get { return 5; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_ZONE_1.
        /// </summary>
        public static uint BF_ZONE_1_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_ZONE_1.
        /// </summary>
        public static uint BF_ZONE_1_PropertyID
        {
            get { return 316; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_ZONE_2.
        /// </summary>
        public static uint BF_ZONE_2_ParameterNumber
        {
            get { return 6; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_ZONE_2.
        /// </summary>
        public static uint BF_ZONE_2_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_ZONE_2.
        /// </summary>
        public static uint BF_ZONE_2_PropertyID
        {
            get { return 317; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_ZONE_3.
        /// </summary>
        public static uint BF_ZONE_3_ParameterNumber
        {
            get { return 7; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_ZONE_3.
        /// </summary>
        public static uint BF_ZONE_3_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_ZONE_3.
        /// </summary>
        public static uint BF_ZONE_3_PropertyID
        {
            get { return 318; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_ZONE_4.
        /// </summary>
        public static uint BF_ZONE_4_ParameterNumber
        {
            get { return 8; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_ZONE_4.
        /// </summary>
        public static uint BF_ZONE_4_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_ZONE_4.
        /// </summary>
        public static uint BF_ZONE_4_PropertyID
        {
            get { return 319; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_ZONE_5.
        /// </summary>
        public static uint BF_ZONE_5_ParameterNumber
        {
            get { return 9; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_ZONE_5.
        /// </summary>
        public static uint BF_ZONE_5_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_ZONE_5.
        /// </summary>
        public static uint BF_ZONE_5_PropertyID
        {
            get { return 320; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_ZONE_6.
        /// </summary>
        public static uint BF_ZONE_6_ParameterNumber
        {
            get { return 10; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_ZONE_6.
        /// </summary>
        public static uint BF_ZONE_6_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_ZONE_6.
        /// </summary>
        public static uint BF_ZONE_6_PropertyID
        {
            get { return 321; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_NAME.
        /// </summary>
        public static uint BF_NAME_ParameterNumber
        {
            get { return 11; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_NAME.
        /// </summary>
        public static uint BF_NAME_MaxParameterSize
        {
            // Must equal the length limit in IsValidBF_NAME, because SetEPACommandPayload reads a
            // slot of exactly this many characters.
            get { return 65; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_NAME.
        /// </summary>
        public static uint BF_NAME_PropertyID
        {
            get { return 322; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_MUTE_ON.
        /// </summary>
        public static uint BF_MUTE_ON_ParameterNumber
        {
            get { return 12; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_MUTE_ON.
        /// </summary>
        public static uint BF_MUTE_ON_MaxParameterSize
        {
            get { return 200; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_MUTE_ON.
        /// </summary>
        public static uint BF_MUTE_ON_PropertyID
        {
            get { return 323; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_MUTE_OFF.
        /// </summary>
        public static uint BF_MUTE_OFF_ParameterNumber
        {
            get { return 13; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_MUTE_OFF.
        /// </summary>
        public static uint BF_MUTE_OFF_MaxParameterSize
        {
            get { return 200; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_MUTE_OFF.
        /// </summary>
        public static uint BF_MUTE_OFF_PropertyID
        {
            get { return 324; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_SER_NUMBER.
        /// </summary>
        public static uint BF_SER_NUMBER_ParameterNumber
        {
            get { return 14; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_SER_NUMBER.
        /// </summary>
        public static uint BF_SER_NUMBER_MaxParameterSize
        {
            get { return 13; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_SER_NUMBER.
        /// </summary>
        public static uint BF_SER_NUMBER_PropertyID
        {
            get { return 325; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_PCB_NUMBER.
        /// </summary>
        public static uint BF_PCB_NUMBER_ParameterNumber
        {
            get { return 15; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_PCB_NUMBER.
        /// </summary>
        public static uint BF_PCB_NUMBER_MaxParameterSize
        {
            get { return 13; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_PCB_NUMBER.
        /// </summary>
        public static uint BF_PCB_NUMBER_PropertyID
        {
            get { return 326; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_MDO_VERSION.
        /// </summary>
        public static uint BF_MDO_VERSION_ParameterNumber
        {
            get { return 16; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_MDO_VERSION.
        /// </summary>
        public static uint BF_MDO_VERSION_MaxParameterSize
        {
            get { return 16; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_MDO_VERSION.
        /// </summary>
        public static uint BF_MDO_VERSION_PropertyID
        {
            get { return 327; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_MC_VERSION.
        /// </summary>
        public static uint BF_MC_VERSION_ParameterNumber
        {
            get { return 17; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_MC_VERSION.
        /// </summary>
        public static uint BF_MC_VERSION_MaxParameterSize
        {
            get { return 16; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_MC_VERSION.
        /// </summary>
        public static uint BF_MC_VERSION_PropertyID
        {
            get { return 328; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for BF_FPGA_VERSION.
        /// </summary>
        public static uint BF_FPGA_VERSION_ParameterNumber
        {
            get { return 18; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for BF_FPGA_VERSION.
        /// </summary>
        public static uint BF_FPGA_VERSION_MaxParameterSize
        {
            get { return 18; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for BF_FPGA_VERSION.
        /// </summary>
        public static uint BF_FPGA_VERSION_PropertyID
        {
            get { return 329; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for ID.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            // ID and RmrLabel use parameter number 0 and size 0; neither is sent as a parameter of
            // this block.
            get { return 0; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for ID.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 1041; }
        }
        /// <summary>
        /// Protocol Constant: Parameter number for RmrLabel.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Protocol Constant: Maximum payload byte-length for RmrLabel.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Protocol Constant: Property ID number for RmrLabel.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        #endregion
        #region Constructor and Destructor

        /// <summary>
        /// CTIMP018BeamformingMicBF constructor
        /// </summary>
        public CTIMP018BeamformingMicBF()
        {
            // The struct's string fields start as null. Setting them to empty here keeps them
            // non-null even if an override of SetDefaultValues skips some of them.
            _TIMP018BeamformingMicBF.BF_NAME = System.String.Empty;
            _TIMP018BeamformingMicBF.BF_MUTE_ON = System.String.Empty;
            _TIMP018BeamformingMicBF.BF_MUTE_OFF = System.String.Empty;
            _TIMP018BeamformingMicBF.BF_SER_NUMBER = System.String.Empty;
            _TIMP018BeamformingMicBF.BF_PCB_NUMBER = System.String.Empty;
            _TIMP018BeamformingMicBF.BF_MDO_VERSION = System.String.Empty;
            _TIMP018BeamformingMicBF.BF_MC_VERSION = System.String.Empty;
            _TIMP018BeamformingMicBF.BF_FPGA_VERSION = System.String.Empty;
            _TIMP018BeamformingMicBF.RmrLabel = System.String.Empty;
            // A virtual call from the constructor, so an override runs before any derived
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// CTIMP018BeamformingMicBF copy constructor
        /// </summary>
        public CTIMP018BeamformingMicBF(CTIMP018BeamformingMicBF timp018beamformingmicbf) 
            : this()
        {
            // this() runs first, so defaults are set before the copy. No handler can be attached
            // yet, so neither pass raises events.
            SetValues(timp018beamformingmicbf);
        }

        /// <summary>
        /// CTIMP018BeamformingMicBF destructor
        /// </summary>
        ~CTIMP018BeamformingMicBF()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Public method used to set all values of this block class.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so on a live object each assignment raises
            // PropertyChanged. BF_BF_MODE starts at 1 because its minimum is 1.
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
        /// Copies through the public setters, so every value is clamped and validated again and
        /// each property raises PropertyChanged. A null argument throws NullReferenceException on
        /// the first read.
        /// </summary>
        public void SetValues(CTIMP018BeamformingMicBF timp018beamformingmicbf)
        {
            BF_BF_LED = timp018beamformingmicbf.BF_BF_LED;
            BF_DIR = timp018beamformingmicbf.BF_DIR;
            BF_DIR_ENABLE = timp018beamformingmicbf.BF_DIR_ENABLE;
            BF_BF_MODE = timp018beamformingmicbf.BF_BF_MODE;
            BF_ZONE_1 = timp018beamformingmicbf.BF_ZONE_1;
            BF_ZONE_2 = timp018beamformingmicbf.BF_ZONE_2;
            BF_ZONE_3 = timp018beamformingmicbf.BF_ZONE_3;
            BF_ZONE_4 = timp018beamformingmicbf.BF_ZONE_4;
            BF_ZONE_5 = timp018beamformingmicbf.BF_ZONE_5;
            BF_ZONE_6 = timp018beamformingmicbf.BF_ZONE_6;
            BF_NAME = timp018beamformingmicbf.BF_NAME;
            BF_MUTE_ON = timp018beamformingmicbf.BF_MUTE_ON;
            BF_MUTE_OFF = timp018beamformingmicbf.BF_MUTE_OFF;
            BF_SER_NUMBER = timp018beamformingmicbf.BF_SER_NUMBER;
            BF_PCB_NUMBER = timp018beamformingmicbf.BF_PCB_NUMBER;
            BF_MDO_VERSION = timp018beamformingmicbf.BF_MDO_VERSION;
            BF_MC_VERSION = timp018beamformingmicbf.BF_MC_VERSION;
            BF_FPGA_VERSION = timp018beamformingmicbf.BF_FPGA_VERSION;
            ID = timp018beamformingmicbf.ID;
            RmrLabel = timp018beamformingmicbf.RmrLabel;
        }


        /// <summary>
        /// Value equality over all twenty struct fields. Strings compare by content with ==, and
        /// null or an object of another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018BeamformingMicBF &&
                _TIMP018BeamformingMicBF.BF_BF_LED == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_BF_LED &&
                _TIMP018BeamformingMicBF.BF_DIR == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_DIR &&
                _TIMP018BeamformingMicBF.BF_DIR_ENABLE == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_DIR_ENABLE &&
                _TIMP018BeamformingMicBF.BF_BF_MODE == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_BF_MODE &&
                _TIMP018BeamformingMicBF.BF_ZONE_1 == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_ZONE_1 &&
                _TIMP018BeamformingMicBF.BF_ZONE_2 == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_ZONE_2 &&
                _TIMP018BeamformingMicBF.BF_ZONE_3 == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_ZONE_3 &&
                _TIMP018BeamformingMicBF.BF_ZONE_4 == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_ZONE_4 &&
                _TIMP018BeamformingMicBF.BF_ZONE_5 == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_ZONE_5 &&
                _TIMP018BeamformingMicBF.BF_ZONE_6 == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_ZONE_6 &&
                _TIMP018BeamformingMicBF.BF_NAME == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_NAME &&
                _TIMP018BeamformingMicBF.BF_MUTE_ON == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_MUTE_ON &&
                _TIMP018BeamformingMicBF.BF_MUTE_OFF == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_MUTE_OFF &&
                _TIMP018BeamformingMicBF.BF_SER_NUMBER == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_SER_NUMBER &&
                _TIMP018BeamformingMicBF.BF_PCB_NUMBER == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_PCB_NUMBER &&
                _TIMP018BeamformingMicBF.BF_MDO_VERSION == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_MDO_VERSION &&
                _TIMP018BeamformingMicBF.BF_MC_VERSION == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_MC_VERSION &&
                _TIMP018BeamformingMicBF.BF_FPGA_VERSION == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.BF_FPGA_VERSION &&
                _TIMP018BeamformingMicBF.ID == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.ID &&
                _TIMP018BeamformingMicBF.RmrLabel == ((CTIMP018BeamformingMicBF)other)._TIMP018BeamformingMicBF.RmrLabel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Public method to validate this block class values against thier minimums... etc.
        /// </summary>
        /// <returns>
        /// Returns true if at least one member value satisfies its min/max value constraints.
        /// </returns>
        /// <remarks>
        /// The steps here are: iterate thru the struct members and validate each property's value.
        /// </remarks>
        public virtual bool IsValid()
        {
            return (IsValidBF_BF_LED(_TIMP018BeamformingMicBF.BF_BF_LED) ||
                    IsValidBF_DIR(_TIMP018BeamformingMicBF.BF_DIR) ||
                    IsValidBF_DIR_ENABLE(_TIMP018BeamformingMicBF.BF_DIR_ENABLE) ||
                    IsValidBF_BF_MODE(_TIMP018BeamformingMicBF.BF_BF_MODE) ||
                    IsValidBF_ZONE_1(_TIMP018BeamformingMicBF.BF_ZONE_1) ||
                    IsValidBF_ZONE_2(_TIMP018BeamformingMicBF.BF_ZONE_2) ||
                    IsValidBF_ZONE_3(_TIMP018BeamformingMicBF.BF_ZONE_3) ||
                    IsValidBF_ZONE_4(_TIMP018BeamformingMicBF.BF_ZONE_4) ||
                    IsValidBF_ZONE_5(_TIMP018BeamformingMicBF.BF_ZONE_5) ||
                    IsValidBF_ZONE_6(_TIMP018BeamformingMicBF.BF_ZONE_6) ||
                    IsValidBF_NAME(_TIMP018BeamformingMicBF.BF_NAME) ||
                    IsValidBF_MUTE_ON(_TIMP018BeamformingMicBF.BF_MUTE_ON) ||
                    IsValidBF_MUTE_OFF(_TIMP018BeamformingMicBF.BF_MUTE_OFF) ||
                    IsValidBF_SER_NUMBER(_TIMP018BeamformingMicBF.BF_SER_NUMBER) ||
                    IsValidBF_PCB_NUMBER(_TIMP018BeamformingMicBF.BF_PCB_NUMBER) ||
                    IsValidBF_MDO_VERSION(_TIMP018BeamformingMicBF.BF_MDO_VERSION) ||
                    IsValidBF_MC_VERSION(_TIMP018BeamformingMicBF.BF_MC_VERSION) ||
                    IsValidBF_FPGA_VERSION(_TIMP018BeamformingMicBF.BF_FPGA_VERSION) ||
                    IsValidID(_TIMP018BeamformingMicBF.ID) ||
                    IsValidRmrLabel(_TIMP018BeamformingMicBF.RmrLabel));
        }



        public virtual void GetEPAConfigString(ref string configString)
        {
            // The header is the sub-block number 7 and the ID, each followed by a comma; for ID 5
            // it is "7,5,".
            string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Only parameters 1 to 13 are written. The serial, PCB and version fields and RmrLabel
        /// never appear in the config text. The literal parameter numbers must stay equal to the
        /// matching *_ParameterNumber constants, and the sub-block 7 must match the one checked in
        /// GetEPAMacroString.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the header, sub-block 7, the parameter number and the value, ended by
            // CR/LF. With header "7,5," and BF_DIR = 3, the second line is "7,5,7,2,3\r\n". The
            // text is appended, so whatever the caller already had in configString is kept.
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

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it and
            // has no trailing comma, e.g. "7,5" for ID 5.
            configString = string.Format("{0},{1}", (ushort)7, ID);
        }

        /// <summary>
        /// Builds "prefix,value" for one parameter; for example, prefix "M" with BF_DIR = 3 gives
        /// "M,3". Only sub-block 7 with parameter numbers 1 to 18 is handled, and any other
        /// combination leaves macrostring as the caller passed it.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string validationString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if(subBlockNumber == 7)
            {
                // The cases also cover parameters 14 to 18, which the config string leaves out.
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format ("{0},{1}", prefix, BF_BF_LED);
                        break; 
                    case 2:
                        macrostring = string.Format ("{0},{1}", prefix, BF_DIR);
                        break; 
                    case 3:
                        macrostring = string.Format ("{0},{1}", prefix, BF_DIR_ENABLE);
                        break; 
                    case 4:
                        macrostring = string.Format ("{0},{1}", prefix, BF_BF_MODE);
                        break; 
                    case 5:
                        macrostring = string.Format ("{0},{1}", prefix, BF_ZONE_1);
                        break; 
                    case 6:
                        macrostring = string.Format ("{0},{1}", prefix, BF_ZONE_2);
                        break; 
                    case 7:
                        macrostring = string.Format ("{0},{1}", prefix, BF_ZONE_3);
                        break; 
                    case 8:
                        macrostring = string.Format ("{0},{1}", prefix, BF_ZONE_4);
                        break; 
                    case 9:
                        macrostring = string.Format ("{0},{1}", prefix, BF_ZONE_5);
                        break; 
                    case 10:
                        macrostring = string.Format ("{0},{1}", prefix, BF_ZONE_6);
                        break; 
                    case 11:
                        macrostring = string.Format ("{0},{1}", prefix, BF_NAME);
                        break; 
                    case 12:
                        macrostring = string.Format ("{0},{1}", prefix, BF_MUTE_ON);
                        break; 
                    case 13:
                        macrostring = string.Format ("{0},{1}", prefix, BF_MUTE_OFF);
                        break; 
                    case 14:
                        macrostring = string.Format ("{0},{1}", prefix, BF_SER_NUMBER);
                        break; 
                    case 15:
                        macrostring = string.Format ("{0},{1}", prefix, BF_PCB_NUMBER);
                        break; 
                    case 16:
                        macrostring = string.Format ("{0},{1}", prefix, BF_MDO_VERSION);
                        break; 
                    case 17:
                        macrostring = string.Format ("{0},{1}", prefix, BF_MC_VERSION);
                        break; 
                    case 18:
                        macrostring = string.Format ("{0},{1}", prefix, BF_FPGA_VERSION);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed widths. The ten numeric fields at 3 each give 30, and the text
            // fields give 65 + 200 + 200 + 13 + 13 + 16 + 16 + 18 = 541, so the result is "571".
            // ID adds 0 and RmrLabel is not counted, matching that neither appears in the command
            // payload.
            uint totalPayloadLength = BF_BF_LED_MaxParameterSize + BF_DIR_MaxParameterSize + BF_DIR_ENABLE_MaxParameterSize + BF_BF_MODE_MaxParameterSize + BF_ZONE_1_MaxParameterSize + BF_ZONE_2_MaxParameterSize + BF_ZONE_3_MaxParameterSize + BF_ZONE_4_MaxParameterSize + BF_ZONE_5_MaxParameterSize + BF_ZONE_6_MaxParameterSize + BF_NAME_MaxParameterSize + BF_MUTE_ON_MaxParameterSize + BF_MUTE_OFF_MaxParameterSize + BF_SER_NUMBER_MaxParameterSize + BF_PCB_NUMBER_MaxParameterSize + BF_MDO_VERSION_MaxParameterSize + BF_MC_VERSION_MaxParameterSize + BF_FPGA_VERSION_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format ("{0}", totalPayloadLength);
        }

        /// <summary>
        /// Appends to payload in parameter order 1 to 18; ID and RmrLabel are not written. Numeric
        /// fields pass their 3-character width and their current digit count to C1Packet, and the
        /// text fields follow padded with NUL to their widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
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
            payload += BF_NAME.PadRight((int)BF_NAME_MaxParameterSize, '\0');
            payload += BF_MUTE_ON.PadRight((int)BF_MUTE_ON_MaxParameterSize, '\0');
            payload += BF_MUTE_OFF.PadRight((int)BF_MUTE_OFF_MaxParameterSize, '\0');
            payload += BF_SER_NUMBER.PadRight((int)BF_SER_NUMBER_MaxParameterSize, '\0');
            payload += BF_PCB_NUMBER.PadRight((int)BF_PCB_NUMBER_MaxParameterSize, '\0');
            payload += BF_MDO_VERSION.PadRight((int)BF_MDO_VERSION_MaxParameterSize, '\0');
            payload += BF_MC_VERSION.PadRight((int)BF_MC_VERSION_MaxParameterSize, '\0');
            payload += BF_FPGA_VERSION.PadRight((int)BF_FPGA_VERSION_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields must be read in the same order GetEPACommandPayload writes them. The numeric
            // reads advance indexIntoPayload through the ref argument, and the text reads advance
            // it by hand below.
            Int32 indexIntoPayload = 0;
            // A decoded value above 255 makes Convert.ToByte throw OverflowException. A value that
            // fits a byte but exceeds the field's maximum is clamped by the setter, not rejected.
            BF_BF_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_BF_LED_MaxParameterSize));
            BF_DIR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_DIR_MaxParameterSize));
            BF_DIR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_DIR_ENABLE_MaxParameterSize));
            BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_BF_MODE_MaxParameterSize));
            BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_ZONE_1_MaxParameterSize));
            BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_ZONE_2_MaxParameterSize));
            BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_ZONE_3_MaxParameterSize));
            BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_ZONE_4_MaxParameterSize));
            BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_ZONE_5_MaxParameterSize));
            BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, BF_ZONE_6_MaxParameterSize));
            // Each text field is read as a fixed-width slot of its MaxParameterSize characters, so
            // the read width always equals the validator's limit and the setter accepts it. NUL
            // characters are trimmed from both ends. If the payload ends before a slot does,
            // Substring throws ArgumentOutOfRangeException, and the fields already assigned
            // earlier in this method keep their new values.
            BF_NAME = payload.Substring(indexIntoPayload, (int)BF_NAME_MaxParameterSize).Trim('\0');
            indexIntoPayload += (int)BF_NAME_MaxParameterSize;
            BF_MUTE_ON = payload.Substring(indexIntoPayload, (int)BF_MUTE_ON_MaxParameterSize).Trim('\0');
            indexIntoPayload += (int)BF_MUTE_ON_MaxParameterSize;
            BF_MUTE_OFF = payload.Substring(indexIntoPayload, (int)BF_MUTE_OFF_MaxParameterSize).Trim('\0');
            indexIntoPayload += (int)BF_MUTE_OFF_MaxParameterSize;
            BF_SER_NUMBER = payload.Substring(indexIntoPayload, (int)BF_SER_NUMBER_MaxParameterSize).Trim('\0');
            indexIntoPayload += (int)BF_SER_NUMBER_MaxParameterSize;
            BF_PCB_NUMBER = payload.Substring(indexIntoPayload, (int)BF_PCB_NUMBER_MaxParameterSize).Trim('\0');
            indexIntoPayload += (int)BF_PCB_NUMBER_MaxParameterSize;
            BF_MDO_VERSION = payload.Substring(indexIntoPayload, (int)BF_MDO_VERSION_MaxParameterSize).Trim('\0');
            indexIntoPayload += (int)BF_MDO_VERSION_MaxParameterSize;
            BF_MC_VERSION = payload.Substring(indexIntoPayload, (int)BF_MC_VERSION_MaxParameterSize).Trim('\0');
            indexIntoPayload += (int)BF_MC_VERSION_MaxParameterSize;
            BF_FPGA_VERSION = payload.Substring(indexIntoPayload, (int)BF_FPGA_VERSION_MaxParameterSize).Trim('\0');
            indexIntoPayload += (int)BF_FPGA_VERSION_MaxParameterSize;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Protected method used to determine if BF_BF_LED is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_BF_LED(byte bf_bf_led)
        {
            bool isValid = true;
            // Accepts 0 to 2 inclusive.
            if (bf_bf_led < 0 || bf_bf_led > 2)
            {
                isValid = false;
            }
            else if ((bf_bf_led % 1) != 0 && bf_bf_led!=2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_DIR is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_DIR(byte bf_dir)
        {
            bool isValid = true;
            // Accepts 0 to 7 inclusive.
            if (bf_dir < 0 || bf_dir > 7)
            {
                isValid = false;
            }
            else if ((bf_dir % 1) != 0 && bf_dir!=7)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_DIR_ENABLE is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_DIR_ENABLE(byte bf_dir_enable)
        {
            bool isValid = true;
            if (bf_dir_enable < 0 || bf_dir_enable > 2)
            {
                isValid = false;
            }
            else if ((bf_dir_enable % 1) != 0 && bf_dir_enable!=2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_BF_MODE is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_BF_MODE(byte bf_bf_mode)
        {
            bool isValid = true;
            // Accepts 1 to 4 inclusive; 0 is outside the range for this field.
            if (bf_bf_mode < 1 || bf_bf_mode > 4)
            {
                isValid = false;
            }
            else if ((bf_bf_mode-1) % 1 != 0 && bf_bf_mode!=4)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_ZONE_1 is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_ZONE_1(byte bf_zone_1)
        {
            bool isValid = true;
            if (bf_zone_1 < 0 || bf_zone_1 > 2)
            {
                isValid = false;
            }
            else if ((bf_zone_1 % 1) != 0 && bf_zone_1!=2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_ZONE_2 is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_ZONE_2(byte bf_zone_2)
        {
            bool isValid = true;
            if (bf_zone_2 < 0 || bf_zone_2 > 2)
            {
                isValid = false;
            }
            else if ((bf_zone_2 % 1) != 0 && bf_zone_2!=2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_ZONE_3 is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_ZONE_3(byte bf_zone_3)
        {
            bool isValid = true;
            if (bf_zone_3 < 0 || bf_zone_3 > 2)
            {
                isValid = false;
            }
            else if ((bf_zone_3 % 1) != 0 && bf_zone_3!=2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_ZONE_4 is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_ZONE_4(byte bf_zone_4)
        {
            bool isValid = true;
            if (bf_zone_4 < 0 || bf_zone_4 > 2)
            {
                isValid = false;
            }
            else if ((bf_zone_4 % 1) != 0 && bf_zone_4!=2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_ZONE_5 is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_ZONE_5(byte bf_zone_5)
        {
            bool isValid = true;
            if (bf_zone_5 < 0 || bf_zone_5 > 2)
            {
                isValid = false;
            }
            else if ((bf_zone_5 % 1) != 0 && bf_zone_5!=2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_ZONE_6 is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_ZONE_6(byte bf_zone_6)
        {
            bool isValid = true;
            if (bf_zone_6 < 0 || bf_zone_6 > 2)
            {
                isValid = false;
            }
            else if ((bf_zone_6 % 1) != 0 && bf_zone_6!=2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_NAME is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_NAME(string bf_name)
        {
            bool isValid = true;
            // Null is rejected. Length is counted in UTF-16 characters against the same 65 used as
            // BF_NAME_MaxParameterSize; the two must change together because SetEPACommandPayload
            // reads exactly that many characters.
            if (bf_name == null || bf_name.Length < 0 || bf_name.Length > 65)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_MUTE_ON is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_MUTE_ON(string bf_mute_on)
        {
            bool isValid = true;
            if (bf_mute_on == null || bf_mute_on.Length < 0 || bf_mute_on.Length > 200)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_MUTE_OFF is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_MUTE_OFF(string bf_mute_off)
        {
            bool isValid = true;
            if (bf_mute_off == null || bf_mute_off.Length < 0 || bf_mute_off.Length > 200)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_SER_NUMBER is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_SER_NUMBER(string bf_ser_number)
        {
            bool isValid = true;
            if (bf_ser_number == null || bf_ser_number.Length < 0 || bf_ser_number.Length > 13)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_PCB_NUMBER is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_PCB_NUMBER(string bf_pcb_number)
        {
            bool isValid = true;
            if (bf_pcb_number == null || bf_pcb_number.Length < 0 || bf_pcb_number.Length > 13)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_MDO_VERSION is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_MDO_VERSION(string bf_mdo_version)
        {
            bool isValid = true;
            if (bf_mdo_version == null || bf_mdo_version.Length < 0 || bf_mdo_version.Length > 16)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_MC_VERSION is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_MC_VERSION(string bf_mc_version)
        {
            bool isValid = true;
            if (bf_mc_version == null || bf_mc_version.Length < 0 || bf_mc_version.Length > 16)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if BF_FPGA_VERSION is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidBF_FPGA_VERSION(string bf_fpga_version)
        {
            bool isValid = true;
            if (bf_fpga_version == null || bf_fpga_version.Length < 0 || bf_fpga_version.Length > 18)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if ID is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // The upper bound matches the clamp in the ID setter.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && id!=4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Protected method used to determine if RmrLabel is valid based on its Max/Min values and its C1Type/ActualSize.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // The 255 limit is not tied to RmrLabel_MaxParameterSize, which is 0 because RmrLabel
            // is not part of the payload.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event triggered when the value of a property is changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected method used to trigger the OnPropertyChanged event whenever a property value is set.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events go out only when a handler is attached and _SendNotification is set. The name
            // passed must match the property name for bindings to pick the change up.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #endregion
    }
}
