/*
 * Holds one set of beamforming-microphone settings in a private packed struct and exposes each
 * field as a property that clamps or checks input and raises PropertyChanged when it accepts a
 * value. Static properties give each field a parameter number, a fixed width and a property ID,
 * and those numbers link the setters to the text formats built lower down. Settings leave through
 * config lines, macro strings and a fixed-width command payload, and come back through
 * SetEPACommandPayload, which reads the same widths in the same order. Defaults, copies and
 * payload decoding all assign through the public setters, so they get the same clamping and checks
 * as outside callers.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Property-bag wrapper around the private struct below; callers read and write settings only
    /// through the properties, and listeners learn of accepted changes through the PropertyChanged
    /// event declared at the bottom.
    /// </summary>
    public class CTIMP014BeamformingMicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 puts the ten byte fields side by side with no padding,
        /// followed by eight strings, the UInt32 ID and RmrLabel; every property getter and setter
        /// in this class reads or writes this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP014BeamformingMicBF
        {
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
            public string BF_NAME;
            public string BF_MUTE_ON;
            public string BF_MUTE_OFF;
            public string BF_SER_NUMBER;
            public string BF_PCB_NUMBER;
            public string BF_MDO_VERSION;
            public string BF_MC_VERSION;
            public string BF_FPGA_VERSION;
            public UInt32 ID;
            public string RmrLabel;
        };
        /// <summary>
        /// Single backing store for all twenty values; Equals compares these fields directly, and
        /// the property setters are the only code after construction that writes them.
        /// </summary>
        STIMP014BeamformingMicBF _TIMP014BeamformingMicBF;

        /// <summary>
        /// OnPropertyChanged raises events only while this flag is true; it starts true and nothing
        /// shown here clears it.
        /// </summary>
        bool _SendNotification = true;

        /// <summary>
        /// Default constructor: fills every string slot, then applies the default values through
        /// the setters.
        /// </summary>
        public CTIMP014BeamformingMicBF()
        {
            // The struct's string fields start out null; these assignments give all nine of them
            // an empty value directly, without going through a setter or raising an event.
            _TIMP014BeamformingMicBF.BF_NAME = string.Empty;
            _TIMP014BeamformingMicBF.BF_MUTE_ON = string.Empty;
            _TIMP014BeamformingMicBF.BF_MUTE_OFF = string.Empty;
            _TIMP014BeamformingMicBF.BF_SER_NUMBER = string.Empty;
            _TIMP014BeamformingMicBF.BF_PCB_NUMBER = string.Empty;
            _TIMP014BeamformingMicBF.BF_MDO_VERSION = string.Empty;
            _TIMP014BeamformingMicBF.BF_MC_VERSION = string.Empty;
            _TIMP014BeamformingMicBF.BF_FPGA_VERSION = string.Empty;
            _TIMP014BeamformingMicBF.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so a derived class's override runs here, before that
            // derived class's own constructor body; no listener can be attached yet, so no events
            // reach anyone.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first sets defaults, then every value is copied from the source
        /// through the setters.
        /// </summary>
        public CTIMP014BeamformingMicBF(
            CTIMP014BeamformingMicBF timp014beamformingmicbf)
            : this()
        {
            // A null source makes SetValues throw NullReferenceException on its first read.
            SetValues(timp014beamformingmicbf);
        }

        ~CTIMP014BeamformingMicBF()
        {
        }

        #region Property Definitions

        /// <summary>
        /// Byte setting whose accepted range is 0 to 2.
        /// </summary>
        public byte BF_BF_LED 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_BF_LED; 
            } 
            set 
            {
                // Values above the range are pulled down to the top instead of being refused, so
                // setting 200 stores 2.
                byte val = (byte) value;
                if (val > 2) { val = 2; }
                if (val < 0) { val = 0; }

                // After clamping the value is always within 0 to 2, so this check passes and the
                // value is stored.
                if (IsValidBF_BF_LED(val))
                {
                    _TIMP014BeamformingMicBF.BF_BF_LED = val;
                    // The event fires on every accepted assignment, even when the new value equals
                    // the old one.
                    OnPropertyChanged("BF_BF_LED");
                }
            }
        }

        /// <summary>
        /// Byte setting whose accepted range is 0 to 7.
        /// </summary>
        public byte BF_DIR 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_DIR; 
            } 
            set 
            {
                byte val = (byte) value;
                // Example: assigning 9 stores 7 and raises PropertyChanged with the name BF_DIR.
                if (val > 7) { val = 7; }
                if (val < 0) { val = 0; }

                if (IsValidBF_DIR(val))
                {
                    _TIMP014BeamformingMicBF.BF_DIR = val;
                    OnPropertyChanged("BF_DIR");
                }
            }
        }

        /// <summary>
        /// Byte setting whose accepted range is 0 to 2, clamped the same way as BF_BF_LED.
        /// </summary>
        public byte BF_DIR_ENABLE 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_DIR_ENABLE; 
            } 
            set 
            {
                byte val = (byte) value;
                if (val > 2) { val = 2; }
                if (val < 0) { val = 0; }

                if (IsValidBF_DIR_ENABLE(val))
                {
                    _TIMP014BeamformingMicBF.BF_DIR_ENABLE = val;
                    OnPropertyChanged("BF_DIR_ENABLE");
                }
            }
        }

        /// <summary>
        /// Byte setting whose accepted range is 1 to 4; unlike the other byte settings, its lower
        /// bound is 1.
        /// </summary>
        public byte BF_BF_MODE 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_BF_MODE; 
            } 
            set 
            {
                byte val = (byte) value;
                if (val > 4) { val = 4; }
                // Zero is raised to 1 here, so assigning 0 stores 1, and 9 stores 4;
                // SetDefaultValues uses 1 as well.
                if (val < 1) { val = 1; }

                if (IsValidBF_BF_MODE(val))
                {
                    _TIMP014BeamformingMicBF.BF_BF_MODE = val;
                    OnPropertyChanged("BF_BF_MODE");
                }
            }
        }

        /// <summary>
        /// First of six zone settings that share one pattern: range 0 to 2, values above 2 stored
        /// as 2, each with its own validator and event name.
        /// </summary>
        public byte BF_ZONE_1 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_ZONE_1; 
            } 
            set 
            {
                byte val = (byte) value;
                if (val > 2) { val = 2; }
                if (val < 0) { val = 0; }

                if (IsValidBF_ZONE_1(val))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_1 = val;
                    OnPropertyChanged("BF_ZONE_1");
                }
            }
        }

        /// <summary>
        /// Same 0 to 2 clamping and event as BF_ZONE_1, stored in its own struct slot.
        /// </summary>
        public byte BF_ZONE_2 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_ZONE_2; 
            } 
            set 
            {
                byte val = (byte) value;
                if (val > 2) { val = 2; }
                if (val < 0) { val = 0; }

                if (IsValidBF_ZONE_2(val))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_2 = val;
                    OnPropertyChanged("BF_ZONE_2");
                }
            }
        }

        /// <summary>
        /// Same 0 to 2 clamping and event as BF_ZONE_1, stored in its own struct slot.
        /// </summary>
        public byte BF_ZONE_3 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_ZONE_3; 
            } 
            set 
            {
                byte val = (byte) value;
                if (val > 2) { val = 2; }
                if (val < 0) { val = 0; }

                if (IsValidBF_ZONE_3(val))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_3 = val;
                    OnPropertyChanged("BF_ZONE_3");
                }
            }
        }

        /// <summary>
        /// Same 0 to 2 clamping and event as BF_ZONE_1, stored in its own struct slot.
        /// </summary>
        public byte BF_ZONE_4 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_ZONE_4; 
            } 
            set 
            {
                byte val = (byte) value;
                if (val > 2) { val = 2; }
                if (val < 0) { val = 0; }

                if (IsValidBF_ZONE_4(val))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_4 = val;
                    OnPropertyChanged("BF_ZONE_4");
                }
            }
        }

        /// <summary>
        /// Same 0 to 2 clamping and event as BF_ZONE_1, stored in its own struct slot.
        /// </summary>
        public byte BF_ZONE_5 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_ZONE_5; 
            } 
            set 
            {
                byte val = (byte) value;
                if (val > 2) { val = 2; }
                if (val < 0) { val = 0; }

                if (IsValidBF_ZONE_5(val))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_5 = val;
                    OnPropertyChanged("BF_ZONE_5");
                }
            }
        }

        /// <summary>
        /// Last zone setting; it shares the 0 to 2 clamping and is the last byte field written to
        /// and read from the command payload.
        /// </summary>
        public byte BF_ZONE_6 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_ZONE_6; 
            } 
            set 
            {
                byte val = (byte) value;
                if (val > 2) { val = 2; }
                if (val < 0) { val = 0; }

                if (IsValidBF_ZONE_6(val))
                {
                    _TIMP014BeamformingMicBF.BF_ZONE_6 = val;
                    OnPropertyChanged("BF_ZONE_6");
                }
            }
        }

        /// <summary>
        /// Text setting with no clamping: null or text longer than 65 characters is dropped
        /// silently, the old value stays and no event fires; for example, a 66-character name
        /// leaves BF_NAME as it was.
        /// </summary>
        public string BF_NAME 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_NAME; 
            } 
            set 
            {
                string val = value;
                if (IsValidBF_NAME(val))
                {
                    _TIMP014BeamformingMicBF.BF_NAME = val;
                    OnPropertyChanged("BF_NAME");
                }
            }
        }

        /// <summary>
        /// Text setting limited to 200 characters; a longer or null value is ignored and no event
        /// fires.
        /// </summary>
        public string BF_MUTE_ON 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_MUTE_ON; 
            } 
            set 
            {
                string val = value;
                if (IsValidBF_MUTE_ON(val))
                {
                    _TIMP014BeamformingMicBF.BF_MUTE_ON = val;
                    OnPropertyChanged("BF_MUTE_ON");
                }
            }
        }

        /// <summary>
        /// Text setting limited to 200 characters, checked the same way as BF_MUTE_ON.
        /// </summary>
        public string BF_MUTE_OFF 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_MUTE_OFF; 
            } 
            set 
            {
                string val = value;
                if (IsValidBF_MUTE_OFF(val))
                {
                    _TIMP014BeamformingMicBF.BF_MUTE_OFF = val;
                    OnPropertyChanged("BF_MUTE_OFF");
                }
            }
        }

        /// <summary>
        /// Text setting limited to 13 characters, the same as its payload width.
        /// </summary>
        public string BF_SER_NUMBER 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_SER_NUMBER; 
            } 
            set 
            {
                string val = value;
                if (IsValidBF_SER_NUMBER(val))
                {
                    _TIMP014BeamformingMicBF.BF_SER_NUMBER = val;
                    OnPropertyChanged("BF_SER_NUMBER");
                }
            }
        }

        /// <summary>
        /// Text setting limited to 13 characters, the same as its payload width.
        /// </summary>
        public string BF_PCB_NUMBER 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_PCB_NUMBER; 
            } 
            set 
            {
                string val = value;
                if (IsValidBF_PCB_NUMBER(val))
                {
                    _TIMP014BeamformingMicBF.BF_PCB_NUMBER = val;
                    OnPropertyChanged("BF_PCB_NUMBER");
                }
            }
        }

        /// <summary>
        /// Text setting limited to 16 characters, the same as its payload width.
        /// </summary>
        public string BF_MDO_VERSION 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_MDO_VERSION; 
            } 
            set 
            {
                string val = value;
                if (IsValidBF_MDO_VERSION(val))
                {
                    _TIMP014BeamformingMicBF.BF_MDO_VERSION = val;
                    OnPropertyChanged("BF_MDO_VERSION");
                }
            }
        }

        /// <summary>
        /// Text setting limited to 16 characters, the same as its payload width.
        /// </summary>
        public string BF_MC_VERSION 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_MC_VERSION; 
            } 
            set 
            {
                string val = value;
                if (IsValidBF_MC_VERSION(val))
                {
                    _TIMP014BeamformingMicBF.BF_MC_VERSION = val;
                    OnPropertyChanged("BF_MC_VERSION");
                }
            }
        }

        /// <summary>
        /// Text setting limited to 18 characters; it is the last field in the command payload.
        /// </summary>
        public string BF_FPGA_VERSION 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.BF_FPGA_VERSION; 
            } 
            set 
            {
                string val = value;
                if (IsValidBF_FPGA_VERSION(val))
                {
                    _TIMP014BeamformingMicBF.BF_FPGA_VERSION = val;
                    OnPropertyChanged("BF_FPGA_VERSION");
                }
            }
        }

        /// <summary>
        /// Numeric identifier that also forms the prefix of config lines and group strings; it is
        /// not part of the command payload.
        /// </summary>
        public UInt32 ID 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.ID; 
            } 
            set 
            {
                UInt32 val = value;
                // Values above 4294967040 are lowered to it, so assigning 4294967295 stores
                // 4294967040.
                if (val > 4294967040) { val = (UInt32) 4294967040; }
                if (val < 0) { val = (UInt32) 0; }

                if (IsValidID(val))
                {
                    _TIMP014BeamformingMicBF.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Text setting limited to 255 characters; it takes part in Equals and copying but is not
        /// written to any config line, macro string or payload.
        /// </summary>
        public string RmrLabel 
        { 
            get 
            { 
                return _TIMP014BeamformingMicBF.RmrLabel; 
            } 
            set 
            {
                string val = value;
                if (IsValidRmrLabel(val))
                {
                    _TIMP014BeamformingMicBF.RmrLabel = val;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }





        /// <summary>
        /// Parameter number 1 is the same number used for BF_BF_LED in the config line and in the
        /// macro switch; the eighteen BF fields run from 1 to 18 in declaration order.
        /// </summary>
        public static UInt32 BF_BF_LED_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width 3 is passed to C1Packet when BF_BF_LED is encoded and decoded, and is added into
        /// GetEPAPayloadLength; all ten byte fields use 3.
        /// </summary>
        public static UInt32 BF_BF_LED_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Property IDs for the eighteen BF fields run without gaps from 312 to 329 in the same
        /// order as their parameter numbers.
        /// </summary>
        public static UInt32 BF_BF_LED_PropertyID
        {
            get
            {
                return 312;
            }
        }

        /// <summary>
        /// Parameter number 2, used for BF_DIR in the config line and macro switch.
        /// </summary>
        public static UInt32 BF_DIR_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static UInt32 BF_DIR_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_DIR_PropertyID
        {
            get
            {
                return 313;
            }
        }

        /// <summary>
        /// Parameter number 3, used for BF_DIR_ENABLE in the config line and macro switch.
        /// </summary>
        public static UInt32 BF_DIR_ENABLE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_DIR_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_DIR_ENABLE_PropertyID
        {
            get
            {
                return 314;
            }
        }

        /// <summary>
        /// Parameter number 4, used for BF_BF_MODE in the config line and macro switch.
        /// </summary>
        public static UInt32 BF_BF_MODE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static UInt32 BF_BF_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_BF_MODE_PropertyID
        {
            get
            {
                return 315;
            }
        }

        /// <summary>
        /// Zones 1 to 6 take parameter numbers 5 to 10 and property IDs 316 to 321.
        /// </summary>
        public static UInt32 BF_ZONE_1_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static UInt32 BF_ZONE_1_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_ZONE_1_PropertyID
        {
            get
            {
                return 316;
            }
        }

        public static UInt32 BF_ZONE_2_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static UInt32 BF_ZONE_2_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_ZONE_2_PropertyID
        {
            get
            {
                return 317;
            }
        }

        public static UInt32 BF_ZONE_3_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 BF_ZONE_3_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_ZONE_3_PropertyID
        {
            get
            {
                return 318;
            }
        }

        public static UInt32 BF_ZONE_4_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        public static UInt32 BF_ZONE_4_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_ZONE_4_PropertyID
        {
            get
            {
                return 319;
            }
        }

        public static UInt32 BF_ZONE_5_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        public static UInt32 BF_ZONE_5_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_ZONE_5_PropertyID
        {
            get
            {
                return 320;
            }
        }

        public static UInt32 BF_ZONE_6_ParameterNumber
        {
            get
            {
                return 10;
            }
        }

        public static UInt32 BF_ZONE_6_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 BF_ZONE_6_PropertyID
        {
            get
            {
                return 321;
            }
        }

        /// <summary>
        /// Parameter number 11; the config line and macro case 11 print BF_NAME as-is.
        /// </summary>
        public static UInt32 BF_NAME_ParameterNumber
        {
            get
            {
                return 11;
            }
        }

        /// <summary>
        /// Width 65 matches the literals in PadRight, Substring and IsValidBF_NAME, so a change
        /// here needs the same change in those three places.
        /// </summary>
        public static UInt32 BF_NAME_MaxParameterSize
        {
            get
            {
                return 65;
            }
        }

        public static UInt32 BF_NAME_PropertyID
        {
            get
            {
                return 322;
            }
        }

        public static UInt32 BF_MUTE_ON_ParameterNumber
        {
            get
            {
                return 12;
            }
        }

        /// <summary>
        /// Width 200 matches the BF_MUTE_ON pad, read and validator literals.
        /// </summary>
        public static UInt32 BF_MUTE_ON_MaxParameterSize
        {
            get
            {
                return 200;
            }
        }

        public static UInt32 BF_MUTE_ON_PropertyID
        {
            get
            {
                return 323;
            }
        }

        public static UInt32 BF_MUTE_OFF_ParameterNumber
        {
            get
            {
                return 13;
            }
        }

        /// <summary>
        /// Width 200 matches the BF_MUTE_OFF pad, read and validator literals.
        /// </summary>
        public static UInt32 BF_MUTE_OFF_MaxParameterSize
        {
            get
            {
                return 200;
            }
        }

        public static UInt32 BF_MUTE_OFF_PropertyID
        {
            get
            {
                return 324;
            }
        }

        public static UInt32 BF_SER_NUMBER_ParameterNumber
        {
            get
            {
                return 14;
            }
        }

        /// <summary>
        /// Width 13 matches the BF_SER_NUMBER pad, read and validator literals.
        /// </summary>
        public static UInt32 BF_SER_NUMBER_MaxParameterSize
        {
            get
            {
                return 13;
            }
        }

        public static UInt32 BF_SER_NUMBER_PropertyID
        {
            get
            {
                return 325;
            }
        }

        public static UInt32 BF_PCB_NUMBER_ParameterNumber
        {
            get
            {
                return 15;
            }
        }

        /// <summary>
        /// Width 13 matches the BF_PCB_NUMBER pad, read and validator literals.
        /// </summary>
        public static UInt32 BF_PCB_NUMBER_MaxParameterSize
        {
            get
            {
                return 13;
            }
        }

        public static UInt32 BF_PCB_NUMBER_PropertyID
        {
            get
            {
                return 326;
            }
        }

        public static UInt32 BF_MDO_VERSION_ParameterNumber
        {
            get
            {
                return 16;
            }
        }

        /// <summary>
        /// Width 16 matches the BF_MDO_VERSION pad, read and validator literals.
        /// </summary>
        public static UInt32 BF_MDO_VERSION_MaxParameterSize
        {
            get
            {
                return 16;
            }
        }

        public static UInt32 BF_MDO_VERSION_PropertyID
        {
            get
            {
                return 327;
            }
        }

        public static UInt32 BF_MC_VERSION_ParameterNumber
        {
            get
            {
                return 17;
            }
        }

        /// <summary>
        /// Width 16 matches the BF_MC_VERSION pad, read and validator literals.
        /// </summary>
        public static UInt32 BF_MC_VERSION_MaxParameterSize
        {
            get
            {
                return 16;
            }
        }

        public static UInt32 BF_MC_VERSION_PropertyID
        {
            get
            {
                return 328;
            }
        }

        public static UInt32 BF_FPGA_VERSION_ParameterNumber
        {
            get
            {
                return 18;
            }
        }

        /// <summary>
        /// Width 18 matches the BF_FPGA_VERSION pad, read and validator literals.
        /// </summary>
        public static UInt32 BF_FPGA_VERSION_MaxParameterSize
        {
            get
            {
                return 18;
            }
        }

        public static UInt32 BF_FPGA_VERSION_PropertyID
        {
            get
            {
                return 329;
            }
        }

        /// <summary>
        /// ID has parameter number 0 and width 0, so it adds nothing to GetEPAPayloadLength and has
        /// no macro case.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The ID's property ID, 1041, lies outside the 312 to 329 block used by the BF fields.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }

        /// <summary>
        /// RmrLabel also has parameter number 0 and width 0, and GetEPAPayloadLength leaves it out
        /// of its sum entirely.
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }



        #endregion

        /// <summary>
        /// Resets all twenty values through their setters, so each assignment is clamped or checked
        /// and can raise PropertyChanged when a listener is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
                        // BF_BF_LED, BF_BF_MODE and all six zones start at 1; BF_DIR and
                        // BF_DIR_ENABLE start at 0.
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
                        // Empty strings pass every text validator, so each of these assignments is
                        // stored and overwrites any earlier text.
                        BF_NAME = "";
                        BF_MUTE_ON = "";
                        BF_MUTE_OFF = "";
                        BF_SER_NUMBER = "";
                        BF_PCB_NUMBER = "";
                        BF_MDO_VERSION = "";
                        BF_MC_VERSION = "";
                        BF_FPGA_VERSION = "";
                        // ID 0 is within range, so config lines built from a fresh object begin
                        // with the prefix "7,0,".
                        ID = 0;
                        RmrLabel = "";
        }

        /// <summary>
        /// Copies each value from the given instance through the setters in declaration order; the
        /// source's values already passed the same checks, so every copy is accepted and each
        /// raises an event.
        /// </summary>
        public void SetValues(CTIMP014BeamformingMicBF timp014beamformingmicbf)
        {
            BF_BF_LED = timp014beamformingmicbf.BF_BF_LED;
            BF_DIR = timp014beamformingmicbf.BF_DIR;
            BF_DIR_ENABLE = timp014beamformingmicbf.BF_DIR_ENABLE;
            BF_BF_MODE = timp014beamformingmicbf.BF_BF_MODE;
            BF_ZONE_1 = timp014beamformingmicbf.BF_ZONE_1;
            BF_ZONE_2 = timp014beamformingmicbf.BF_ZONE_2;
            BF_ZONE_3 = timp014beamformingmicbf.BF_ZONE_3;
            BF_ZONE_4 = timp014beamformingmicbf.BF_ZONE_4;
            BF_ZONE_5 = timp014beamformingmicbf.BF_ZONE_5;
            BF_ZONE_6 = timp014beamformingmicbf.BF_ZONE_6;
            BF_NAME = timp014beamformingmicbf.BF_NAME;
            BF_MUTE_ON = timp014beamformingmicbf.BF_MUTE_ON;
            BF_MUTE_OFF = timp014beamformingmicbf.BF_MUTE_OFF;
            BF_SER_NUMBER = timp014beamformingmicbf.BF_SER_NUMBER;
            BF_PCB_NUMBER = timp014beamformingmicbf.BF_PCB_NUMBER;
            BF_MDO_VERSION = timp014beamformingmicbf.BF_MDO_VERSION;
            BF_MC_VERSION = timp014beamformingmicbf.BF_MC_VERSION;
            BF_FPGA_VERSION = timp014beamformingmicbf.BF_FPGA_VERSION;
            ID = timp014beamformingmicbf.ID;
            RmrLabel = timp014beamformingmicbf.RmrLabel;
        }

        /// <summary>
        /// Value equality over all twenty struct fields, read directly rather than through the
        /// getters; strings are compared with ==, which compares content, and a null or
        /// non-matching type fails the is test and returns false.
        /// </summary>
        public override bool  Equals(object other)
        {
            return (other is CTIMP014BeamformingMicBF)
                   
            &&              (_TIMP014BeamformingMicBF.BF_BF_LED == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_BF_LED)
              &&              (_TIMP014BeamformingMicBF.BF_DIR == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_DIR)
              &&              (_TIMP014BeamformingMicBF.BF_DIR_ENABLE == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_DIR_ENABLE)
              &&              (_TIMP014BeamformingMicBF.BF_BF_MODE == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_BF_MODE)
              &&              (_TIMP014BeamformingMicBF.BF_ZONE_1 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_1)
              &&              (_TIMP014BeamformingMicBF.BF_ZONE_2 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_2)
              &&              (_TIMP014BeamformingMicBF.BF_ZONE_3 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_3)
              &&              (_TIMP014BeamformingMicBF.BF_ZONE_4 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_4)
              &&              (_TIMP014BeamformingMicBF.BF_ZONE_5 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_5)
              &&              (_TIMP014BeamformingMicBF.BF_ZONE_6 == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_ZONE_6)
              &&              (_TIMP014BeamformingMicBF.BF_NAME == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_NAME)
              &&              (_TIMP014BeamformingMicBF.BF_MUTE_ON == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_MUTE_ON)
              &&              (_TIMP014BeamformingMicBF.BF_MUTE_OFF == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_MUTE_OFF)
              &&              (_TIMP014BeamformingMicBF.BF_SER_NUMBER == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_SER_NUMBER)
              &&              (_TIMP014BeamformingMicBF.BF_PCB_NUMBER == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_PCB_NUMBER)
              &&              (_TIMP014BeamformingMicBF.BF_MDO_VERSION == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_MDO_VERSION)
              &&              (_TIMP014BeamformingMicBF.BF_MC_VERSION == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_MC_VERSION)
              &&              (_TIMP014BeamformingMicBF.BF_FPGA_VERSION == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.BF_FPGA_VERSION)
              &&              (_TIMP014BeamformingMicBF.ID == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.ID)
              &&              (_TIMP014BeamformingMicBF.RmrLabel == ((CTIMP014BeamformingMicBF)other)._TIMP014BeamformingMicBF.RmrLabel)
              ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

#region IsValid functions
        public virtual bool IsValid()
        {
            return (
            
                IsValidBF_BF_LED(_TIMP014BeamformingMicBF.BF_BF_LED)
                || 
                
                IsValidBF_DIR(_TIMP014BeamformingMicBF.BF_DIR)
                || 
                
                IsValidBF_DIR_ENABLE(_TIMP014BeamformingMicBF.BF_DIR_ENABLE)
                || 
                
                IsValidBF_BF_MODE(_TIMP014BeamformingMicBF.BF_BF_MODE)
                || 
                
                IsValidBF_ZONE_1(_TIMP014BeamformingMicBF.BF_ZONE_1)
                || 
                
                IsValidBF_ZONE_2(_TIMP014BeamformingMicBF.BF_ZONE_2)
                || 
                
                IsValidBF_ZONE_3(_TIMP014BeamformingMicBF.BF_ZONE_3)
                || 
                
                IsValidBF_ZONE_4(_TIMP014BeamformingMicBF.BF_ZONE_4)
                || 
                
                IsValidBF_ZONE_5(_TIMP014BeamformingMicBF.BF_ZONE_5)
                || 
                
                IsValidBF_ZONE_6(_TIMP014BeamformingMicBF.BF_ZONE_6)
                || 
                
                IsValidBF_NAME(_TIMP014BeamformingMicBF.BF_NAME)
                || 
                
                IsValidBF_MUTE_ON(_TIMP014BeamformingMicBF.BF_MUTE_ON)
                || 
                
                IsValidBF_MUTE_OFF(_TIMP014BeamformingMicBF.BF_MUTE_OFF)
                || 
                
                IsValidBF_SER_NUMBER(_TIMP014BeamformingMicBF.BF_SER_NUMBER)
                || 
                
                IsValidBF_PCB_NUMBER(_TIMP014BeamformingMicBF.BF_PCB_NUMBER)
                || 
                
                IsValidBF_MDO_VERSION(_TIMP014BeamformingMicBF.BF_MDO_VERSION)
                || 
                
                IsValidBF_MC_VERSION(_TIMP014BeamformingMicBF.BF_MC_VERSION)
                || 
                
                IsValidBF_FPGA_VERSION(_TIMP014BeamformingMicBF.BF_FPGA_VERSION)
                || 
                
                IsValidID(_TIMP014BeamformingMicBF.ID)
                || 
                
                IsValidRmrLabel(_TIMP014BeamformingMicBF.RmrLabel)
                
            );
        }
#endregion

#region Get_EPAConfigString
        /// <summary>
        /// Builds the line prefix from the fixed sub-block number 7 and the ID, then appends the
        /// parameter lines to configString.
        /// </summary>
        public virtual void GetEPAConfigString(
             ref string configString)
        {
            // Example: with ID 5 the prefix is "7,5,".
            string configBeginning = string.Format("{0},{1},", 7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString without clearing it, writing one CRLF-terminated line for each
        /// parameter 1 to 13 in the form prefix, sub-block 7, parameter number and value.
        /// </summary>
        public virtual void GetEPAConfigString(
             string configBeginning, 
            ref string configString)
        {
            // With prefix "7,5," and BF_BF_LED 1 this appends "7,5,7,1,1\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,1, BF_BF_LED);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,2, BF_DIR);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,3, BF_DIR_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,4, BF_BF_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,5, BF_ZONE_1);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,6, BF_ZONE_2);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,7, BF_ZONE_3);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,8, BF_ZONE_4);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,9, BF_ZONE_5);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,10, BF_ZONE_6);
            // Text values are inserted unchanged, so a BF_NAME of "Desk" gives
            // "7,5,7,11,Desk\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,11, BF_NAME);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,12, BF_MUTE_ON);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 7,13, BF_MUTE_OFF);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending; with ID 5
        /// the result is "7,5", with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(
            ref string configString)
        {
            configString = string.Format("{0},{1}", 7,
                ID);
        }
#endregion

        /// <summary>
        /// Sets macrostring to the prefix, a comma and the current value of the chosen parameter;
        /// for example, prefix "M", sub-block 7, parameter 2 and BF_DIR 3 give "M,3".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefixText = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 7 is handled; for any other sub-block, or a parameter outside 1 to
            // 18, macrostring keeps whatever the caller passed in.
            if (subBlockNumber == 7)
            {
                // Case numbers are the same as the *_ParameterNumber values, so parameters 14 to
                // 18 are reachable here even though the config line stops at 13.
                switch (parameterNumber)
                {
					case 1: { macrostring = string.Format("{0},{1}",prefix,BF_BF_LED); break; }
					case 2: { macrostring = string.Format("{0},{1}",prefix,BF_DIR); break; }
					case 3: { macrostring = string.Format("{0},{1}",prefix,BF_DIR_ENABLE); break; }
					case 4: { macrostring = string.Format("{0},{1}",prefix,BF_BF_MODE); break; }
					case 5: { macrostring = string.Format("{0},{1}",prefix,BF_ZONE_1); break; }
					case 6: { macrostring = string.Format("{0},{1}",prefix,BF_ZONE_2); break; }
					case 7: { macrostring = string.Format("{0},{1}",prefix,BF_ZONE_3); break; }
					case 8: { macrostring = string.Format("{0},{1}",prefix,BF_ZONE_4); break; }
					case 9: { macrostring = string.Format("{0},{1}",prefix,BF_ZONE_5); break; }
					case 10: { macrostring = string.Format("{0},{1}",prefix,BF_ZONE_6); break; }
					case 11: { macrostring = string.Format("{0},{1}",prefix,BF_NAME); break; }
					case 12: { macrostring = string.Format("{0},{1}",prefix,BF_MUTE_ON); break; }
					case 13: { macrostring = string.Format("{0},{1}",prefix,BF_MUTE_OFF); break; }
					case 14: { macrostring = string.Format("{0},{1}",prefix,BF_SER_NUMBER); break; }
					case 15: { macrostring = string.Format("{0},{1}",prefix,BF_PCB_NUMBER); break; }
					case 16: { macrostring = string.Format("{0},{1}",prefix,BF_MDO_VERSION); break; }
					case 17: { macrostring = string.Format("{0},{1}",prefix,BF_MC_VERSION); break; }
					case 18: { macrostring = string.Format("{0},{1}",prefix,BF_FPGA_VERSION); break; }
}
}
}

#region Get_EPAPayloadLength
		/// <summary>
		/// Reports the total payload width as decimal text by adding up the per-field widths.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
		    
			// Ten byte fields at 3 each give 30, and the texts add 65 + 200 + 200 + 13 + 13 + 16 +
			// 16 + 18 = 541, plus 0 for ID, so payloadLength becomes "571".
			UInt32 length = (UInt32)(BF_BF_LED_MaxParameterSize+BF_DIR_MaxParameterSize+BF_DIR_ENABLE_MaxParameterSize+
				BF_BF_MODE_MaxParameterSize+BF_ZONE_1_MaxParameterSize+BF_ZONE_2_MaxParameterSize+
				BF_ZONE_3_MaxParameterSize+BF_ZONE_4_MaxParameterSize+BF_ZONE_5_MaxParameterSize+
				BF_ZONE_6_MaxParameterSize+BF_NAME_MaxParameterSize+BF_MUTE_ON_MaxParameterSize+
				BF_MUTE_OFF_MaxParameterSize+BF_SER_NUMBER_MaxParameterSize+BF_PCB_NUMBER_MaxParameterSize+
				BF_MDO_VERSION_MaxParameterSize+BF_MC_VERSION_MaxParameterSize+BF_FPGA_VERSION_MaxParameterSize+
				ID_MaxParameterSize);
			// Overwrites payloadLength instead of appending to it.
			payloadLength = string.Format("{0}",length);
		}
#endregion

#region Get_EPACommandPayload
		/// <summary>
		/// Appends fields to payload in the fixed order that SetEPACommandPayload reads back and
		/// GetEPAPayloadLength adds up; reordering any one of the three breaks the round trip.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			// Each call gets the value, the field width and the digit count of the value's decimal
			// text; for BF_BF_MODE 4 that is width 3 and length 1.
			payload += C1Packet.ConvertNumberToString(BF_BF_LED, BF_BF_LED_MaxParameterSize, (BF_BF_LED).ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_DIR, BF_DIR_MaxParameterSize, (BF_DIR).ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_DIR_ENABLE, BF_DIR_ENABLE_MaxParameterSize, (BF_DIR_ENABLE).ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BF_MODE, BF_BF_MODE_MaxParameterSize, (BF_BF_MODE).ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_1, BF_ZONE_1_MaxParameterSize, (BF_ZONE_1).ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_2, BF_ZONE_2_MaxParameterSize, (BF_ZONE_2).ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_3, BF_ZONE_3_MaxParameterSize, (BF_ZONE_3).ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_4, BF_ZONE_4_MaxParameterSize, (BF_ZONE_4).ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_5, BF_ZONE_5_MaxParameterSize, (BF_ZONE_5).ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_6, BF_ZONE_6_MaxParameterSize, (BF_ZONE_6).ToString().Length);
			// The text fields are padded with NUL to their widths.
			payload += BF_NAME.PadRight(65, '\0');
			// PadRight never shortens a string, so the output stays at the fixed width only
			// because the setter rejects mute text longer than 200.
			payload += BF_MUTE_ON.PadRight(200, '\0');
			payload += BF_MUTE_OFF.PadRight(200, '\0');
			// Serial and PCB numbers both occupy 13 characters and are padded with NUL.
			payload += BF_SER_NUMBER.PadRight(13, '\0');
			payload += BF_PCB_NUMBER.PadRight(13, '\0');
			// The two 16-character version fields come next, padded with NUL.
			payload += BF_MDO_VERSION.PadRight(16, '\0');
			payload += BF_MC_VERSION.PadRight(16, '\0');
			// FPGA version closes the payload; ID and RmrLabel are not written.
			payload += BF_FPGA_VERSION.PadRight(18, '\0');
		}
#endregion

#region Set_EPACommandPayload
		/// <summary>
		/// Decodes a payload built by GetEPACommandPayload, assigning each field through its setter
		/// so byte values are clamped and text is checked again.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Shared cursor: it is passed by ref to each C1Packet read, and the text reads below
			// start wherever those reads leave it.
			int stringPosition = 0;
			// Convert.ToByte turns the decoded number into the byte that the setter expects; the
			// setter then clamps it to 0 to 2.
			BF_BF_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_BF_LED_MaxParameterSize));
			BF_DIR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_DIR_MaxParameterSize));
			BF_DIR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_DIR_ENABLE_MaxParameterSize));
			// A decoded BF_BF_MODE of 0 is stored as 1 by the setter.
			BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_BF_MODE_MaxParameterSize));
			BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_ZONE_1_MaxParameterSize));
			BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_ZONE_2_MaxParameterSize));
			BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_ZONE_3_MaxParameterSize));
			BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_ZONE_4_MaxParameterSize));
			BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_ZONE_5_MaxParameterSize));
			BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, BF_ZONE_6_MaxParameterSize));
			// Takes exactly 65 characters from the cursor and strips NUL from both ends; a payload
			// too short for this throws ArgumentOutOfRangeException, and fields assigned before
			// that keep their new values.
			BF_NAME = payload.Substring(stringPosition, 65).Trim('\0');
			// Moves the cursor past the whole fixed-width name, padding included, to the start of
			// BF_MUTE_ON.
			stringPosition+= 65;
			// After trimming, at most 200 characters remain, so the setter accepts the text.
			BF_MUTE_ON = payload.Substring(stringPosition, 200).Trim('\0');
			stringPosition+= 200;
			BF_MUTE_OFF = payload.Substring(stringPosition, 200).Trim('\0');
			stringPosition+= 200;
			// Serial number, then PCB number, each read as 13 characters and followed by a cursor
			// step of 13.
			BF_SER_NUMBER = payload.Substring(stringPosition, 13).Trim('\0');
			stringPosition+= 13;
			BF_PCB_NUMBER = payload.Substring(stringPosition, 13).Trim('\0');
			stringPosition+= 13;
			// The two version fields are 16 characters each, in the same order as they are
			// written.
			BF_MDO_VERSION = payload.Substring(stringPosition, 16).Trim('\0');
			stringPosition+= 16;
			BF_MC_VERSION = payload.Substring(stringPosition, 16).Trim('\0');
			stringPosition+= 16;
			BF_FPGA_VERSION = payload.Substring(stringPosition, 18).Trim('\0');
			// The last step leaves the cursor at the end of the fixed block; nothing reads past
			// it.
			stringPosition+= 18;

		}
#endregion
#region IsValid backing functions
/// <summary>
/// Returns false for values outside 0 to 2, such as 3, and true for 0, 1 or 2.
/// </summary>
protected bool IsValidBF_BF_LED(byte bf_bf_led)
{
    bool b_IsValidParam = true;
    if (bf_bf_led < 0 || bf_bf_led > 2)
    {
        b_IsValidParam = false;
    }
    else if ((bf_bf_led - 0) % 1 != 0 && bf_bf_led != 2)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Returns true for 0 to 7 and false for 8 and above.
/// </summary>
protected bool IsValidBF_DIR(byte bf_dir)
{
    bool b_IsValidParam = true;
    if (bf_dir < 0 || bf_dir > 7)
    {
        b_IsValidParam = false;
    }
    else if ((bf_dir - 0) % 1 != 0 && bf_dir != 7)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Returns true for 0 to 2, the same range as BF_BF_LED.
/// </summary>
protected bool IsValidBF_DIR_ENABLE(byte bf_dir_enable)
{
    bool b_IsValidParam = true;
    if (bf_dir_enable < 0 || bf_dir_enable > 2)
    {
        b_IsValidParam = false;
    }
    else if ((bf_dir_enable - 0) % 1 != 0 && bf_dir_enable != 2)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Returns false for 0 and for anything above 4, so only 1 to 4 pass.
/// </summary>
protected bool IsValidBF_BF_MODE(byte bf_bf_mode)
{
    bool b_IsValidParam = true;
    if (bf_bf_mode < 1 || bf_bf_mode > 4)
    {
        b_IsValidParam = false;
    }
    else if ((bf_bf_mode - 1) % 1 != 0 && bf_bf_mode != 4)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Zone validators accept 0 to 2; this one and the five below differ only in which field they
/// serve.
/// </summary>
protected bool IsValidBF_ZONE_1(byte bf_zone_1)
{
    bool b_IsValidParam = true;
    if (bf_zone_1 < 0 || bf_zone_1 > 2)
    {
        b_IsValidParam = false;
    }
    else if ((bf_zone_1 - 0) % 1 != 0 && bf_zone_1 != 2)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Accepts 0 to 2 for zone 2.
/// </summary>
protected bool IsValidBF_ZONE_2(byte bf_zone_2)
{
    bool b_IsValidParam = true;
    if (bf_zone_2 < 0 || bf_zone_2 > 2)
    {
        b_IsValidParam = false;
    }
    else if ((bf_zone_2 - 0) % 1 != 0 && bf_zone_2 != 2)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Accepts 0 to 2 for zone 3.
/// </summary>
protected bool IsValidBF_ZONE_3(byte bf_zone_3)
{
    bool b_IsValidParam = true;
    if (bf_zone_3 < 0 || bf_zone_3 > 2)
    {
        b_IsValidParam = false;
    }
    else if ((bf_zone_3 - 0) % 1 != 0 && bf_zone_3 != 2)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Accepts 0 to 2 for zone 4.
/// </summary>
protected bool IsValidBF_ZONE_4(byte bf_zone_4)
{
    bool b_IsValidParam = true;
    if (bf_zone_4 < 0 || bf_zone_4 > 2)
    {
        b_IsValidParam = false;
    }
    else if ((bf_zone_4 - 0) % 1 != 0 && bf_zone_4 != 2)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Accepts 0 to 2 for zone 5.
/// </summary>
protected bool IsValidBF_ZONE_5(byte bf_zone_5)
{
    bool b_IsValidParam = true;
    if (bf_zone_5 < 0 || bf_zone_5 > 2)
    {
        b_IsValidParam = false;
    }
    else if ((bf_zone_5 - 0) % 1 != 0 && bf_zone_5 != 2)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Accepts 0 to 2 for zone 6.
/// </summary>
protected bool IsValidBF_ZONE_6(byte bf_zone_6)
{
    bool b_IsValidParam = true;
    if (bf_zone_6 < 0 || bf_zone_6 > 2)
    {
        b_IsValidParam = false;
    }
    else if ((bf_zone_6 - 0) % 1 != 0 && bf_zone_6 != 2)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Null fails and so does text over 65 characters; an empty string passes.
/// </summary>
protected bool IsValidBF_NAME(string bf_name)
{
    bool b_IsValidParam = true;
    if (bf_name == null || bf_name.Length < 0 || bf_name.Length > 65)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Null or more than 200 characters fails; exactly 200 passes.
/// </summary>
protected bool IsValidBF_MUTE_ON(string bf_mute_on)
{
    bool b_IsValidParam = true;
    if (bf_mute_on == null || bf_mute_on.Length < 0 || bf_mute_on.Length > 200)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Null or more than 200 characters fails, the same as BF_MUTE_ON.
/// </summary>
protected bool IsValidBF_MUTE_OFF(string bf_mute_off)
{
    bool b_IsValidParam = true;
    if (bf_mute_off == null || bf_mute_off.Length < 0 || bf_mute_off.Length > 200)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Null or more than 13 characters fails.
/// </summary>
protected bool IsValidBF_SER_NUMBER(string bf_ser_number)
{
    bool b_IsValidParam = true;
    if (bf_ser_number == null || bf_ser_number.Length < 0 || bf_ser_number.Length > 13)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Null or more than 13 characters fails.
/// </summary>
protected bool IsValidBF_PCB_NUMBER(string bf_pcb_number)
{
    bool b_IsValidParam = true;
    if (bf_pcb_number == null || bf_pcb_number.Length < 0 || bf_pcb_number.Length > 13)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Null or more than 16 characters fails.
/// </summary>
protected bool IsValidBF_MDO_VERSION(string bf_mdo_version)
{
    bool b_IsValidParam = true;
    if (bf_mdo_version == null || bf_mdo_version.Length < 0 || bf_mdo_version.Length > 16)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Null or more than 16 characters fails.
/// </summary>
protected bool IsValidBF_MC_VERSION(string bf_mc_version)
{
    bool b_IsValidParam = true;
    if (bf_mc_version == null || bf_mc_version.Length < 0 || bf_mc_version.Length > 16)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Null or more than 18 characters fails.
/// </summary>
protected bool IsValidBF_FPGA_VERSION(string bf_fpga_version)
{
    bool b_IsValidParam = true;
    if (bf_fpga_version == null || bf_fpga_version.Length < 0 || bf_fpga_version.Length > 18)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Returns false above 4294967040, the same bound the ID setter clamps to, so clamped values always
/// pass.
/// </summary>
protected bool IsValidID(UInt32 id)
{
    bool b_IsValidParam = true;
    if (id < 0 || id > 4294967040)
    {
        b_IsValidParam = false;
    }
    else if ((id - 0) % 1 != 0 && id != 4294967040)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
/// <summary>
/// Null or more than 255 characters fails; this limit applies only to RmrLabel, which has no
/// payload width.
/// </summary>
protected bool IsValidRmrLabel(string rmrlabel)
{
    bool b_IsValidParam = true;
    if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
    {
        b_IsValidParam = false;
    }
    return b_IsValidParam;
}
     
#endregion

        /// <summary>
        /// Raised by OnPropertyChanged with the name of the property that accepted a new value.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the event only when at least one handler is attached and _SendNotification is
        /// true; the event arguments carry the property name as passed, such as "BF_DIR".
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

    } 
}
