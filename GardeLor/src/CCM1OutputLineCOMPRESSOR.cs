/*
 * Holds the nine settings of one compressor block plus an ID, keeps each inside a fixed range and
 * step, and converts them to and from a binary packet payload and several comma-separated text
 * forms. Every public property reads and writes one private struct. Each setter clamps the value
 * to the parameter's Min and Max, checks the step with the matching validator, and only then
 * stores it and raises PropertyChanged. SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload all assign through those setters, so values from every source get the same
 * clamping and validation. GetPayloadData and SetPayloadData share one 103-byte layout, and
 * GetEPACommandPayload and SetEPACommandPayload share one field order, so each pair must change
 * together. A private flag lets SetPayloadData mute per-property events and raise a single
 * combined event instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    /// 
    /// EPI2 CM1 Output Line COMPRESSOR
    /// 
    /// </summary>
    public class CCM1OutputLineCOMPRESSOR : INotifyPropertyChanged
    {
        #region Default Constructor

        /// <summary>
        /// Every instance starts from the defaults. Without them, the all-zero struct would hold
        /// RATIO 0 and RELEASE 0, which are below their minimums of 1 and 100.
        /// </summary>
        public CCM1OutputLineCOMPRESSOR()
        {
            // Runs through the property setters. No handler can be attached yet, so the ten
            // PropertyChanged calls reach no listener here.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues overwrites every
        /// field, including ID.
        /// </summary>
        public CCM1OutputLineCOMPRESSOR(CCM1OutputLineCOMPRESSOR cm1outputlinecompressor)
            : this()
        {
            // A null argument throws NullReferenceException on the first read in SetValues, after
            // the defaults are already set.
            this.SetValues(cm1outputlinecompressor);
        }

        ~CCM1OutputLineCOMPRESSOR()
        {
        }
        #endregion

        #region Properties

        public byte COMPRESSOR_ENABLE
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ENABLE; }
            // Clamps first, then validates, so 5 becomes 2 (the Max) and is stored. With Min 0 and
            // Increment 1, every clamped byte passes IsValidCOMPRESSOR_ENABLE, so this setter
            // stores any input. PropertyChanged is raised on every accepted set, even when the new
            // value equals the old one.
            set
            {
                byte tmp = value;
                if (tmp > COMPRESSOR_ENABLE_Max)
                {
                    tmp = COMPRESSOR_ENABLE_Max;
                }
                if (tmp < COMPRESSOR_ENABLE_Min)
                {
                    tmp = COMPRESSOR_ENABLE_Min;
                }

                if (IsValidCOMPRESSOR_ENABLE(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = tmp;
                    // The name passed must match the property name exactly for binding listeners
                    // to react. Nothing is raised while _SendNotification is false.
                    this.OnPropertyChanged("COMPRESSOR_ENABLE");
                }
            }
        }
        
        public byte COMPRESSOR_GROUP
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_GROUP; }
            // The range is 0 to 6, so 9 is clamped to 6 and stored. As with ENABLE, the step check
            // cannot reject a clamped byte.
            set
            {
                byte tmp = value;
                if (tmp > COMPRESSOR_GROUP_Max)
                {
                    tmp = COMPRESSOR_GROUP_Max;
                }
                if (tmp < COMPRESSOR_GROUP_Min)
                {
                    tmp = COMPRESSOR_GROUP_Min;
                }

                if (IsValidCOMPRESSOR_GROUP(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_GROUP = tmp;
                    this.OnPropertyChanged("COMPRESSOR_GROUP");
                }
            }
        }
        
        public decimal COMPRESSOR_POST_GAIN
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN; }
            // 25 is clamped to 20 and stored. 0.3 is inside the range but fails the 0.5 step (300
            // % 500 = 300), so the old value is kept and no event is raised.
            set
            {
                decimal tmp = value;
                if (tmp > COMPRESSOR_POST_GAIN_Max)
                {
                    tmp = COMPRESSOR_POST_GAIN_Max;
                }
                if (tmp < COMPRESSOR_POST_GAIN_Min)
                {
                    tmp = COMPRESSOR_POST_GAIN_Min;
                }

                if (IsValidCOMPRESSOR_POST_GAIN(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = tmp;
                    this.OnPropertyChanged("COMPRESSOR_POST_GAIN");
                }
            }
        }
        
        public decimal COMPRESSOR_THRESHOLD
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD; }
            // -75 is clamped to -60, and -60000 % 500 = 0, so it is stored. -0.2 gives -200 % 500
            // = -200, which is not 0, so it is dropped without notice.
            set
            {
                decimal tmp = value;
                if (tmp > COMPRESSOR_THRESHOLD_Max)
                {
                    tmp = COMPRESSOR_THRESHOLD_Max;
                }
                if (tmp < COMPRESSOR_THRESHOLD_Min)
                {
                    tmp = COMPRESSOR_THRESHOLD_Min;
                }

                if (IsValidCOMPRESSOR_THRESHOLD(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = tmp;
                    this.OnPropertyChanged("COMPRESSOR_THRESHOLD");
                }
            }
        }
        
        public decimal COMPRESSOR_ATTACK
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ATTACK; }
            // The range is 0 to 100. 120 becomes 100. 10.25 gives 10250 % 500 = 250, so it is
            // rejected and the old value stays.
            set
            {
                decimal tmp = value;
                if (tmp > COMPRESSOR_ATTACK_Max)
                {
                    tmp = COMPRESSOR_ATTACK_Max;
                }
                if (tmp < COMPRESSOR_ATTACK_Min)
                {
                    tmp = COMPRESSOR_ATTACK_Min;
                }

                if (IsValidCOMPRESSOR_ATTACK(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = tmp;
                    this.OnPropertyChanged("COMPRESSOR_ATTACK");
                }
            }
        }
        
        public decimal COMPRESSOR_RATIO
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RATIO; }
            // The minimum is 1, so 0 is clamped to 1.00 and stored. 1.5 passes (1500 % 500 = 0).
            // 1.2 is rejected.
            set
            {
                decimal tmp = value;
                if (tmp > COMPRESSOR_RATIO_Max)
                {
                    tmp = COMPRESSOR_RATIO_Max;
                }
                if (tmp < COMPRESSOR_RATIO_Min)
                {
                    tmp = COMPRESSOR_RATIO_Min;
                }

                if (IsValidCOMPRESSOR_RATIO(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RATIO = tmp;
                    this.OnPropertyChanged("COMPRESSOR_RATIO");
                }
            }
        }
        
        public decimal COMPRESSOR_RELEASE
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RELEASE; }
            // The range is 100 to 2000. 50 becomes 100 and 2500 becomes 2000. Both lie on the 0.5
            // step and are stored.
            set
            {
                decimal tmp = value;
                if (tmp > COMPRESSOR_RELEASE_Max)
                {
                    tmp = COMPRESSOR_RELEASE_Max;
                }
                if (tmp < COMPRESSOR_RELEASE_Min)
                {
                    tmp = COMPRESSOR_RELEASE_Min;
                }

                if (IsValidCOMPRESSOR_RELEASE(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = tmp;
                    this.OnPropertyChanged("COMPRESSOR_RELEASE");
                }
            }
        }
        
        public byte COMPRESSOR_DELAY_ENABLE
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE; }
            // Same rules as COMPRESSOR_ENABLE: the range is 0 to 2, and any clamped byte passes
            // validation.
            set
            {
                byte tmp = value;
                if (tmp > COMPRESSOR_DELAY_ENABLE_Max)
                {
                    tmp = COMPRESSOR_DELAY_ENABLE_Max;
                }
                if (tmp < COMPRESSOR_DELAY_ENABLE_Min)
                {
                    tmp = COMPRESSOR_DELAY_ENABLE_Min;
                }

                if (IsValidCOMPRESSOR_DELAY_ENABLE(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = tmp;
                    this.OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
                }
            }
        }
        
        public decimal COMPRESSOR_DELAY
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY; }
            // The range is 0 to 20 with a 0.5 step. 30 becomes 20. 0.75 is rejected (750 % 500 =
            // 250).
            set
            {
                decimal tmp = value;
                if (tmp > COMPRESSOR_DELAY_Max)
                {
                    tmp = COMPRESSOR_DELAY_Max;
                }
                if (tmp < COMPRESSOR_DELAY_Min)
                {
                    tmp = COMPRESSOR_DELAY_Min;
                }

                if (IsValidCOMPRESSOR_DELAY(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY = tmp;
                    this.OnPropertyChanged("COMPRESSOR_DELAY");
                }
            }
        }
        
        public uint ID
        {
            get
            { return m_SCM1OutputLineCOMPRESSOR.ID; }
            // Values above ID_Max are clamped to it. With Min 0 and Increment 1, IsValidID accepts
            // every clamped value, so this setter stores any input.
            set
            {
                uint tmp = value;
                if (tmp > ID_Max)
                {
                    tmp = ID_Max;
                }
                if (tmp < ID_Min)
                {
                    tmp = ID_Min;
                }

                if (IsValidID(tmp))
                {
                    m_SCM1OutputLineCOMPRESSOR.ID = tmp;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        #endregion
        
        #region Parameter Property Values
        
        /// <summary>
        /// Each parameter has the same set of static descriptors. In this class, Max and Min drive
        /// the setters and validators, Increment drives the validators, and MaxParameterSize drives
        /// the command-string methods.
        /// </summary>
        public static byte COMPRESSOR_ENABLE_Max { get { return 2; } }
        public static byte COMPRESSOR_ENABLE_Min { get { return 0; } }
        /// <summary>
        /// SetDefaultValues uses literals instead of reading the _Default properties, so a changed
        /// default must be edited in both places.
        /// </summary>
        public static byte COMPRESSOR_ENABLE_Default { get { return 0; } }
        public static byte COMPRESSOR_ENABLE_Increment { get { return 1; } }
        public static byte COMPRESSOR_ENABLE_Precision { get { return 1; } }
        public static bool COMPRESSOR_ENABLE_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_ENABLE_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_ENABLE_Description { get { return "ENABLE"; } }
        /// <summary>
        /// The ParameterNumber values 1 to 9 are the same numbers hard-coded as the second field of
        /// each config line and as the case labels in GetEPAMacroString.
        /// </summary>
        public static uint COMPRESSOR_ENABLE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Summed in GetEPAPayloadLength and passed to the C1Packet conversion calls for this
        /// field.
        /// </summary>
        public static uint COMPRESSOR_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint COMPRESSOR_ENABLE_PropertyID { get { return 62; } }
                
        public static byte COMPRESSOR_GROUP_Max { get { return 6; } }
        public static byte COMPRESSOR_GROUP_Min { get { return 0; } }
        public static byte COMPRESSOR_GROUP_Default { get { return 6; } }
        public static byte COMPRESSOR_GROUP_Increment { get { return 1; } }
        public static byte COMPRESSOR_GROUP_Precision { get { return 1; } }
        public static bool COMPRESSOR_GROUP_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_GROUP_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_GROUP_Description { get { return "GROUP"; } }
        public static uint COMPRESSOR_GROUP_ParameterNumber { get { return 2; } }
        public static uint COMPRESSOR_GROUP_MaxParameterSize { get { return 5; } }
        public static uint COMPRESSOR_GROUP_PropertyID { get { return 63; } }
                
        /// <summary>
        /// From 0 to 20 in 0.5 steps gives 41 accepted values.
        /// </summary>
        public static decimal COMPRESSOR_POST_GAIN_Max { get { return 20.00m; } }
        public static decimal COMPRESSOR_POST_GAIN_Min { get { return 0.00m; } }
        public static decimal COMPRESSOR_POST_GAIN_Default { get { return 0.00m; } }
        public static decimal COMPRESSOR_POST_GAIN_Increment { get { return 0.50m; } }
        public static byte COMPRESSOR_POST_GAIN_Precision { get { return 1; } }
        public static bool COMPRESSOR_POST_GAIN_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_POST_GAIN_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_POST_GAIN_Description { get { return "POST_GAIN"; } }
        public static uint COMPRESSOR_POST_GAIN_ParameterNumber { get { return 3; } }
        public static uint COMPRESSOR_POST_GAIN_MaxParameterSize { get { return 6; } }
        public static uint COMPRESSOR_POST_GAIN_PropertyID { get { return 64; } }
                
        /// <summary>
        /// From -60 to 20 in 0.5 steps gives 161 accepted values. This is the only parameter with a
        /// negative minimum.
        /// </summary>
        public static decimal COMPRESSOR_THRESHOLD_Max { get { return 20.00m; } }
        public static decimal COMPRESSOR_THRESHOLD_Min { get { return -60.00m; } }
        public static decimal COMPRESSOR_THRESHOLD_Default { get { return 0.00m; } }
        public static decimal COMPRESSOR_THRESHOLD_Increment { get { return 0.50m; } }
        public static byte COMPRESSOR_THRESHOLD_Precision { get { return 1; } }
        public static bool COMPRESSOR_THRESHOLD_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_THRESHOLD_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_THRESHOLD_Description { get { return "THRESHOLD"; } }
        public static uint COMPRESSOR_THRESHOLD_ParameterNumber { get { return 4; } }
        public static uint COMPRESSOR_THRESHOLD_MaxParameterSize { get { return 7; } }
        public static uint COMPRESSOR_THRESHOLD_PropertyID { get { return 65; } }
                
        /// <summary>
        /// From 0 to 100 in 0.5 steps gives 201 accepted values.
        /// </summary>
        public static decimal COMPRESSOR_ATTACK_Max { get { return 100.00m; } }
        public static decimal COMPRESSOR_ATTACK_Min { get { return 0.00m; } }
        public static decimal COMPRESSOR_ATTACK_Default { get { return 10.00m; } }
        public static decimal COMPRESSOR_ATTACK_Increment { get { return 0.50m; } }
        public static byte COMPRESSOR_ATTACK_Precision { get { return 1; } }
        public static bool COMPRESSOR_ATTACK_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_ATTACK_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_ATTACK_Description { get { return "ATTACK"; } }
        public static uint COMPRESSOR_ATTACK_ParameterNumber { get { return 5; } }
        public static uint COMPRESSOR_ATTACK_MaxParameterSize { get { return 7; } }
        public static uint COMPRESSOR_ATTACK_PropertyID { get { return 66; } }
                
        /// <summary>
        /// From 1 to 20 in 0.5 steps gives 39 accepted values.
        /// </summary>
        public static decimal COMPRESSOR_RATIO_Max { get { return 20.00m; } }
        public static decimal COMPRESSOR_RATIO_Min { get { return 1.00m; } }
        public static decimal COMPRESSOR_RATIO_Default { get { return 1.00m; } }
        public static decimal COMPRESSOR_RATIO_Increment { get { return 0.50m; } }
        public static byte COMPRESSOR_RATIO_Precision { get { return 1; } }
        public static bool COMPRESSOR_RATIO_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_RATIO_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_RATIO_Description { get { return "RATIO"; } }
        public static uint COMPRESSOR_RATIO_ParameterNumber { get { return 6; } }
        public static uint COMPRESSOR_RATIO_MaxParameterSize { get { return 6; } }
        public static uint COMPRESSOR_RATIO_PropertyID { get { return 67; } }
                
        /// <summary>
        /// From 100 to 2000 in 0.5 steps gives 3801 accepted values.
        /// </summary>
        public static decimal COMPRESSOR_RELEASE_Max { get { return 2000.00m; } }
        public static decimal COMPRESSOR_RELEASE_Min { get { return 100.00m; } }
        public static decimal COMPRESSOR_RELEASE_Default { get { return 500.00m; } }
        public static decimal COMPRESSOR_RELEASE_Increment { get { return 0.50m; } }
        public static byte COMPRESSOR_RELEASE_Precision { get { return 1; } }
        public static bool COMPRESSOR_RELEASE_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_RELEASE_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_RELEASE_Description { get { return "RELEASE"; } }
        public static uint COMPRESSOR_RELEASE_ParameterNumber { get { return 7; } }
        public static uint COMPRESSOR_RELEASE_MaxParameterSize { get { return 8; } }
        public static uint COMPRESSOR_RELEASE_PropertyID { get { return 68; } }
                
        public static byte COMPRESSOR_DELAY_ENABLE_Max { get { return 2; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Min { get { return 0; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Default { get { return 0; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Increment { get { return 1; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Precision { get { return 1; } }
        public static bool COMPRESSOR_DELAY_ENABLE_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_DELAY_ENABLE_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_DELAY_ENABLE_Description { get { return "DELAY_ENABLE"; } }
        public static uint COMPRESSOR_DELAY_ENABLE_ParameterNumber { get { return 8; } }
        public static uint COMPRESSOR_DELAY_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint COMPRESSOR_DELAY_ENABLE_PropertyID { get { return 69; } }
                
        /// <summary>
        /// From 0 to 20 in 0.5 steps gives 41 accepted values.
        /// </summary>
        public static decimal COMPRESSOR_DELAY_Max { get { return 20.00m; } }
        public static decimal COMPRESSOR_DELAY_Min { get { return 0.00m; } }
        public static decimal COMPRESSOR_DELAY_Default { get { return 0.00m; } }
        public static decimal COMPRESSOR_DELAY_Increment { get { return 0.50m; } }
        public static byte COMPRESSOR_DELAY_Precision { get { return 1; } }
        public static bool COMPRESSOR_DELAY_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_DELAY_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_DELAY_Description { get { return "DELAY"; } }
        public static uint COMPRESSOR_DELAY_ParameterNumber { get { return 9; } }
        public static uint COMPRESSOR_DELAY_MaxParameterSize { get { return 8; } }
        public static uint COMPRESSOR_DELAY_PropertyID { get { return 70; } }
                
        /// <summary>
        /// ID has ParameterNumber 0 and MaxParameterSize 0. It therefore adds nothing to
        /// GetEPAPayloadLength and has no config line or macro case of its own.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 322; } }
        
        #endregion
        #region Public Methods

        /// <summary>
        /// 
        /// Sets the members to their default values.
        /// 
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so each raises PropertyChanged if a handler
            // is attached. When called after construction, this produces ten events.
            COMPRESSOR_ENABLE = (byte)(0);
            COMPRESSOR_GROUP = (byte)(6);
            COMPRESSOR_POST_GAIN = (decimal)(0.00m);
            COMPRESSOR_THRESHOLD = (decimal)(0.00m);
            COMPRESSOR_ATTACK = (decimal)(10.00m);
            COMPRESSOR_RATIO = (decimal)(1.00m);
            COMPRESSOR_RELEASE = (decimal)(500.00m);
            COMPRESSOR_DELAY_ENABLE = (byte)(0);
            COMPRESSOR_DELAY = (decimal)(0.00m);
            ID = (uint)(0);
        }

        /// <summary>
        /// 
        /// Sets the values inside of the struct with the values of the input.
        /// 
        /// </summary>
        /// <param name="cm1outputlinecompressor">Object to pull from.</param>
        public void SetValues(CCM1OutputLineCOMPRESSOR cm1outputlinecompressor)
        {
            // Reads the source through its public getters. Those values were already clamped and
            // validated there, so each one is stored unchanged. A null source throws here before
            // any field changes.
            COMPRESSOR_ENABLE = cm1outputlinecompressor.COMPRESSOR_ENABLE;
            COMPRESSOR_GROUP = cm1outputlinecompressor.COMPRESSOR_GROUP;
            COMPRESSOR_POST_GAIN = cm1outputlinecompressor.COMPRESSOR_POST_GAIN;
            COMPRESSOR_THRESHOLD = cm1outputlinecompressor.COMPRESSOR_THRESHOLD;
            COMPRESSOR_ATTACK = cm1outputlinecompressor.COMPRESSOR_ATTACK;
            COMPRESSOR_RATIO = cm1outputlinecompressor.COMPRESSOR_RATIO;
            COMPRESSOR_RELEASE = cm1outputlinecompressor.COMPRESSOR_RELEASE;
            COMPRESSOR_DELAY_ENABLE = cm1outputlinecompressor.COMPRESSOR_DELAY_ENABLE;
            COMPRESSOR_DELAY = cm1outputlinecompressor.COMPRESSOR_DELAY;
            ID = cm1outputlinecompressor.ID;
        }

        /// <summary>
        /// 
        /// Test whether the values in the structs equal each other.
        /// 
        /// </summary>
        /// <param name="other">Object to test equality with.</param>
        public override bool Equals(object other)
        {
            // Compares the struct fields directly, with ID included, so blocks with equal settings
            // but different IDs are unequal. Decimal equality ignores scale: 500.00m equals 500m,
            // so a block loaded from a payload can equal a default one even though their config
            // text differs. A null or foreign-typed argument fails the is test and returns false.
            return (other is CCM1OutputLineCOMPRESSOR && 
                m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ENABLE == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ENABLE && 
                m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_GROUP == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_GROUP && 
                m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN && 
                m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD && 
                m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ATTACK == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ATTACK && 
                m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RATIO == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RATIO && 
                m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RELEASE == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RELEASE && 
                m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE && 
                m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY && 
                m_SCM1OutputLineCOMPRESSOR.ID == ((CCM1OutputLineCOMPRESSOR)other).m_SCM1OutputLineCOMPRESSOR.ID);
        }

        /// <summary>
        /// 
        /// Returns the hash code for this object.
        /// 
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// 
        /// Checks whether the properties of this class match their range and step requirements.
        /// 
        /// </summary>
        /// <returns>True if any property of the members is valid; otherwise false.</returns>
        public virtual bool IsValid()
        {
            // The || operator short-circuits: checking stops at the first validator that passes,
            // and the result is false only if all ten fail.
            return (IsValidCOMPRESSOR_ENABLE(m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ENABLE) || 
                IsValidCOMPRESSOR_GROUP(m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_GROUP) || 
                IsValidCOMPRESSOR_POST_GAIN(m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN) || 
                IsValidCOMPRESSOR_THRESHOLD(m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD) || 
                IsValidCOMPRESSOR_ATTACK(m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ATTACK) || 
                IsValidCOMPRESSOR_RATIO(m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RATIO) || 
                IsValidCOMPRESSOR_RELEASE(m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RELEASE) || 
                IsValidCOMPRESSOR_DELAY_ENABLE(m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE) || 
                IsValidCOMPRESSOR_DELAY(m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY) || 
                IsValidID(m_SCM1OutputLineCOMPRESSOR.ID));
        }

        /// <summary>
        /// 
        /// Fills the given payload struct with the data from this class.
        /// 
        /// </summary>
        /// <param name="payload">Payload struct to fill with this data.</param>
        /// <returns>Indicates success or failure of coversion.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Any exception in the body turns this into false instead of propagating.
            bool succeeded = true;
            // Type 38 is the same value SetPayloadData requires, so a payload built here is
            // accepted there.
            C1Packet.InitPayload(out payload, 38, 3);
            try
            {
                uint index = 0;
                // 103 = 1 + 1 + 5×16 + 1 + 16 + 4, exactly the bytes the writes below advance
                // through. The final index equals the array length.
                uint payloadSize = 103;
                payload.Payload = new byte[payloadSize];

                // Byte offsets: ENABLE 0, GROUP 1, POST_GAIN 2, THRESHOLD 18, ATTACK 34, RATIO 50,
                // RELEASE 66, DELAY_ENABLE 82, DELAY 83, ID 99.
                payload.Payload[index++] = m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ENABLE;
                payload.Payload[index++] = m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_GROUP;
                // The decimal is cast to a 4-byte float and written in the machine's byte order.
                // The index then moves 16, so bytes 6 to 17 keep their zero initial value. Every
                // 0.5 step in these ranges is exact as a float.
                BitConverter.GetBytes((float)m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_ATTACK).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RATIO).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_RELEASE).CopyTo(payload.Payload, index);
                index += 16;
                // A single byte, so DELAY begins at the odd offset 83.
                payload.Payload[index++] = m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
                BitConverter.GetBytes((float)m_SCM1OutputLineCOMPRESSOR.COMPRESSOR_DELAY).CopyTo(payload.Payload, index);
                index += 16;
                // The ID is written as 4 bytes at 99 to 102, completing the 103 bytes.
                BitConverter.GetBytes(m_SCM1OutputLineCOMPRESSOR.ID).CopyTo(payload.Payload, index);
                index += 4;
                
                // Called only after every field is written, so it sees the full array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any failure, including one inside C1Packet, leaves payload partly filled and
                // reports false.
                succeeded = false;
            }
            return succeeded;
        }

        /// <summary>
        /// 
        /// Gets values out of the payload struct and fills this class' values with them.
        /// 
        /// </summary>
        /// <param name="payload">Struct with values from payload.</param>
        /// <returns>Indicates success or failure of coversion.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool succeeded = true;
            // A payload of any other type is rejected without touching a field.
            if(payload.Header.PayloadType == 38)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Mutes the per-property events raised by the setters below until the
                        // combined event at the end.
                        _SendNotification = false;
                    }
                    uint index = 0;

                    // Reads the same offsets GetPayloadData writes. Each value passes through its
                    // setter, so out-of-range values are clamped and off-step ones such as 7.3 are
                    // dropped, keeping the old value.
                    COMPRESSOR_ENABLE = payload.Payload[index++];
                    COMPRESSOR_GROUP = payload.Payload[index++];
                    // ToSingle needs 4 bytes from the index, so a payload shorter than 103 bytes
                    // throws into the catch below. A NaN or infinite float makes the decimal cast
                    // throw OverflowException, which is caught the same way.
                    COMPRESSOR_POST_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    COMPRESSOR_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    COMPRESSOR_ATTACK = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    COMPRESSOR_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    COMPRESSOR_RELEASE = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    COMPRESSOR_DELAY_ENABLE = payload.Payload[index++];
                    COMPRESSOR_DELAY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // When isCopy is true, this object's ID is left as it was. The index still
                    // advances so the layout stays aligned.
                    if (!isCopy) { ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)index); }
                    index += 4;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The combined event uses a name that matches no property of this class,
                        // once for the whole load.
                        OnPropertyChanged("CM1OutputLineCOMPRESSOR");
                    }
                }
                catch
                {
                    // Re-enables events so a failed quiet load does not leave them muted. Fields
                    // read before the failure keep their new values, and no combined event is
                    // sent.
                    _SendNotification = true;
                    succeeded = false;
                }
            }
            else
            {
                // Not the expected payload type.
                succeeded = false;
            }
            return succeeded;
        }

        /// <summary>
        /// 
        /// Creates the EPA 64 configuration string.
        /// 
        /// </summary>
        /// <param name="configString">Full configuration string output.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 5 the prefix is "69,5,". Every line the overload writes then starts with it.
            string configBeginning = string.Format("{0},{1},", (ushort)69, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// 
        /// Creates the EPA 64 configuration string.
        /// 
        /// </summary>
        /// <param name="configBeginning">Beginning of configuration string before value, such as "0,0,0,18295873,80,".</param>
        /// <param name="configString">Full configuration string output.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString, so existing text is kept. A null start is treated as empty
            // by string concatenation. Each line has the form prefix, 69, parameter number, value,
            // CRLF. With defaults and ID 0, this gives "69,0,69,1,0".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)69, (ushort)1, COMPRESSOR_ENABLE);
            // With the default GROUP this gives "69,0,69,2,6".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)69, (ushort)2, COMPRESSOR_GROUP);
            // string.Format uses the invariant culture, and decimal keeps its scale. The default
            // 500.00m prints as "500.00". The same value read from a payload float prints as
            // "500".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)69, (ushort)3, COMPRESSOR_POST_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)69, (ushort)4, COMPRESSOR_THRESHOLD);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)69, (ushort)5, COMPRESSOR_ATTACK);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)69, (ushort)6, COMPRESSOR_RATIO);
            // With the default release and ID 0 this gives "69,0,69,7,500.00".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)69, (ushort)7, COMPRESSOR_RELEASE);
            // The byte values need no culture argument because they print as plain digits.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)69, (ushort)8, COMPRESSOR_DELAY_ENABLE);
            // No line is written for ID. In the one-argument overload it appears only in the
            // prefix.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)69, (ushort)9, COMPRESSOR_DELAY);
        }

        /// <summary>
        /// 
        /// Creates the group configuration string.
        /// 
        /// </summary>
        /// <param name="configString">Full configuration string output.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites instead of appending and adds no trailing comma. ID 0 gives "69,0".
            configString = string.Format("{0},{1}", (ushort)69, ID);
        }

        /// <summary>
        /// 
        /// Creates a string to control the specified parameter with macro buttons.
        /// 
        /// </summary>
        /// <param name="prefix">Beginning of parameter values, with device ID, PTYPE, and property ID.</param>
        /// <param name="subBlockNumber">EPA-64 subblock.</param>
        /// <param name="parameterNumber">EPA-64 parameter.</param>
        /// <param name="macrostring">Created string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any other sub-block leaves macrostring unchanged.
            if (subBlockNumber == 69)
            {
                // The case labels equal the _ParameterNumber values of the nine settings.
                switch (parameterNumber)
                {
                    case 1:
                    // The value is formatted the same way as in
                    // GetEPAConfigString.
                    macrostring = string.Format("{0},{1}", prefix, (COMPRESSOR_ENABLE));
                    break;
                    case 2:
                    // With prefix "X" and the default group this yields "X,6".
                    macrostring = string.Format("{0},{1}", prefix, (COMPRESSOR_GROUP));
                    break;
                    case 3:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (COMPRESSOR_POST_GAIN));
                    break;
                    case 4:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (COMPRESSOR_THRESHOLD));
                    break;
                    case 5:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (COMPRESSOR_ATTACK));
                    break;
                    case 6:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (COMPRESSOR_RATIO));
                    break;
                    case 7:
                    // With prefix "X" and the default release this yields "X,500.00".
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (COMPRESSOR_RELEASE));
                    break;
                    case 8:
                    macrostring = string.Format("{0},{1}", prefix, (COMPRESSOR_DELAY_ENABLE));
                    break;
                    case 9:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (COMPRESSOR_DELAY));
                    break;
                    // An unknown parameter number leaves macrostring as the caller passed it.
                    default:
                    break;
                }
            }
        }

        /// <summary>
        /// 
        /// Creates a string that indicates the size of the payload for this block.
        /// 
        /// </summary>
        /// <param name="payloadLength">String that indicates the size of the payload for this block.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 5 + 6 + 7 + 7 + 6 + 8 + 3 + 8 + 0 = 53, so the result is "53". ID contributes 0.
            uint length = COMPRESSOR_ENABLE_MaxParameterSize + 
                COMPRESSOR_GROUP_MaxParameterSize + 
                COMPRESSOR_POST_GAIN_MaxParameterSize + 
                COMPRESSOR_THRESHOLD_MaxParameterSize + 
                COMPRESSOR_ATTACK_MaxParameterSize + 
                COMPRESSOR_RATIO_MaxParameterSize + 
                COMPRESSOR_RELEASE_MaxParameterSize + 
                COMPRESSOR_DELAY_ENABLE_MaxParameterSize + 
                COMPRESSOR_DELAY_MaxParameterSize + 
                ID_MaxParameterSize;
            // Overwrites the caller's string instead of appending to it.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// 
        /// Gets the value of this class member in EPA64 12-digit command format.
        /// 
        /// </summary>
        /// <param name="payload">12-digit command value of this class for the EPA64.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends each value with its MaxParameterSize and the length of its default ToString
            // text. ToString uses the current culture here, unlike the invariant formatting in the
            // config strings. ID is not appended. The order must match SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RATIO, COMPRESSOR_RATIO_MaxParameterSize, COMPRESSOR_RATIO.ToString().Length);
            // For the default release, "500.00" has length 6, against a MaxParameterSize of 8.
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length);
        }

        /// <summary>
        /// 
        /// Sets the value of this class member with the given 12-digit command.
        /// 
        /// </summary>
        /// <param name="payload">12-digit command value of this class for the EPA64.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One index is passed by ref to all nine calls in a fixed order, so fields are read in
            // the order GetEPACommandPayload writes them.
            int index = 0;
            // Convert.ToByte throws OverflowException for values outside 0 to 255. Nothing here
            // catches it, so fields already read keep their new values. Values in byte range are
            // still clamped by the setter.
            COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_ENABLE_MaxParameterSize));
            COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_GROUP_MaxParameterSize));
            // Decimal values go through the setters, so an off-step reading is dropped and the
            // previous value kept.
            COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_POST_GAIN_MaxParameterSize);
            COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_THRESHOLD_MaxParameterSize);
            COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_ATTACK_MaxParameterSize);
            COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_RATIO_MaxParameterSize);
            COMPRESSOR_RELEASE = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_RELEASE_MaxParameterSize);
            // Same handling as ENABLE: the byte conversion can throw, and the setter clamps to 0
            // to 2.
            COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
            COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_DELAY_MaxParameterSize);
        }

        #region Validators

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="compressorenable">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidCOMPRESSOR_ENABLE(byte compressorenable)
        {
            // The range check is the real test: with Increment 1, every in-range byte has
            // remainder 0, which equals Min. A value equal to Max is also exempt from the step
            // check.
            bool isValid = true;
            if (compressorenable < COMPRESSOR_ENABLE_Min || compressorenable > COMPRESSOR_ENABLE_Max)
            {
                isValid = false;
            }
            else if (compressorenable % COMPRESSOR_ENABLE_Increment != COMPRESSOR_ENABLE_Min
                     && compressorenable != COMPRESSOR_ENABLE_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="compressorgroup">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidCOMPRESSOR_GROUP(byte compressorgroup)
        {
            // 7 fails the range check. Every value from 0 to 6 passes the step check.
            bool isValid = true;
            if (compressorgroup < COMPRESSOR_GROUP_Min || compressorgroup > COMPRESSOR_GROUP_Max)
            {
                isValid = false;
            }
            else if (compressorgroup % COMPRESSOR_GROUP_Increment != COMPRESSOR_GROUP_Min
                     && compressorgroup != COMPRESSOR_GROUP_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="compressorpostgain">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressorpostgain)
        {
            // Scales by 1000 to compare integers. Convert.ToInt64 rounds to nearest with ties to
            // even, so 0.0005 becomes 0 and passes. 7.5 gives 7500 % 500 = 0, which equals
            // Min×1000 = 0, so it is valid. 7.3 gives 300 and is invalid.
            bool isValid = true;
            if (Convert.ToInt64(compressorpostgain * 1000) < Convert.ToInt64(COMPRESSOR_POST_GAIN_Min * 1000) || Convert.ToInt64(compressorpostgain * 1000) > Convert.ToInt64(COMPRESSOR_POST_GAIN_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressorpostgain * 1000) % Convert.ToInt64(COMPRESSOR_POST_GAIN_Increment * 1000) != Convert.ToInt64(COMPRESSOR_POST_GAIN_Min * 1000)
                     && compressorpostgain != COMPRESSOR_POST_GAIN_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="compressorthreshold">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressorthreshold)
        {
            // The remainder is compared with 0. C# % keeps the dividend's sign: -59.5 gives -59500
            // % 500 = 0 (valid), while -0.2 gives -200 (invalid).
            bool isValid = true;
            if (Convert.ToInt64(compressorthreshold * 1000) < Convert.ToInt64(COMPRESSOR_THRESHOLD_Min * 1000) || Convert.ToInt64(compressorthreshold * 1000) > Convert.ToInt64(COMPRESSOR_THRESHOLD_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressorthreshold * 1000) % Convert.ToInt64(COMPRESSOR_THRESHOLD_Increment * 1000) != 0
                     && compressorthreshold != COMPRESSOR_THRESHOLD_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="compressorattack">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidCOMPRESSOR_ATTACK(decimal compressorattack)
        {
            // 10 gives 10000 % 500 = 0, so it is valid. 99.9 gives 99900 % 500 = 400 and is
            // invalid unless it equals Max.
            bool isValid = true;
            if (Convert.ToInt64(compressorattack * 1000) < Convert.ToInt64(COMPRESSOR_ATTACK_Min * 1000) || Convert.ToInt64(compressorattack * 1000) > Convert.ToInt64(COMPRESSOR_ATTACK_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressorattack * 1000) % Convert.ToInt64(COMPRESSOR_ATTACK_Increment * 1000) != Convert.ToInt64(COMPRESSOR_ATTACK_Min * 1000)
                     && compressorattack != COMPRESSOR_ATTACK_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="compressorratio">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidCOMPRESSOR_RATIO(decimal compressorratio)
        {
            // 1 gives 1000 % 500 = 0, so it is valid. 1.25 gives 250 and is invalid.
            bool isValid = true;
            if (Convert.ToInt64(compressorratio * 1000) < Convert.ToInt64(COMPRESSOR_RATIO_Min * 1000) || Convert.ToInt64(compressorratio * 1000) > Convert.ToInt64(COMPRESSOR_RATIO_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressorratio * 1000) % Convert.ToInt64(COMPRESSOR_RATIO_Increment * 1000) != 0
                     && compressorratio != COMPRESSOR_RATIO_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="compressorrelease">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidCOMPRESSOR_RELEASE(decimal compressorrelease)
        {
            // 100 gives 100000 % 500 = 0, so it is valid. 150.2 gives 150200 % 500 = 200 and is
            // invalid.
            bool isValid = true;
            if (Convert.ToInt64(compressorrelease * 1000) < Convert.ToInt64(COMPRESSOR_RELEASE_Min * 1000) || Convert.ToInt64(compressorrelease * 1000) > Convert.ToInt64(COMPRESSOR_RELEASE_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressorrelease * 1000) % Convert.ToInt64(COMPRESSOR_RELEASE_Increment * 1000) != 0
                     && compressorrelease != COMPRESSOR_RELEASE_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="compressordelayenable">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidCOMPRESSOR_DELAY_ENABLE(byte compressordelayenable)
        {
            // As with ENABLE, only values outside 0 to 2 fail.
            bool isValid = true;
            if (compressordelayenable < COMPRESSOR_DELAY_ENABLE_Min || compressordelayenable > COMPRESSOR_DELAY_ENABLE_Max)
            {
                isValid = false;
            }
            else if (compressordelayenable % COMPRESSOR_DELAY_ENABLE_Increment != COMPRESSOR_DELAY_ENABLE_Min
                     && compressordelayenable != COMPRESSOR_DELAY_ENABLE_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="compressordelay">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidCOMPRESSOR_DELAY(decimal compressordelay)
        {
            // 20 passes both by range and by the Max exemption. 0.25 gives 250 % 500 = 250 and is
            // invalid.
            bool isValid = true;
            if (Convert.ToInt64(compressordelay * 1000) < Convert.ToInt64(COMPRESSOR_DELAY_Min * 1000) || Convert.ToInt64(compressordelay * 1000) > Convert.ToInt64(COMPRESSOR_DELAY_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressordelay * 1000) % Convert.ToInt64(COMPRESSOR_DELAY_Increment * 1000) != Convert.ToInt64(COMPRESSOR_DELAY_Min * 1000)
                     && compressordelay != COMPRESSOR_DELAY_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 
        /// Test whether the member fits with the required range and step.
        /// 
        /// </summary>
        /// <param name="id">Value to test with.</param>
        /// <returns>True if valid; false if an invalid value.</returns>
        protected bool IsValidID(uint id)
        {
            // With Min 0 and Increment 1 the step check never fails, so only values above ID_Max
            // are rejected.
            bool isValid = true;
            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if (id % ID_Increment != ID_Min && id != ID_Max)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion
        #endregion
        #region Members
        /// <summary>
        /// Backing storage for the properties. GetPayloadData writes each field one at a time, so
        /// this struct's layout does not decide the payload layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCM1OutputLineCOMPRESSOR
        {
            public byte COMPRESSOR_ENABLE;
            public byte COMPRESSOR_GROUP;
            public decimal COMPRESSOR_POST_GAIN;
            public decimal COMPRESSOR_THRESHOLD;
            public decimal COMPRESSOR_ATTACK;
            public decimal COMPRESSOR_RATIO;
            public decimal COMPRESSOR_RELEASE;
            public byte COMPRESSOR_DELAY_ENABLE;
            public decimal COMPRESSOR_DELAY;
            public uint ID;
        }
        /// <summary>
        /// Starts all zero and is filled through the setters by SetDefaultValues in the
        /// constructor. Equals, IsValid and the payload methods read it directly.
        /// </summary>
        private SCM1OutputLineCOMPRESSOR m_SCM1OutputLineCOMPRESSOR;
        #endregion
        #region Notification
        /// <summary>
        /// 
        /// Allows for enabling/disabling to only send one notification.
        /// 
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// 
        /// Event that notifies that the value of the property has changed.
        /// 
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 
        /// Helper method to invoke the PropertyChanged event.
        /// 
        /// </summary>
        /// <param name="name">Name of the changed property.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when no handler is attached or while SetPayloadData has muted
            // events. Handlers run synchronously before the calling setter returns.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
