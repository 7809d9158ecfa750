#region Auto-Generated Class - MODIFY AT YOUR OWN RISK
//-----------------------------------------------------------------------------
// CTIMP018OutputLineCOMPRESSOR Class
//-----------------------------------------------------------------------------
#region Using Directives

using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Text;
using System.Runtime.InteropServices;

#endregion //Using Directives

namespace AlmeLia
{
    /// <summary>
    /// Holds one set of compressor settings (enable, group, post gain, threshold, attack, ratio,
    /// release, delay enable, delay) plus an ID and a label in a private struct. Each is exposed
    /// through a property whose setter clamps to static Min/Max limits, checks the step with an
    /// IsValid method, and raises PropertyChanged only when it stores. Static members beside each
    /// property publish its limits, default, step and EPA numbering. GetPayloadData and
    /// SetPayloadData convert the struct to and from a binary payload of type 718. The GetEPA and
    /// SetEPA methods write it as comma-separated config lines, macro strings or a fixed-width text
    /// payload. SetDefaultValues, SetValues, SetPayloadData and SetEPACommandPayload all assign
    /// through the setters, so loaded values are clamped and checked like direct assignments.
    /// </summary>
    public class CTIMP018OutputLineCOMPRESSOR: INotifyPropertyChanged
    {
        #region Private Properties to hold Struct with Values for TIMP018OutputLineCOMPRESSOR
        /// <summary>
        /// Sequential layout, Pack=1 and CharSet.Auto only take effect if the struct is marshalled.
        /// The code here reads and writes its fields directly and serialises them by hand in
        /// GetPayloadData, giving each field its own explicit size and order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        struct STIMP018OutputLineCOMPRESSOR
        {
            public byte COMPRESSOR_ENABLE;
            public byte COMPRESSOR_GROUP;
            /// <summary>
            /// Decimal fields keep whatever scale the setter received, so 2.5 and 2.500 can both
            /// occur. They compare equal in Equals because decimal equality is numeric, but they
            /// print differently in the EPA strings.
            /// </summary>
            public decimal COMPRESSOR_POST_GAIN;
            public decimal COMPRESSOR_THRESHOLD;
            public decimal COMPRESSOR_ATTACK;
            public decimal COMPRESSOR_RATIO;
            /// <summary>
            /// RELEASE is the only 16-bit integer setting: limits 100 to 2000, step 1, and two
            /// bytes in the binary payload.
            /// </summary>
            public UInt16  COMPRESSOR_RELEASE;
            public byte COMPRESSOR_DELAY_ENABLE;
            public decimal COMPRESSOR_DELAY;
            /// <summary>
            /// ID travels in the binary payload and leads the EPA config lines, but it is not part
            /// of GetEPACommandPayload or SetEPACommandPayload.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// In a fresh struct this reference is null; the default constructor replaces it with
            /// an empty string before anything else reads it.
            /// </summary>
            public string Label;

        }

        /// <summary>
        /// Single backing store for every property. Because it is a struct held in a field, setters
        /// assign into it in place. Equals and IsValid read it directly rather than through the
        /// getters.
        /// </summary>
        private STIMP018OutputLineCOMPRESSOR _TIMP018OutputLineCOMPRESSOR;
        #endregion
        #region Private Properties to as flags to handle events
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, for the
        /// length of one decode, and it restores it on both the success and the failure path.
        /// </summary>
        bool _SendNotification = true;
        #endregion

        #region TIMP018OutputLineCOMPRESSOR Constructors
        /// <summary>
        /// Default C'Tor
        /// </summary>
        public CTIMP018OutputLineCOMPRESSOR()
        {
                // Set first so Label is never null, even while SetDefaultValues runs.
                // SetDefaultValues is virtual, so an override executes before any derived
                // constructor body.
                _TIMP018OutputLineCOMPRESSOR.Label = string.Empty;

            // Initialize to default values
            SetDefaultValues();
        }

        /// <summary>
        /// Copy C'Tor for TIMP018OutputLineCOMPRESSOR object
        /// </summary>
        public CTIMP018OutputLineCOMPRESSOR(CTIMP018OutputLineCOMPRESSOR timp018outputlinecompressor) : this()
        {
            // this() has already applied the defaults. SetValues then routes each source value
            // through the setters, so ID and Label are copied too. A null argument throws
            // NullReferenceException on the first property read.
            SetValues(timp018outputlinecompressor);
        }

        ~CTIMP018OutputLineCOMPRESSOR()
        {
        }
        #endregion

        #region INotifyPropertyChanged methods
        //Implementation of INotifyPropertyChanged interface
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter calls this after storing a value. SetPayloadData also calls it with the
        /// class-level name to announce a bulk update.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when there are no subscribers, or while _SendNotification is false
            // during a quiet SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
        #region TIMP018OutputLineCOMPRESSOR Properties and Nested Properties
        /// <summary>
        /// Every numeric setter follows this pattern: clamp into [Min, Max], then store and notify
        /// only if the IsValid check passes. A rejected value leaves the old one in place and
        /// raises no event. Setting 5 here clamps to 2 and stores 2.
        /// </summary>
        public byte COMPRESSOR_ENABLE
        {
            get { return _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ENABLE; }
            set
            {
                byte new_compressor_enable = value;

                // Clamping runs before validation, so out-of-range input is never rejected, only
                // pulled to the nearest limit. Only a value off the step grid can fail the check
                // below.
                if (new_compressor_enable > COMPRESSOR_ENABLE_Max)
                    new_compressor_enable = COMPRESSOR_ENABLE_Max;
                if (new_compressor_enable < COMPRESSOR_ENABLE_Min)
                    new_compressor_enable = COMPRESSOR_ENABLE_Min;

                // For this field the step is 1 and Min is 0, so every clamped value passes and the
                // store always happens.
                if (IsValidCOMPRESSOR_ENABLE(new_compressor_enable))
                {
                    _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = new_compressor_enable;
                    OnPropertyChanged("COMPRESSOR_ENABLE");
                }
            }
        }
        /// <summary>
        /// Clamp ceiling for the setter; the accepted values are 0, 1 and 2.
        /// </summary>
        public static byte COMPRESSOR_ENABLE_Max
        {
            get { return (byte)2; }
        }
        public static byte COMPRESSOR_ENABLE_Min
        {
            get { return (byte)0; }
        }
        /// <summary>
        /// Applied by SetDefaultValues and therefore by both constructors.
        /// </summary>
        public static byte COMPRESSOR_ENABLE_Default
        {
            get { return (byte)0; }
        }
        public static byte COMPRESSOR_ENABLE_Increment
        {
            get { return (byte)1; }
        }
        public static byte COMPRESSOR_ENABLE_Precision
        {
            get { return (byte)1; }
        }
        public static bool COMPRESSOR_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static uint COMPRESSOR_ENABLE_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string COMPRESSOR_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        /// <summary>
        /// Equals the literal parameter number that GetEPAConfigString and GetEPAMacroString use
        /// for this field. The nine settings are numbered 1 to 9 in declaration order.
        /// </summary>
        public static uint COMPRESSOR_ENABLE_ParameterNumber
        {
            get { return (uint)1; }
        }
        /// <summary>
        /// Used as this field's width in GetEPACommandPayload and SetEPACommandPayload, and as one
        /// term of the 53 reported by GetEPAPayloadLength.
        /// </summary>
        public static uint COMPRESSOR_ENABLE_MaxParameterSize
        {
            get { return (uint)3; }
        }
        public static uint COMPRESSOR_ENABLE_PropertyID
        {
            get { return (uint)197; }
        }

        /// <summary>
        /// Summary of COMPRESSOR_GROUP Property
        /// 
        /// 
        /// </summary>

        public byte COMPRESSOR_GROUP
        {
            get { return _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_GROUP; }
            set
            {
                byte new_compressor_group = value;

                if (new_compressor_group > COMPRESSOR_GROUP_Max)
                    new_compressor_group = COMPRESSOR_GROUP_Max;
                if (new_compressor_group < COMPRESSOR_GROUP_Min)
                    new_compressor_group = COMPRESSOR_GROUP_Min;

                // GROUP accepts 0 to 4. With step 1 and Min 0, every clamped value passes, so
                // setting 9 stores 4.
                if (IsValidCOMPRESSOR_GROUP(new_compressor_group))
                {
                    _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_GROUP = new_compressor_group;
                    OnPropertyChanged("COMPRESSOR_GROUP");
                }
            }
        }
        public static byte COMPRESSOR_GROUP_Max
        {
            get { return (byte)4; }
        }
        public static byte COMPRESSOR_GROUP_Min
        {
            get { return (byte)0; }
        }
        public static byte COMPRESSOR_GROUP_Default
        {
            get { return (byte)0; }
        }
        public static byte COMPRESSOR_GROUP_Increment
        {
            get { return (byte)1; }
        }
        public static byte COMPRESSOR_GROUP_Precision
        {
            get { return (byte)1; }
        }
        public static bool COMPRESSOR_GROUP_ReadOnly
        {
            get { return false; }
        }
        public static uint COMPRESSOR_GROUP_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string COMPRESSOR_GROUP_Description
        {
            get { return "GROUP"; }
        }
        public static uint COMPRESSOR_GROUP_ParameterNumber
        {
            get { return (uint)2; }
        }
        public static uint COMPRESSOR_GROUP_MaxParameterSize
        {
            get { return (uint)5; }
        }
        public static uint COMPRESSOR_GROUP_PropertyID
        {
            get { return (uint)198; }
        }

        /// <summary>
        /// Summary of COMPRESSOR_POST_GAIN Property
        /// 
        /// 
        /// </summary>

        public decimal COMPRESSOR_POST_GAIN
        {
            get { return _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN; }
            set
            {
                // Limits are decimals at scale 3: Min 0.000, Max 20.000, step 0.500. Setting 25
                // clamps to 20.000 and is stored. Setting 2.3 stays in range, but 2300 is not a
                // multiple of 500, so it is rejected and the old value stays.
                decimal new_compressor_post_gain = value;

                if (new_compressor_post_gain > COMPRESSOR_POST_GAIN_Max)
                    new_compressor_post_gain = COMPRESSOR_POST_GAIN_Max;
                if (new_compressor_post_gain < COMPRESSOR_POST_GAIN_Min)
                    new_compressor_post_gain = COMPRESSOR_POST_GAIN_Min;

                if (IsValidCOMPRESSOR_POST_GAIN(new_compressor_post_gain))
                {
                    _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = new_compressor_post_gain;
                    OnPropertyChanged("COMPRESSOR_POST_GAIN");
                }
            }
        }
        /// <summary>
        /// new Decimal(20000, 0, 0, false, 3) is 20000 scaled by 10^-3, which is 20.000. Every
        /// decimal limit below is built the same way.
        /// </summary>
        public static decimal COMPRESSOR_POST_GAIN_Max
        {
            get { return new Decimal(20000, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_POST_GAIN_Min
        {
            get { return new Decimal(0, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_POST_GAIN_Default
        {
            get { return new Decimal(0, 0, 0, false, 3); }
        }
        /// <summary>
        /// Step of 0.500. The validator compares thousandths, so the accepted values are 0.000,
        /// 0.500, 1.000 and so on up to 20.000.
        /// </summary>
        public static decimal COMPRESSOR_POST_GAIN_Increment
        {
            get { return new Decimal(500, 0, 0, false, 3); }
        }
        public static byte COMPRESSOR_POST_GAIN_Precision
        {
            get { return (byte)1; }
        }
        public static bool COMPRESSOR_POST_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static uint COMPRESSOR_POST_GAIN_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string COMPRESSOR_POST_GAIN_Description
        {
            get { return "POST_GAIN"; }
        }
        public static uint COMPRESSOR_POST_GAIN_ParameterNumber
        {
            get { return (uint)3; }
        }
        public static uint COMPRESSOR_POST_GAIN_MaxParameterSize
        {
            get { return (uint)6; }
        }
        public static uint COMPRESSOR_POST_GAIN_PropertyID
        {
            get { return (uint)199; }
        }

        /// <summary>
        /// Summary of COMPRESSOR_THRESHOLD Property
        /// 
        /// 
        /// </summary>

        public decimal COMPRESSOR_THRESHOLD
        {
            get { return _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD; }
            set
            {
                // THRESHOLD is the only setting with a negative range, -60.000 to 20.000. The step
                // check works for negatives because the C# remainder keeps the dividend's sign:
                // -2.5 gives -2500 % 500 = 0 and passes, while -2.3 gives -300 and is rejected.
                decimal new_compressor_threshold = value;

                if (new_compressor_threshold > COMPRESSOR_THRESHOLD_Max)
                    new_compressor_threshold = COMPRESSOR_THRESHOLD_Max;
                if (new_compressor_threshold < COMPRESSOR_THRESHOLD_Min)
                    new_compressor_threshold = COMPRESSOR_THRESHOLD_Min;

                if (IsValidCOMPRESSOR_THRESHOLD(new_compressor_threshold))
                {
                    _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = new_compressor_threshold;
                    OnPropertyChanged("COMPRESSOR_THRESHOLD");
                }
            }
        }
        public static decimal COMPRESSOR_THRESHOLD_Max
        {
            get { return new Decimal(20000, 0, 0, false, 3); }
        }
        /// <summary>
        /// The true sign argument makes this -60.000, the lower clamp for THRESHOLD.
        /// </summary>
        public static decimal COMPRESSOR_THRESHOLD_Min
        {
            get { return new Decimal(60000, 0, 0, true, 3); }
        }
        /// <summary>
        /// 0.000 lies on the 0.500 grid, so SetDefaultValues stores it.
        /// </summary>
        public static decimal COMPRESSOR_THRESHOLD_Default
        {
            get { return new Decimal(0, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_THRESHOLD_Increment
        {
            get { return new Decimal(500, 0, 0, false, 3); }
        }
        public static byte COMPRESSOR_THRESHOLD_Precision
        {
            get { return (byte)1; }
        }
        public static bool COMPRESSOR_THRESHOLD_ReadOnly
        {
            get { return false; }
        }
        public static uint COMPRESSOR_THRESHOLD_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string COMPRESSOR_THRESHOLD_Description
        {
            get { return "THRESHOLD"; }
        }
        public static uint COMPRESSOR_THRESHOLD_ParameterNumber
        {
            get { return (uint)4; }
        }
        public static uint COMPRESSOR_THRESHOLD_MaxParameterSize
        {
            get { return (uint)7; }
        }
        public static uint COMPRESSOR_THRESHOLD_PropertyID
        {
            get { return (uint)200; }
        }

        /// <summary>
        /// Summary of COMPRESSOR_ATTACK Property
        /// 
        /// 
        /// </summary>

        public decimal COMPRESSOR_ATTACK
        {
            get { return _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ATTACK; }
            set
            {
                // ATTACK ranges from 0.000 to 100.000 in steps of 0.500. Setting 150 clamps to
                // 100.000; setting 12.25 gives 12250 % 500 = 250 and is rejected.
                decimal new_compressor_attack = value;

                if (new_compressor_attack > COMPRESSOR_ATTACK_Max)
                    new_compressor_attack = COMPRESSOR_ATTACK_Max;
                if (new_compressor_attack < COMPRESSOR_ATTACK_Min)
                    new_compressor_attack = COMPRESSOR_ATTACK_Min;

                if (IsValidCOMPRESSOR_ATTACK(new_compressor_attack))
                {
                    _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = new_compressor_attack;
                    OnPropertyChanged("COMPRESSOR_ATTACK");
                }
            }
        }
        public static decimal COMPRESSOR_ATTACK_Max
        {
            get { return new Decimal(100000, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_ATTACK_Min
        {
            get { return new Decimal(0, 0, 0, false, 3); }
        }
        /// <summary>
        /// 10.000 at scale 3. Because the constructors store it through the setter,
        /// GetEPAConfigString prints it as 10.000 until another value is assigned.
        /// </summary>
        public static decimal COMPRESSOR_ATTACK_Default
        {
            get { return new Decimal(10000, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_ATTACK_Increment
        {
            get { return new Decimal(500, 0, 0, false, 3); }
        }
        public static byte COMPRESSOR_ATTACK_Precision
        {
            get { return (byte)1; }
        }
        public static bool COMPRESSOR_ATTACK_ReadOnly
        {
            get { return false; }
        }
        public static uint COMPRESSOR_ATTACK_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string COMPRESSOR_ATTACK_Description
        {
            get { return "ATTACK"; }
        }
        public static uint COMPRESSOR_ATTACK_ParameterNumber
        {
            get { return (uint)5; }
        }
        public static uint COMPRESSOR_ATTACK_MaxParameterSize
        {
            get { return (uint)7; }
        }
        public static uint COMPRESSOR_ATTACK_PropertyID
        {
            get { return (uint)201; }
        }

        /// <summary>
        /// Summary of COMPRESSOR_RATIO Property
        /// 
        /// 
        /// </summary>

        public decimal COMPRESSOR_RATIO
        {
            get { return _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RATIO; }
            set
            {
                // RATIO runs from 1.000 to 20.000. The step check measures from zero, not from
                // Min, and 1.000 is a multiple of 0.500, so the grid is 1.000, 1.500, 2.000 and
                // up. Setting 0 clamps to 1.000.
                decimal new_compressor_ratio = value;

                if (new_compressor_ratio > COMPRESSOR_RATIO_Max)
                    new_compressor_ratio = COMPRESSOR_RATIO_Max;
                if (new_compressor_ratio < COMPRESSOR_RATIO_Min)
                    new_compressor_ratio = COMPRESSOR_RATIO_Min;

                if (IsValidCOMPRESSOR_RATIO(new_compressor_ratio))
                {
                    _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RATIO = new_compressor_ratio;
                    OnPropertyChanged("COMPRESSOR_RATIO");
                }
            }
        }
        public static decimal COMPRESSOR_RATIO_Max
        {
            get { return new Decimal(20000, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_RATIO_Min
        {
            get { return new Decimal(1000, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_RATIO_Default
        {
            // The default equals Min, so a fresh object starts at the bottom of the ratio range.
            get { return new Decimal(1000, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_RATIO_Increment
        {
            get { return new Decimal(500, 0, 0, false, 3); }
        }
        public static byte COMPRESSOR_RATIO_Precision
        {
            get { return (byte)1; }
        }
        public static bool COMPRESSOR_RATIO_ReadOnly
        {
            get { return false; }
        }
        public static uint COMPRESSOR_RATIO_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string COMPRESSOR_RATIO_Description
        {
            get { return "RATIO"; }
        }
        public static uint COMPRESSOR_RATIO_ParameterNumber
        {
            get { return (uint)6; }
        }
        public static uint COMPRESSOR_RATIO_MaxParameterSize
        {
            get { return (uint)6; }
        }
        public static uint COMPRESSOR_RATIO_PropertyID
        {
            get { return (uint)202; }
        }

        /// <summary>
        /// Summary of COMPRESSOR_RELEASE Property
        /// 
        /// 
        /// </summary>

        public UInt16 COMPRESSOR_RELEASE
        {
            get { return _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RELEASE; }
            set
            {
                // Integer range 100 to 2000, step 1. Setting 50 clamps to 100 and 3000 clamps to
                // 2000; any value in between is stored as given.
                UInt16  new_compressor_release = value;

                if (new_compressor_release > COMPRESSOR_RELEASE_Max)
                    new_compressor_release = COMPRESSOR_RELEASE_Max;
                if (new_compressor_release < COMPRESSOR_RELEASE_Min)
                    new_compressor_release = COMPRESSOR_RELEASE_Min;

                if (IsValidCOMPRESSOR_RELEASE(new_compressor_release))
                {
                    _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = new_compressor_release;
                    OnPropertyChanged("COMPRESSOR_RELEASE");
                }
            }
        }
        public static UInt16  COMPRESSOR_RELEASE_Max
        {
            get { return (UInt16 )2000; }
        }
        public static UInt16  COMPRESSOR_RELEASE_Min
        {
            get { return (UInt16 )100; }
        }
        /// <summary>
        /// 500 lies inside 100..2000, so the constructors store it.
        /// </summary>
        public static UInt16  COMPRESSOR_RELEASE_Default
        {
            get { return (UInt16 )500; }
        }
        public static UInt16  COMPRESSOR_RELEASE_Increment
        {
            get { return (UInt16 )1; }
        }
        public static byte COMPRESSOR_RELEASE_Precision
        {
            get { return (byte)1; }
        }
        public static bool COMPRESSOR_RELEASE_ReadOnly
        {
            get { return false; }
        }
        public static uint COMPRESSOR_RELEASE_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string COMPRESSOR_RELEASE_Description
        {
            get { return "RELEASE"; }
        }
        public static uint COMPRESSOR_RELEASE_ParameterNumber
        {
            get { return (uint)7; }
        }
        public static uint COMPRESSOR_RELEASE_MaxParameterSize
        {
            get { return (uint)8; }
        }
        public static uint COMPRESSOR_RELEASE_PropertyID
        {
            get { return (uint)203; }
        }

        /// <summary>
        /// Summary of COMPRESSOR_DELAY_ENABLE Property
        /// 
        /// 
        /// </summary>

        public byte COMPRESSOR_DELAY_ENABLE
        {
            get { return _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE; }
            set
            {
                // Same clamp-then-check path as COMPRESSOR_ENABLE over 0 to 2; every clamped value
                // is stored.
                byte new_compressor_delay_enable = value;

                if (new_compressor_delay_enable > COMPRESSOR_DELAY_ENABLE_Max)
                    new_compressor_delay_enable = COMPRESSOR_DELAY_ENABLE_Max;
                if (new_compressor_delay_enable < COMPRESSOR_DELAY_ENABLE_Min)
                    new_compressor_delay_enable = COMPRESSOR_DELAY_ENABLE_Min;

                if (IsValidCOMPRESSOR_DELAY_ENABLE(new_compressor_delay_enable))
                {
                    _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = new_compressor_delay_enable;
                    OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
                }
            }
        }
        public static byte COMPRESSOR_DELAY_ENABLE_Max
        {
            get { return (byte)2; }
        }
        public static byte COMPRESSOR_DELAY_ENABLE_Min
        {
            get { return (byte)0; }
        }
        public static byte COMPRESSOR_DELAY_ENABLE_Default
        {
            get { return (byte)0; }
        }
        public static byte COMPRESSOR_DELAY_ENABLE_Increment
        {
            get { return (byte)1; }
        }
        public static byte COMPRESSOR_DELAY_ENABLE_Precision
        {
            get { return (byte)1; }
        }
        public static bool COMPRESSOR_DELAY_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static uint COMPRESSOR_DELAY_ENABLE_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string COMPRESSOR_DELAY_ENABLE_Description
        {
            get { return "DELAY_ENABLE"; }
        }
        public static uint COMPRESSOR_DELAY_ENABLE_ParameterNumber
        {
            get { return (uint)8; }
        }
        public static uint COMPRESSOR_DELAY_ENABLE_MaxParameterSize
        {
            get { return (uint)3; }
        }
        public static uint COMPRESSOR_DELAY_ENABLE_PropertyID
        {
            get { return (uint)204; }
        }

        /// <summary>
        /// Summary of COMPRESSOR_DELAY Property
        /// 
        /// 
        /// </summary>

        public decimal COMPRESSOR_DELAY
        {
            get { return _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY; }
            set
            {
                // DELAY allows 0.000 to 250.000 in 0.500 steps, the widest decimal range here.
                // 250.000 becomes 250000 thousandths, well inside the Int64 conversion the check
                // uses.
                decimal new_compressor_delay = value;

                if (new_compressor_delay > COMPRESSOR_DELAY_Max)
                    new_compressor_delay = COMPRESSOR_DELAY_Max;
                if (new_compressor_delay < COMPRESSOR_DELAY_Min)
                    new_compressor_delay = COMPRESSOR_DELAY_Min;

                if (IsValidCOMPRESSOR_DELAY(new_compressor_delay))
                {
                    _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY = new_compressor_delay;
                    OnPropertyChanged("COMPRESSOR_DELAY");
                }
            }
        }
        public static decimal COMPRESSOR_DELAY_Max
        {
            get { return new Decimal(250000, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_DELAY_Min
        {
            get { return new Decimal(0, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_DELAY_Default
        {
            get { return new Decimal(0, 0, 0, false, 3); }
        }
        public static decimal COMPRESSOR_DELAY_Increment
        {
            get { return new Decimal(500, 0, 0, false, 3); }
        }
        public static byte COMPRESSOR_DELAY_Precision
        {
            get { return (byte)1; }
        }
        public static bool COMPRESSOR_DELAY_ReadOnly
        {
            get { return false; }
        }
        public static uint COMPRESSOR_DELAY_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string COMPRESSOR_DELAY_Description
        {
            get { return "DELAY"; }
        }
        public static uint COMPRESSOR_DELAY_ParameterNumber
        {
            get { return (uint)9; }
        }
        public static uint COMPRESSOR_DELAY_MaxParameterSize
        {
            get { return (uint)8; }
        }
        public static uint COMPRESSOR_DELAY_PropertyID
        {
            get { return (uint)205; }
        }


        public uint ID
        {
            get { return _TIMP018OutputLineCOMPRESSOR.ID; }
            set
            {
                // Clamped to ID_Max rather than uint.MaxValue, so larger input is stored as
                // ID_Max. With step 1 and Min 0, every clamped value is stored.
                uint new_id = value;

                if (new_id > ID_Max)
                    new_id = ID_Max;
                if (new_id < ID_Min)
                    new_id = ID_Min;

                if (IsValidID(new_id))
                {
                    _TIMP018OutputLineCOMPRESSOR.ID = new_id;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Upper clamp for ID, below uint.MaxValue; the setter never stores anything larger.
        /// </summary>
        public static uint ID_Max
        {
            get { return (uint)4294967040; }
        }
        public static uint ID_Min
        {
            get { return (uint)0; }
        }
        public static uint ID_Default
        {
            get { return (uint)0; }
        }
        public static uint ID_Increment
        {
            get { return (uint)1; }
        }
        public static byte ID_Precision
        {
            get { return (byte)1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static uint ID_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string ID_Description
        {
            get { return ""; }
        }
        public static uint ID_ParameterNumber
        {
            get { return (uint)0; }
        }
        /// <summary>
        /// Zero width means ID adds nothing to the length from GetEPAPayloadLength, and ID is not
        /// written by GetEPACommandPayload.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return (uint)0; }
        }
        public static uint ID_PropertyID
        {
            get { return (uint)1582; }
        }


        public string Label
        {
            get { return _TIMP018OutputLineCOMPRESSOR.Label; }
            set
            {
                // Label has no clamping. A null or a string longer than Label_Max (255) characters
                // is rejected outright and the previous label is kept, with no event. The empty
                // string is accepted.
                string new_Label = value;

                if (IsValidLabel(new_Label))
                {
                    _TIMP018OutputLineCOMPRESSOR.Label = new_Label;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Maximum label length, compared with string.Length, which counts UTF-16 code units rather
        /// than encoded bytes.
        /// </summary>
        public static uint Label_Max
        {
            get { return (uint)255; }
        }
        public static uint Label_Min
        {
            get { return (uint)0; }
        }
        public static uint Label_Default
        {
            get { return (uint)0; }
        }
        public static uint Label_Increment
        {
            get { return (uint)1; }
        }
        public static byte Label_Precision
        {
            get { return (byte)1; }
        }
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        public static uint Label_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string Label_Description
        {
            get { return ""; }
        }
        public static uint Label_ParameterNumber
        {
            get { return (uint)0; }
        }
        public static uint Label_MaxParameterSize
        {
            get { return (uint)0; }
        }
        public static uint Label_PropertyID
        {
            get { return (uint)65538; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Sets the TIMP018OutputLineCOMPRESSOR structure to defaults for TIMP018OutputLineCOMPRESSOR
        /// </summary>
        public virtual void SetDefaultValues()
        {
                // Assigns through the setters, so each default is clamped and checked like any
                // other value and raises PropertyChanged if anyone is subscribed. The order
                // matches declaration order, so listeners see the fields change one at a time.
                COMPRESSOR_ENABLE = COMPRESSOR_ENABLE_Default;
                COMPRESSOR_GROUP = COMPRESSOR_GROUP_Default;
                COMPRESSOR_POST_GAIN = COMPRESSOR_POST_GAIN_Default;
                COMPRESSOR_THRESHOLD = COMPRESSOR_THRESHOLD_Default;
                COMPRESSOR_ATTACK = COMPRESSOR_ATTACK_Default;
                COMPRESSOR_RATIO = COMPRESSOR_RATIO_Default;
                COMPRESSOR_RELEASE = COMPRESSOR_RELEASE_Default;
                COMPRESSOR_DELAY_ENABLE = COMPRESSOR_DELAY_ENABLE_Default;
                COMPRESSOR_DELAY = COMPRESSOR_DELAY_Default;
                ID = ID_Default;
                // Label is reset with a literal empty string; the numeric Label_Default is not
                // used here.
                Label = "";
        }
        /// <summary>
        /// Copy another TIMP018OutputLineCOMPRESSOR's values to this struct
        /// </summary>
        /// <param name="obj"></param>
        public void SetValues(CTIMP018OutputLineCOMPRESSOR timp018outputlinecompressor)
        {
                // Reads the source through its getters and writes through this object's setters,
                // one property at a time, so each assignment can raise its own event. Values the
                // source already accepted pass the same non-virtual checks here, so the copy
                // compares equal under Equals.
                COMPRESSOR_ENABLE = timp018outputlinecompressor.COMPRESSOR_ENABLE;
                COMPRESSOR_GROUP = timp018outputlinecompressor.COMPRESSOR_GROUP;
                COMPRESSOR_POST_GAIN = timp018outputlinecompressor.COMPRESSOR_POST_GAIN;
                COMPRESSOR_THRESHOLD = timp018outputlinecompressor.COMPRESSOR_THRESHOLD;
                COMPRESSOR_ATTACK = timp018outputlinecompressor.COMPRESSOR_ATTACK;
                COMPRESSOR_RATIO = timp018outputlinecompressor.COMPRESSOR_RATIO;
                COMPRESSOR_RELEASE = timp018outputlinecompressor.COMPRESSOR_RELEASE;
                COMPRESSOR_DELAY_ENABLE = timp018outputlinecompressor.COMPRESSOR_DELAY_ENABLE;
                COMPRESSOR_DELAY = timp018outputlinecompressor.COMPRESSOR_DELAY;
                ID = timp018outputlinecompressor.ID;
                Label = timp018outputlinecompressor.Label;
        }
        #region Override Methods
        /// <summary>
        /// Checks if other is equal to this object (by value and not reference)
        /// </summary>
        /// <param name="other">The other TIMP018OutputLineCOMPRESSOR</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Compares the raw struct fields of both objects, including ID and Label. Decimal
            // equality is numeric, so 2.5 equals 2.500, and string == compares contents. A null or
            // differently typed argument fails the is test and returns false before any cast.
            return other is CTIMP018OutputLineCOMPRESSOR
                && _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ENABLE == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ENABLE
                && _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_GROUP == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.COMPRESSOR_GROUP
                && _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN
                && _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD
                && _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ATTACK == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ATTACK
                && _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RATIO == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RATIO
                && _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RELEASE == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RELEASE
                && _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE
                && _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY
                && _TIMP018OutputLineCOMPRESSOR.ID == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.ID
                && _TIMP018OutputLineCOMPRESSOR.Label == ((CTIMP018OutputLineCOMPRESSOR)other)._TIMP018OutputLineCOMPRESSOR.Label
                ;
        }
        /// <summary>
        /// HashCode not defined for TIMP018OutputLineCOMPRESSOR
        /// AlwaysUse Equals(object) to assure TIMP018OutputLineCOMPRESSOR values are compared, not references
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        //Use this method below to check the validity of the values for the entire structure
        public virtual bool IsValid()
        {
            return IsValidCOMPRESSOR_ENABLE(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ENABLE)
                || IsValidCOMPRESSOR_GROUP(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_GROUP)
                || IsValidCOMPRESSOR_POST_GAIN(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN)
                || IsValidCOMPRESSOR_THRESHOLD(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD)
                || IsValidCOMPRESSOR_ATTACK(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ATTACK)
                || IsValidCOMPRESSOR_RATIO(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RATIO)
                || IsValidCOMPRESSOR_RELEASE(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RELEASE)
                || IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE)
                || IsValidCOMPRESSOR_DELAY(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY)
                || IsValidID(_TIMP018OutputLineCOMPRESSOR.ID)
                || IsValidLabel(_TIMP018OutputLineCOMPRESSOR.Label)
                ;
        }
        /// <summary>
        /// Writes all property values from the structure to the payload
        /// </summary>
        /// <param name="payloadData"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Starts true and becomes false only if an exception is thrown while the buffer is
            // built.
            bool retVal = true;
            // InitPayload runs before the try, so the out parameter is assigned even when
            // serialisation fails. 718 is the type SetPayloadData requires when reading.
            C1Packet.InitPayload(out payload, 718, 2);
            try
            {
            // The label is wrapped as its own sub-payload first, because its length is needed to
            // size the outer buffer.
            C1Packet.SPayload payloadlabel = C1Packet.CreateStringPayload(_TIMP018OutputLineCOMPRESSOR.Label, 0);

            uint j = 0;
            // The fixed part is 89 bytes: two single bytes, four 16-byte slots, 2 for RELEASE, 1
            // for DELAY_ENABLE, one more 16-byte slot and 4 for ID. The label sub-payload's length
            // follows.
            uint payload_size =
                    1 + // COMPRESSOR_ENABLE
                    1 + // COMPRESSOR_GROUP
                    16 + // COMPRESSOR_POST_GAIN
                    16 + // COMPRESSOR_THRESHOLD
                    16 + // COMPRESSOR_ATTACK
                    16 + // COMPRESSOR_RATIO
                    2 + // COMPRESSOR_RELEASE
                    1 + // COMPRESSOR_DELAY_ENABLE
                    16 + // COMPRESSOR_DELAY
                    4 + // ID
                    (uint)(payloadlabel.Header.PayloadLength)
                    ;
            // Offsets: ENABLE 0, GROUP 1, POST_GAIN 2, THRESHOLD 18, ATTACK 34, RATIO 50, RELEASE
            // 66, DELAY_ENABLE 68, DELAY 69, ID 85, label from 89. SetPayloadData reads the same
            // offsets, so the two methods must change together.
            payload.Payload = new byte[payload_size];
            payload.Payload[j++] = _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ENABLE;
            payload.Payload[j++] = _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_GROUP;
            // Each decimal is narrowed to a float, and its 4 bytes are written at the start of its
            // 16-byte slot. The remaining 12 bytes stay zero from the array allocation.
            // BitConverter uses the machine's byte order.
            BitConverter.GetBytes(((float)_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN)).CopyTo(payload.Payload, j);
            j += 16;
            BitConverter.GetBytes(((float)_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD)).CopyTo(payload.Payload, j);
            j += 16;
            BitConverter.GetBytes(((float)_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_ATTACK)).CopyTo(payload.Payload, j);
            j += 16;
            BitConverter.GetBytes(((float)_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RATIO)).CopyTo(payload.Payload, j);
            j += 16;
            // RELEASE is written as two bytes and ID below as four, both in BitConverter's machine
            // byte order.
            BitConverter.GetBytes(_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_RELEASE).CopyTo(payload.Payload, j);
            j += 2;
            payload.Payload[j++] = _TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
            BitConverter.GetBytes(((float)_TIMP018OutputLineCOMPRESSOR.COMPRESSOR_DELAY)).CopyTo(payload.Payload, j);
            j += 16;
            BitConverter.GetBytes(_TIMP018OutputLineCOMPRESSOR.ID).CopyTo(payload.Payload, j);
            j += 4;
            // The label sub-payload is flattened with its own header and appended at offset 89.
            C1Packet.PayloadToByteArray(payloadlabel).CopyTo(payload.Payload, j);
            j += payloadlabel.Header.PayloadLength;
            // The outer length is computed only after every field is in the buffer.
            C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, including one from the C1Packet helpers, is swallowed; callers
                // learn of it only from the false return.
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Sets all values in the structure to those of the values in payloadData
        /// </summary>
        /// <param name="payloadData"></param>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // A payload of any other type is refused without touching a field or raising an event.
            if (payload.Header.PayloadType == 718)
            {
                try
                {
                    //Must allow updates for the TIMP018OutputLineCOMPRESSORArray
                    if (sendNotifications != true)
                        _SendNotification = false;
                // Reads the offsets GetPayloadData writes. Each value goes through its setter, so
                // out-of-range values are clamped and off-step values are dropped without error,
                // leaving the old field value.
                uint j = 0;
                COMPRESSOR_ENABLE = (byte)payload.Payload[j++];
                COMPRESSOR_GROUP = (byte)payload.Payload[j++];
                // The float in the first 4 bytes of the slot becomes a decimal, so 2.5f arrives as
                // 2.5 and prints that way. A NaN or infinite float makes the conversion throw
                // OverflowException. The decode then ends in the catch block, and earlier fields
                // keep their updated values.
                COMPRESSOR_POST_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)j);
                j += 16;
                COMPRESSOR_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)j);
                j += 16;
                COMPRESSOR_ATTACK = (decimal)BitConverter.ToSingle(payload.Payload, (int)j);
                j += 16;
                COMPRESSOR_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)j);
                j += 16;
                COMPRESSOR_RELEASE = (UInt16)BitConverter.ToUInt16(payload.Payload, (int)j);
                j += 2;
                COMPRESSOR_DELAY_ENABLE = (byte)payload.Payload[j++];
                COMPRESSOR_DELAY = (decimal)BitConverter.ToSingle(payload.Payload, (int)j);
                j += 16;
                // When isCopy is set, the incoming ID is ignored, but its 4 bytes are still
                // skipped so the label offset stays right.
                if (!isCopy)
                    ID = BitConverter.ToUInt32(payload.Payload, (int)j);
                j += 4;
                // ByteArrayToPayload advances j past the label sub-payload, whose bytes are then
                // decoded as UTF-8. A decoded label over 255 characters is rejected by the setter.
                C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref j);
                Label = UTF8Encoding.UTF8.GetString(payloadLabel.Payload);

                //Must allow updates for the TIMP018OutputLineCOMPRESSORArray
                    if (sendNotifications != true)
                    {
                        // Notifications are re-enabled before this single record-wide event,
                        // because OnPropertyChanged drops everything while the flag is false.
                        // Listeners get one event for the whole update instead of one per field.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018OutputLineCOMPRESSOR");
                    }
                }
                catch
                {
                    // Notifications are re-enabled on failure too, so a bad payload does not leave
                    // the object silent; no summary event is raised on this path.
                    if (sendNotifications != true)
                        _SendNotification = true;
                    retVal = false;
                }
            }
            else
                retVal = false;
            return retVal;
        }
        #region EPA Config Methods
        /// <summary>
        /// Sets the configString argument to the EPA config string, includes the ID: "subBlockID,parameterNumber,newValue,ID;". ID is used as the first sub-block number.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is 9, then the ID, then a comma; with ID 3 every line starts "9,3,".
            string configBeginning = string.Format("{0},{1},", 9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Sets the configString argument to the EPA config string with the specified string at the beginning.
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        /// 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        // Lines are appended to configString, never replacing it. There is one CRLF-terminated
        // line per parameter, 1 to 9, each of the form prefix, 9, parameter number, value. With
        // prefix "9,3," and defaults, the first line is "9,3,9,1,0".
        configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,9,1,COMPRESSOR_ENABLE);
        configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,9,2,COMPRESSOR_GROUP);
        // Decimals print with their stored scale and the invariant culture. The default POST_GAIN
        // prints "0.000", while a value read from a packet may print "2.5". The decimal separator
        // is always '.'.
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,9,3,COMPRESSOR_POST_GAIN);
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,9,4,COMPRESSOR_THRESHOLD);
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,9,5,COMPRESSOR_ATTACK);
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,9,6,COMPRESSOR_RATIO);
        // RELEASE and the byte fields use the current culture, which does not change how these
        // non-negative integers print.
        configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,9,7,COMPRESSOR_RELEASE);
        configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,9,8,COMPRESSOR_DELAY_ENABLE);
        configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,9,9,COMPRESSOR_DELAY);
        }

        /// <summary>
        /// Sets the configString argument to the EPA config part of the string: "subBlockID,ID". ID is used as the sub-block number.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the other GetEPA methods, this overwrites configString; ID 3 gives "9,3".
            configString = string.Format("{0},{1}", 9, ID);
        }

        /// <summary>
        /// Sets the configString argument to the macro equivalent to the parameter given.
        /// </summary>
        /// <param name="prefix"></param> The starting parameter number of this object
        /// <param name="subBlockNumber"></param> The sub-block number of this parameter (usually the ID)
        /// <param name="parameterNumber"></param> The parameter number
        /// <param name="macrostring"></param> The output string
        /// 


        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 9 with parameter numbers 1 to 9 sets macrostring; any other input
            // leaves it unchanged.
            if (subBlockNumber == 9)
            {
                // The result is the prefix, a comma and the current value; subBlockNumber and
                // parameterNumber do not appear in it. With prefix "P" and the default ratio, case
                // 6 yields "P,1.000".
                switch (parameterNumber)
                {
                     case 1:
                         macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_ENABLE);
                         break;
                     case 2:
                         macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_GROUP);
                         break;
                     case 3:
                         macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_POST_GAIN);
                         break;
                     case 4:
                         macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_THRESHOLD);
                         break;
                     case 5:
                         macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_ATTACK);
                         break;
                     case 6:
                         macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_RATIO);
                         break;
                     case 7:
                         macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_RELEASE);
                         break;
                     case 8:
                         macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_DELAY_ENABLE);
                         break;
                     case 9:
                         macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_DELAY);
                         break;
                }
            }
        }

        /// <summary>
        /// Sets the payloadLength argument to a string representing the max payload length of the DSP command represented by this object.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the static widths 3+5+6+7+7+6+8+3+8+0 = 53, so the string is "53". Label
            // contributes no term.
            uint length = COMPRESSOR_ENABLE_MaxParameterSize + COMPRESSOR_GROUP_MaxParameterSize + COMPRESSOR_POST_GAIN_MaxParameterSize + COMPRESSOR_THRESHOLD_MaxParameterSize + COMPRESSOR_ATTACK_MaxParameterSize + COMPRESSOR_RATIO_MaxParameterSize + COMPRESSOR_RELEASE_MaxParameterSize + COMPRESSOR_DELAY_ENABLE_MaxParameterSize + COMPRESSOR_DELAY_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Sets the payload argument to the string representing the payload of the command that this struct will send. The machines PayloadType must match the payload type of the c1Message in the c1Command.
        /// </summary>
        /// <param name="payloadData"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the nine settings in parameter order with their fixed widths; ID and Label
            // are not written. The third argument is the length of the value's current-culture
            // text, for example 5 for a POST_GAIN of 0.000. SetEPACommandPayload must read back in
            // this same order with the same widths.
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length); // COMPRESSOR_ENABLE
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length); // COMPRESSOR_GROUP
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length); // COMPRESSOR_POST_GAIN
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length); // COMPRESSOR_THRESHOLD
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length); // COMPRESSOR_ATTACK
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RATIO, COMPRESSOR_RATIO_MaxParameterSize, COMPRESSOR_RATIO.ToString().Length); // COMPRESSOR_RATIO
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length); // COMPRESSOR_RELEASE
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length); // COMPRESSOR_DELAY_ENABLE
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length); // COMPRESSOR_DELAY
        }

        /// <summary>
        /// Sets the config values of this object to those of the payload string given.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // startChar is passed by ref and advanced by each ConvertStringToNumber call, so the
            // fields must be read in exactly the order GetEPACommandPayload wrote them.
            int startChar = 0;

            // Integer fields go through System.Convert, which throws OverflowException instead of
            // wrapping when the parsed number is too large for the target type. Nothing here
            // catches it, so fields set before the throw keep their new values.
            COMPRESSOR_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startChar, COMPRESSOR_ENABLE_MaxParameterSize)); // COMPRESSOR_ENABLE
            COMPRESSOR_GROUP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startChar, COMPRESSOR_GROUP_MaxParameterSize)); // COMPRESSOR_GROUP
            // Decimal fields take the parsed number directly and, like the rest, pass through the
            // setter's clamp and step check.
            COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref startChar, COMPRESSOR_POST_GAIN_MaxParameterSize); // COMPRESSOR_POST_GAIN
            COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startChar, COMPRESSOR_THRESHOLD_MaxParameterSize); // COMPRESSOR_THRESHOLD
            COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref startChar, COMPRESSOR_ATTACK_MaxParameterSize); // COMPRESSOR_ATTACK
            COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload, ref startChar, COMPRESSOR_RATIO_MaxParameterSize); // COMPRESSOR_RATIO
            COMPRESSOR_RELEASE = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startChar, COMPRESSOR_RELEASE_MaxParameterSize)); // COMPRESSOR_RELEASE
            COMPRESSOR_DELAY_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startChar, COMPRESSOR_DELAY_ENABLE_MaxParameterSize)); // COMPRESSOR_DELAY_ENABLE
            COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref startChar, COMPRESSOR_DELAY_MaxParameterSize); // COMPRESSOR_DELAY
        }
        #endregion EPA Config Methods
        #endregion Public Methods

        #region Valid Methods
        /// <summary>
        /// Called by the ENABLE setter after clamping and by IsValid. A value is valid when it lies
        /// in Min..Max and its remainder by the step equals Min, or when it is Max itself. With
        /// step 1 and Min 0, every value from 0 to 2 passes.
        /// </summary>
        protected bool IsValidCOMPRESSOR_ENABLE(byte compressor_enable)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (compressor_enable < COMPRESSOR_ENABLE_Min || compressor_enable > COMPRESSOR_ENABLE_Max)
        {
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((compressor_enable % COMPRESSOR_ENABLE_Increment) != COMPRESSOR_ENABLE_Min && compressor_enable != COMPRESSOR_ENABLE_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Same rule as the ENABLE check, applied over 0 to 4.
        /// </summary>
        protected bool IsValidCOMPRESSOR_GROUP(byte compressor_group)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (compressor_group < COMPRESSOR_GROUP_Min || compressor_group > COMPRESSOR_GROUP_Max)
        {
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((compressor_group % COMPRESSOR_GROUP_Increment) != COMPRESSOR_GROUP_Min && compressor_group != COMPRESSOR_GROUP_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Works in thousandths: the value and the limits are multiplied by 1000 and converted to
        /// Int64, which rounds to the nearest integer with ties to even. 3.5 becomes 3500, and 3500
        /// % 500 = 0, so it is valid; 3.25 leaves 250 and is invalid. Because of the rounding,
        /// 2.0004 becomes 2000 and passes, and the setter stores it unrounded.
        /// </summary>
        protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressor_post_gain)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (Convert.ToInt64(compressor_post_gain*1000) < Convert.ToInt64(COMPRESSOR_POST_GAIN_Min*1000) || Convert.ToInt64(compressor_post_gain*1000) > Convert.ToInt64(COMPRESSOR_POST_GAIN_Max*1000))
        {
            // Out of range. The setter clamps first, so only direct calls such as IsValid can
            // reach this branch with such a value.
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((Convert.ToInt64(compressor_post_gain*1000) % Convert.ToInt64(COMPRESSOR_POST_GAIN_Increment*1000)) != 0 && compressor_post_gain != COMPRESSOR_POST_GAIN_Max)
        {
            // Off the 0.500 grid and not equal to Max. Max is exempt, so a Max that is itself off
            // the grid would still be accepted.
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Same thousandths rule over -60.000 to 20.000. On-grid negatives such as -59.500 leave a
        /// remainder of 0 and pass.
        /// </summary>
        protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressor_threshold)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (Convert.ToInt64(compressor_threshold*1000) < Convert.ToInt64(COMPRESSOR_THRESHOLD_Min*1000) || Convert.ToInt64(compressor_threshold*1000) > Convert.ToInt64(COMPRESSOR_THRESHOLD_Max*1000))
        {
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((Convert.ToInt64(compressor_threshold*1000) % Convert.ToInt64(COMPRESSOR_THRESHOLD_Increment*1000)) != 0 && compressor_threshold != COMPRESSOR_THRESHOLD_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Same thousandths rule over 0.000 to 100.000.
        /// </summary>
        protected bool IsValidCOMPRESSOR_ATTACK(decimal compressor_attack)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (Convert.ToInt64(compressor_attack*1000) < Convert.ToInt64(COMPRESSOR_ATTACK_Min*1000) || Convert.ToInt64(compressor_attack*1000) > Convert.ToInt64(COMPRESSOR_ATTACK_Max*1000))
        {
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((Convert.ToInt64(compressor_attack*1000) % Convert.ToInt64(COMPRESSOR_ATTACK_Increment*1000)) != 0 && compressor_attack != COMPRESSOR_ATTACK_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Same thousandths rule over 1.000 to 20.000, with the step counted from zero rather than
        /// from Min.
        /// </summary>
        protected bool IsValidCOMPRESSOR_RATIO(decimal compressor_ratio)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (Convert.ToInt64(compressor_ratio*1000) < Convert.ToInt64(COMPRESSOR_RATIO_Min*1000) || Convert.ToInt64(compressor_ratio*1000) > Convert.ToInt64(COMPRESSOR_RATIO_Max*1000))
        {
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((Convert.ToInt64(compressor_ratio*1000) % Convert.ToInt64(COMPRESSOR_RATIO_Increment*1000)) != 0 && compressor_ratio != COMPRESSOR_RATIO_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Here the step is counted from Min, as (value - 100) % 1. UInt16 arithmetic is promoted
        /// to int, so the subtraction cannot wrap, and in the else branch the value is already at
        /// least 100.
        /// </summary>
        protected bool IsValidCOMPRESSOR_RELEASE(UInt16  compressor_release)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (compressor_release < COMPRESSOR_RELEASE_Min || compressor_release > COMPRESSOR_RELEASE_Max)
        {
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((compressor_release - COMPRESSOR_RELEASE_Min) % COMPRESSOR_RELEASE_Increment != 0 && compressor_release != COMPRESSOR_RELEASE_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Same rule as the ENABLE check over 0 to 2.
        /// </summary>
        protected bool IsValidCOMPRESSOR_DELAY_ENABLE(byte compressor_delay_enable)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (compressor_delay_enable < COMPRESSOR_DELAY_ENABLE_Min || compressor_delay_enable > COMPRESSOR_DELAY_ENABLE_Max)
        {
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((compressor_delay_enable % COMPRESSOR_DELAY_ENABLE_Increment) != COMPRESSOR_DELAY_ENABLE_Min && compressor_delay_enable != COMPRESSOR_DELAY_ENABLE_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Same thousandths rule over 0.000 to 250.000.
        /// </summary>
        protected bool IsValidCOMPRESSOR_DELAY(decimal compressor_delay)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (Convert.ToInt64(compressor_delay*1000) < Convert.ToInt64(COMPRESSOR_DELAY_Min*1000) || Convert.ToInt64(compressor_delay*1000) > Convert.ToInt64(COMPRESSOR_DELAY_Max*1000))
        {
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((Convert.ToInt64(compressor_delay*1000) % Convert.ToInt64(COMPRESSOR_DELAY_Increment*1000)) != 0 && compressor_delay != COMPRESSOR_DELAY_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Any uint up to ID_Max passes, since the step is 1 and Min is 0.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
        // Check minimum and maximum values
        if (id < ID_Min || id > ID_Max)
        {
            retVal = false;
        }
        // Check increments unless it's a max value
        else if ((id % ID_Increment) != ID_Min && id != ID_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        /// <summary>
        /// Only null and length are checked, not characters or encoding. A length below Label_Min
        /// (0) cannot occur, so in practice the label must be non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;
        if (label == null || label.Length < Label_Min || label.Length > Label_Max)
        {
            retVal = false;
        }
        return retVal;
    }
        #endregion
    }
}
#endregion
