/*
 * Holds nine COMPRESSOR_* settings plus an ID and a Label, and moves them between this object, a
 * binary packet of type 708 and comma-separated text lines. Each public setter first clamps its
 * value to the static Min/Max, then stores it only if the matching IsValid check passes, and
 * raises PropertyChanged when it stores. SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload all write through these setters, so every load path follows the same rules.
 * GetPayloadData and SetPayloadData share fixed byte offsets, and GetEPACommandPayload and
 * SetEPACommandPayload share field order and widths. The _SendNotification flag lets
 * SetPayloadData replace per-property events with a single combined one.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// All state lives in one private struct plus one notification flag; the many static members
    /// only describe limits and text layout per field and hold no per-object data.
    /// </summary>
    public class CTIMP017OutputLineCOMPRESSOR : INotifyPropertyChanged
    {
        /// <summary>
        /// Held as a field, not a property, so each setter changes the struct member in place.
        /// Getters, Equals, GetPayloadData and the IsValid call read this struct directly and so
        /// skip the setters' clamping.
        /// </summary>
        private STIMP017OutputLineCOMPRESSOR _TIMP017OutputLineCOMPRESSOR;
        /// <summary>
        /// Starts true. SetPayloadData sets it false only when called with sendNotifications false,
        /// and sets it back to true on both its success path and its exception path, so later
        /// setter calls notify again.
        /// </summary>
        private bool _SendNotification = true;

        #region Constructors/Destructors

        /// <summary>
        ///     Constructor
        /// </summary>
        public CTIMP017OutputLineCOMPRESSOR()
        {
            // The struct's string member starts as null; this gives Label a string value before
            // SetDefaultValues runs any setter.
            _TIMP017OutputLineCOMPRESSOR.Label = string.Empty;
            // Sets every field through its setter, so a new object holds ENABLE 0, GROUP 0,
            // POST_GAIN 0, THRESHOLD 0, ATTACK 10, RATIO 1, RELEASE 500, DELAY_ENABLE 0, DELAY 0
            // and ID 0.
            SetDefaultValues();
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        public CTIMP017OutputLineCOMPRESSOR(CTIMP017OutputLineCOMPRESSOR timp017outputlinecompressor)
            : this()
        {
            // Runs after this(), so defaults are set first and then each field is overwritten
            // through its own setter. A null argument throws NullReferenceException at the first
            // property read inside SetValues.
            SetValues(timp017outputlinecompressor);
        }

        ~CTIMP017OutputLineCOMPRESSOR() { }

        #endregion Constructors/Destructors

        #region Public Members

        public byte COMPRESSOR_ENABLE
        {
            get { return _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE; }
            // Clamping runs before validation, so an out-of-range value is pinned instead of
            // rejected: 5 becomes 2. With Increment 1, every clamped byte passes
            // IsValidCOMPRESSOR_ENABLE and is stored. The event is raised even when the stored
            // value does not change.
            set
            {
                byte val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_Min;

                if (IsValidCOMPRESSOR_ENABLE(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = val;
                    OnPropertyChanged("COMPRESSOR_ENABLE");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-validate rule as COMPRESSOR_ENABLE, with range 0..4: 9 is stored as 4
        /// and 3 is stored as it is.
        /// </summary>
        public byte COMPRESSOR_GROUP
        {
            get { return _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP; }
            set
            {
                byte val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_Min;

                if (IsValidCOMPRESSOR_GROUP(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP = val;
                    OnPropertyChanged("COMPRESSOR_GROUP");
                }
            }
        }

        public decimal COMPRESSOR_POST_GAIN
        {
            get { return _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN; }
            // The clamp keeps the range, but the 0.5 step check can still refuse the value. 25 is
            // stored as 20. 0.3 gives 300 % 500 = 300, so it is dropped silently: the old value
            // stays and no event is raised.
            set
            {
                decimal val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_Min;

                if (IsValidCOMPRESSOR_POST_GAIN(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = val;
                    OnPropertyChanged("COMPRESSOR_POST_GAIN");
                }
            }
        }

        public decimal COMPRESSOR_THRESHOLD
        {
            get { return _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD; }
            // Range -60..20 in steps of 0.5. -70 is stored as -60. -0.5 passes because -500 % 500
            // is 0. -0.3 leaves -300 as the remainder, so it is ignored.
            set
            {
                decimal val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_Min;

                if (IsValidCOMPRESSOR_THRESHOLD(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = val;
                    OnPropertyChanged("COMPRESSOR_THRESHOLD");
                }
            }
        }

        public decimal COMPRESSOR_ATTACK
        {
            get { return _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK; }
            // Range 0..100 in steps of 0.5. 150 is stored as 100 and 12.5 is stored unchanged.
            // 12.2 gives 12200 % 500 = 200, so it is ignored.
            set
            {
                decimal val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_Min;

                if (IsValidCOMPRESSOR_ATTACK(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = val;
                    OnPropertyChanged("COMPRESSOR_ATTACK");
                }
            }
        }

        public decimal COMPRESSOR_RATIO
        {
            get { return _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO; }
            // Min is 1, so 0 is stored as 1. A packet whose RATIO slot is all zero bytes therefore
            // loads as 1, not 0.
            set
            {
                decimal val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_Min;

                if (IsValidCOMPRESSOR_RATIO(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO = val;
                    OnPropertyChanged("COMPRESSOR_RATIO");
                }
            }
        }

        public ushort COMPRESSOR_RELEASE
        {
            get { return _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE; }
            // Only clamping matters here. With Increment 1 and the step measured from Min, every
            // value in 100..2000 passes: 50 becomes 100, 3000 becomes 2000 and 777 stays 777.
            set
            {
                ushort val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Min;

                if (IsValidCOMPRESSOR_RELEASE(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = val;
                    OnPropertyChanged("COMPRESSOR_RELEASE");
                }
            }
        }

        public byte COMPRESSOR_DELAY_ENABLE
        {
            get { return _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE; }
            // Same rule and range as COMPRESSOR_ENABLE: 0..2, with larger bytes pinned to 2.
            set
            {
                byte val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Min;

                if (IsValidCOMPRESSOR_DELAY_ENABLE(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = val;
                    OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
                }
            }
        }

        public decimal COMPRESSOR_DELAY
        {
            get { return _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY; }
            // Range 0..250 in steps of 0.5. 300 is stored as 250. 0.25 gives 250 % 500 = 250, so
            // it is ignored and the previous delay stays.
            set
            {
                decimal val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_Min;

                if (IsValidCOMPRESSOR_DELAY(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY = val;
                    OnPropertyChanged("COMPRESSOR_DELAY");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP017OutputLineCOMPRESSOR.ID; }
            // Values above ID_Max are stored as ID_Max. Every uint is at least ID_Min, so the
            // lower clamp and the step check never refuse a value.
            set
            {
                uint val = value;
                if (val > CTIMP017OutputLineCOMPRESSOR.ID_Max)
                    val = CTIMP017OutputLineCOMPRESSOR.ID_Max;
                if (val < CTIMP017OutputLineCOMPRESSOR.ID_Min)
                    val = CTIMP017OutputLineCOMPRESSOR.ID_Min;

                if (IsValidID(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _TIMP017OutputLineCOMPRESSOR.Label; }
            // No clamping or trimming. A null string or one longer than 255 UTF-16 characters is
            // ignored whole, not truncated, and the old label stays.
            set
            {
                string val = value;
                if (IsValidLabel(val))
                {
                    _TIMP017OutputLineCOMPRESSOR.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Internal Constants/Defaults/Meta-Data

        #region COMPRESSOR_ENABLE

        /// <summary>
        /// Each setting has a group like this. Max and Min drive the setter clamp and the IsValid
        /// range. Increment is the step the IsValid method checks. Default is used by
        /// SetDefaultValues. ParameterNumber numbers the text lines and selects macro cases.
        /// MaxParameterSize is the text width for GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        public static byte COMPRESSOR_ENABLE_Max { get { return 2; } }
        public static byte COMPRESSOR_ENABLE_Min { get { return 0; } }
        public static byte COMPRESSOR_ENABLE_Default { get { return 0; } }
        public static byte COMPRESSOR_ENABLE_Increment { get { return 1; } }
        public static byte COMPRESSOR_ENABLE_Precision { get { return 1; } }
        public static bool COMPRESSOR_ENABLE_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_ENABLE_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_ENABLE_Description { get { return "ENABLE"; } }
        public static uint COMPRESSOR_ENABLE_ParameterNumber { get { return 1; } }
        public static uint COMPRESSOR_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint COMPRESSOR_ENABLE_PropertyID { get { return 197; } }
        #endregion

        #region COMPRESSOR_GROUP

        public static byte COMPRESSOR_GROUP_Max { get { return 4; } }
        public static byte COMPRESSOR_GROUP_Min { get { return 0; } }
        public static byte COMPRESSOR_GROUP_Default { get { return 0; } }
        public static byte COMPRESSOR_GROUP_Increment { get { return 1; } }
        public static byte COMPRESSOR_GROUP_Precision { get { return 1; } }
        public static bool COMPRESSOR_GROUP_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_GROUP_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_GROUP_Description { get { return "GROUP"; } }
        public static uint COMPRESSOR_GROUP_ParameterNumber { get { return 2; } }
        public static uint COMPRESSOR_GROUP_MaxParameterSize { get { return 5; } }
        public static uint COMPRESSOR_GROUP_PropertyID { get { return 198; } }
        #endregion

        #region COMPRESSOR_POST_GAIN

        public static decimal COMPRESSOR_POST_GAIN_Max { get { return 20.000m; } }
        public static decimal COMPRESSOR_POST_GAIN_Min { get { return 0.000m; } }
        public static decimal COMPRESSOR_POST_GAIN_Default { get { return 0.000m; } }
        /// <summary>
        /// Decimal limits are compared after scaling by 1000, so this step becomes 500 in
        /// IsValidCOMPRESSOR_POST_GAIN and the other decimal checks use their own Increment the
        /// same way.
        /// </summary>
        public static decimal COMPRESSOR_POST_GAIN_Increment { get { return 0.500m; } }
        public static byte COMPRESSOR_POST_GAIN_Precision { get { return 1; } }
        public static bool COMPRESSOR_POST_GAIN_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_POST_GAIN_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_POST_GAIN_Description { get { return "POST_GAIN"; } }
        public static uint COMPRESSOR_POST_GAIN_ParameterNumber { get { return 3; } }
        public static uint COMPRESSOR_POST_GAIN_MaxParameterSize { get { return 6; } }
        public static uint COMPRESSOR_POST_GAIN_PropertyID { get { return 199; } }
        #endregion

        #region COMPRESSOR_THRESHOLD

        public static decimal COMPRESSOR_THRESHOLD_Max { get { return 20.000m; } }
        public static decimal COMPRESSOR_THRESHOLD_Min { get { return -60.000m; } }
        public static decimal COMPRESSOR_THRESHOLD_Default { get { return 0.000m; } }
        public static decimal COMPRESSOR_THRESHOLD_Increment { get { return 0.500m; } }
        public static byte COMPRESSOR_THRESHOLD_Precision { get { return 1; } }
        public static bool COMPRESSOR_THRESHOLD_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_THRESHOLD_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_THRESHOLD_Description { get { return "THRESHOLD"; } }
        public static uint COMPRESSOR_THRESHOLD_ParameterNumber { get { return 4; } }
        public static uint COMPRESSOR_THRESHOLD_MaxParameterSize { get { return 7; } }
        public static uint COMPRESSOR_THRESHOLD_PropertyID { get { return 200; } }
        #endregion

        #region COMPRESSOR_ATTACK

        public static decimal COMPRESSOR_ATTACK_Max { get { return 100.000m; } }
        public static decimal COMPRESSOR_ATTACK_Min { get { return 0.000m; } }
        public static decimal COMPRESSOR_ATTACK_Default { get { return 10.000m; } }
        public static decimal COMPRESSOR_ATTACK_Increment { get { return 0.500m; } }
        public static byte COMPRESSOR_ATTACK_Precision { get { return 1; } }
        public static bool COMPRESSOR_ATTACK_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_ATTACK_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_ATTACK_Description { get { return "ATTACK"; } }
        public static uint COMPRESSOR_ATTACK_ParameterNumber { get { return 5; } }
        public static uint COMPRESSOR_ATTACK_MaxParameterSize { get { return 7; } }
        public static uint COMPRESSOR_ATTACK_PropertyID { get { return 201; } }
        #endregion

        #region COMPRESSOR_RATIO

        public static decimal COMPRESSOR_RATIO_Max { get { return 20.000m; } }
        public static decimal COMPRESSOR_RATIO_Min { get { return 1.000m; } }
        public static decimal COMPRESSOR_RATIO_Default { get { return 1.000m; } }
        public static decimal COMPRESSOR_RATIO_Increment { get { return 0.500m; } }
        public static byte COMPRESSOR_RATIO_Precision { get { return 1; } }
        public static bool COMPRESSOR_RATIO_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_RATIO_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_RATIO_Description { get { return "RATIO"; } }
        public static uint COMPRESSOR_RATIO_ParameterNumber { get { return 6; } }
        public static uint COMPRESSOR_RATIO_MaxParameterSize { get { return 6; } }
        public static uint COMPRESSOR_RATIO_PropertyID { get { return 202; } }
        #endregion

        #region COMPRESSOR_RELEASE

        /// <summary>
        /// Unlike the byte settings, RELEASE has a non-zero Min, and its IsValid method measures
        /// the step from 100 rather than from 0.
        /// </summary>
        public static ushort COMPRESSOR_RELEASE_Max { get { return 2000; } }
        public static ushort COMPRESSOR_RELEASE_Min { get { return 100; } }
        public static ushort COMPRESSOR_RELEASE_Default { get { return 500; } }
        public static ushort COMPRESSOR_RELEASE_Increment { get { return 1; } }
        public static byte COMPRESSOR_RELEASE_Precision { get { return 1; } }
        public static bool COMPRESSOR_RELEASE_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_RELEASE_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_RELEASE_Description { get { return "RELEASE"; } }
        public static uint COMPRESSOR_RELEASE_ParameterNumber { get { return 7; } }
        public static uint COMPRESSOR_RELEASE_MaxParameterSize { get { return 8; } }
        public static uint COMPRESSOR_RELEASE_PropertyID { get { return 203; } }
        #endregion

        #region COMPRESSOR_DELAY_ENABLE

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
        public static uint COMPRESSOR_DELAY_ENABLE_PropertyID { get { return 204; } }
        #endregion

        #region COMPRESSOR_DELAY

        public static decimal COMPRESSOR_DELAY_Max { get { return 250.000m; } }
        public static decimal COMPRESSOR_DELAY_Min { get { return 0.000m; } }
        public static decimal COMPRESSOR_DELAY_Default { get { return 0.000m; } }
        public static decimal COMPRESSOR_DELAY_Increment { get { return 0.500m; } }
        public static byte COMPRESSOR_DELAY_Precision { get { return 1; } }
        public static bool COMPRESSOR_DELAY_ReadOnly { get { return false; } }
        public static uint COMPRESSOR_DELAY_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_DELAY_Description { get { return "DELAY"; } }
        public static uint COMPRESSOR_DELAY_ParameterNumber { get { return 9; } }
        public static uint COMPRESSOR_DELAY_MaxParameterSize { get { return 8; } }
        public static uint COMPRESSOR_DELAY_PropertyID { get { return 205; } }
        #endregion

        #region ID

        /// <summary>
        /// ParameterNumber and MaxParameterSize are 0, so ID adds nothing to GetEPAPayloadLength
        /// and has no text line or macro case of its own.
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
        public static uint ID_PropertyID { get { return 1582; } }
        #endregion

        #region Label

        /// <summary>
        /// For Label these limits are string lengths: IsValidLabel compares Label.Length against
        /// Label_Min and Label_Max.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }
        #endregion

        #endregion Internal Constants/Defaults/Meta-Data

        #region Public Functions

        /// <summary>
        /// Virtual, and called from the constructor. Each assignment goes through its setter, so
        /// with a subscriber attached this raises one PropertyChanged per field, eleven in all.
        /// Label gets a literal because Label_Default is a uint, not a string.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            COMPRESSOR_ENABLE = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_Default;
            COMPRESSOR_GROUP = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_Default;
            COMPRESSOR_POST_GAIN = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_Default;
            COMPRESSOR_THRESHOLD = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_Default;
            COMPRESSOR_ATTACK = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_Default;
            COMPRESSOR_RATIO = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_Default;
            COMPRESSOR_RELEASE = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Default;
            COMPRESSOR_DELAY_ENABLE = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Default;
            COMPRESSOR_DELAY = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_Default;
            ID = CTIMP017OutputLineCOMPRESSOR.ID_Default;
            Label = "";
        }

        /// <summary>
        /// Reads the source's public getters and writes through this object's setters, so each
        /// value is clamped and checked again. Unlike SetPayloadData with isCopy true, this also
        /// copies ID and Label.
        /// </summary>
        public void SetValues(CTIMP017OutputLineCOMPRESSOR timp017outputlinecompressor)
        {
            COMPRESSOR_ENABLE = timp017outputlinecompressor.COMPRESSOR_ENABLE;
            COMPRESSOR_GROUP = timp017outputlinecompressor.COMPRESSOR_GROUP;
            COMPRESSOR_POST_GAIN = timp017outputlinecompressor.COMPRESSOR_POST_GAIN;
            COMPRESSOR_THRESHOLD = timp017outputlinecompressor.COMPRESSOR_THRESHOLD;
            COMPRESSOR_ATTACK = timp017outputlinecompressor.COMPRESSOR_ATTACK;
            COMPRESSOR_RATIO = timp017outputlinecompressor.COMPRESSOR_RATIO;
            COMPRESSOR_RELEASE = timp017outputlinecompressor.COMPRESSOR_RELEASE;
            COMPRESSOR_DELAY_ENABLE = timp017outputlinecompressor.COMPRESSOR_DELAY_ENABLE;
            COMPRESSOR_DELAY = timp017outputlinecompressor.COMPRESSOR_DELAY;
            ID = timp017outputlinecompressor.ID;
            Label = timp017outputlinecompressor.Label;
        }

        public override bool Equals(object other)
        {
            // Compares all eleven struct fields directly. Decimal == compares numeric value, not
            // scale, so 0.000m equals 0.5m - 0.5m. Label uses ordinal string equality. A null or
            // other-typed argument gives false through the is test.
            return ((other is CTIMP017OutputLineCOMPRESSOR) && (this._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE) && (this._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP) && (this._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN) && (this._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD) && (this._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK) && (this._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO) && (this._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE) && (this._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE) && (this._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY) && (this._TIMP017OutputLineCOMPRESSOR.ID == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.ID) && (this._TIMP017OutputLineCOMPRESSOR.Label == ((CTIMP017OutputLineCOMPRESSOR)other)._TIMP017OutputLineCOMPRESSOR.Label));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidCOMPRESSOR_ENABLE(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE) ||
                   IsValidCOMPRESSOR_GROUP(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP) ||
                   IsValidCOMPRESSOR_POST_GAIN(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN) ||
                   IsValidCOMPRESSOR_THRESHOLD(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD) ||
                   IsValidCOMPRESSOR_ATTACK(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK) ||
                   IsValidCOMPRESSOR_RATIO(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO) ||
                   IsValidCOMPRESSOR_RELEASE(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE) ||
                   IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE) ||
                   IsValidCOMPRESSOR_DELAY(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY) ||
                   IsValidID(_TIMP017OutputLineCOMPRESSOR.ID) ||
                   IsValidLabel(_TIMP017OutputLineCOMPRESSOR.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // 708 is the only payload type SetPayloadData accepts, so these two methods must agree
            // on it.
            C1Packet.InitPayload(out payload, 708, 2);
            try
            {
                // The label is built as its own nested payload and then appended after the fixed
                // part of this one.
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP017OutputLineCOMPRESSOR.Label, 0);
                uint structPosition = 0;
                // 89 is the fixed part: 1 ENABLE + 1 GROUP + 4 decimal slots of 16 + 2 RELEASE + 1
                // DELAY_ENABLE + 16 DELAY + 4 ID. The label's payload length is added on top.
                uint payloadLength = 89 + payloadLabel.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                // The offsets are ENABLE 0, GROUP 1, POST_GAIN 2, THRESHOLD 18, ATTACK 34, RATIO
                // 50, RELEASE 66, DELAY_ENABLE 68, DELAY 69, ID 85 and Label 89. SetPayloadData
                // reads exactly these offsets.
                payload.Payload[structPosition++] = _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE;
                payload.Payload[structPosition++] = _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP;
                // The decimal is narrowed to a 4-byte float written at the start of a 16-byte
                // slot. The other 12 bytes stay zero from the new array. BitConverter uses the
                // host's byte order.
                BitConverter.GetBytes((float)_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN).CopyTo(payload.Payload, structPosition); structPosition += 16;
                BitConverter.GetBytes((float)_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD).CopyTo(payload.Payload, structPosition); structPosition += 16;
                BitConverter.GetBytes((float)_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK).CopyTo(payload.Payload, structPosition); structPosition += 16;
                BitConverter.GetBytes((float)_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO).CopyTo(payload.Payload, structPosition); structPosition += 16;
                // RELEASE is written as a 2-byte ushort, so it needs no float conversion and keeps
                // its exact integer value.
                BitConverter.GetBytes(_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE).CopyTo(payload.Payload, structPosition); structPosition += 2;
                payload.Payload[structPosition++] = _TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
                BitConverter.GetBytes((float)_TIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY).CopyTo(payload.Payload, structPosition); structPosition += 16;
                // ID takes 4 bytes at offset 85, which places the label payload at offset 89.
                BitConverter.GetBytes(_TIMP017OutputLineCOMPRESSOR.ID).CopyTo(payload.Payload, structPosition); structPosition += 4;
                // After the label is copied, the header length is recomputed from the finished
                // buffer.
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, structPosition); structPosition += payloadLabel.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a copy past the end of the buffer, gives false; payload
                // may then hold a partly filled buffer.
                result = false;
            }
            return result;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // A payload of any other type returns false before any field is touched, and no events
            // are raised.
            if (payload.Header.PayloadType == 708)
            {
                // Fields are set one at a time. If an exception occurs midway, the fields read
                // before it keep their new values, the flag is restored and the method returns
                // false, with no combined event.
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint structPosition = 0;
                    COMPRESSOR_ENABLE = payload.Payload[structPosition++];
                    COMPRESSOR_GROUP = payload.Payload[structPosition++];
                    // Each 4-byte float is widened to decimal and then goes through the setter. A
                    // float off the 0.5 grid, such as 10.3, fails the step check and leaves the
                    // old value.
                    COMPRESSOR_POST_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)structPosition); structPosition += 16;
                    COMPRESSOR_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)structPosition); structPosition += 16;
                    COMPRESSOR_ATTACK = (decimal)BitConverter.ToSingle(payload.Payload, (int)structPosition); structPosition += 16;
                    COMPRESSOR_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)structPosition); structPosition += 16;
                    // Read as a raw ushort at offset 66, so it does not go through float; the
                    // setter then clamps it to 100..2000.
                    COMPRESSOR_RELEASE = BitConverter.ToUInt16(payload.Payload, (int)structPosition); structPosition += 2;
                    COMPRESSOR_DELAY_ENABLE = payload.Payload[structPosition++];
                    COMPRESSOR_DELAY = (decimal)BitConverter.ToSingle(payload.Payload, (int)structPosition); structPosition += 16;
                    // With isCopy true the packet's ID is skipped and this object keeps its own,
                    // but the next line still advances 4 bytes so the label is read from offset
                    // 89.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)structPosition);
                    structPosition += 4;
                    // structPosition is passed by ref, so the nested label payload is read from
                    // offset 89 onward.
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref structPosition);
                    // The label text is decoded as UTF-8 and then goes through the Label setter,
                    // so a decoded string over 255 characters is ignored.
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The combined event carries the struct's name instead of a property name,
                        // so listeners that filter by property name have to handle it separately.
                        OnPropertyChanged("TIMP017OutputLineCOMPRESSOR");
                    }
                }
                catch { _SendNotification = true; result = false; }
            }
            else
                result = false;

            return result;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number 9 and the ID, each followed by a comma: ID 12
            // gives "9,12,". The overload below adds sub-block 9 again on each line.
            string configBeginning = string.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString and does not replace it, so calling it twice repeats every line.
        /// A null configString is treated as empty by string concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub-block 9 again, the parameter number and the value, then
            // CR LF, for example "9,12,9,1,0". Only the nine settings are written; ID appears only
            // in the prefix and Label not at all. Decimals use the invariant culture and keep their
            // stored scale: the default 0.000m prints as "0.000", while 0.5 read from a packet
            // prints as "0.5".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_ParameterNumber, COMPRESSOR_ENABLE);
            // Byte and ushort values are formatted without a culture argument. Only the decimal
            // lines pass InvariantCulture so the decimal point stays a dot.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_ParameterNumber, COMPRESSOR_GROUP);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_ParameterNumber, COMPRESSOR_POST_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_ParameterNumber, COMPRESSOR_THRESHOLD);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_ParameterNumber, COMPRESSOR_ATTACK);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_ParameterNumber, COMPRESSOR_RATIO);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_ParameterNumber, COMPRESSOR_RELEASE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_ParameterNumber, COMPRESSOR_DELAY_ENABLE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ParameterNumber, COMPRESSOR_DELAY);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, and has no trailing comma: ID 12 gives
            // "9,12".
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The macro text below uses only the prefix and the value; sub-block and parameter
            // number are used only to choose the case.
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 9 is handled. Any other sub-block leaves macrostring exactly as the
            // caller passed it.
            if (subBlockNumber == 9)
            {
                // The case numbers match the ParameterNumber constants 1..9. Any other number,
                // including ID's 0, matches no case and leaves macrostring unchanged. For example,
                // prefix "M" with parameter 7 and RELEASE 500 gives "M,500".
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
        /// The field widths are 3+5+6+7+7+6+8+3+8, plus 0 for ID, which gives "53". These are the
        /// same widths GetEPACommandPayload passes for each field.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the widths as uint. ID's width of 0 is included but changes nothing.
            uint length = CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_MaxParameterSize +
                          CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_MaxParameterSize +
                          CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_MaxParameterSize +
                          CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_MaxParameterSize +
                          CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_MaxParameterSize +
                          CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_MaxParameterSize +
                          CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_MaxParameterSize +
                          CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_MaxParameterSize +
                          CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_MaxParameterSize +
                          CTIMP017OutputLineCOMPRESSOR.ID_MaxParameterSize;
            // Plain decimal text with no padding, for example "53".
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Fields are appended in parameter order, each with its MaxParameterSize width. ID and
        /// Label are not part of this payload. The order has to match SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's own ToString text. For decimals this
            // keeps the stored scale: the default POST_GAIN 0.000m gives "0.000" (5), while 0.5
            // loaded from a packet gives "0.5" (3).
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RATIO, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_MaxParameterSize, COMPRESSOR_RATIO.ToString().Length);
            // RELEASE 500 is passed with text length 3 against a field width of 8.
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length);
        }

        /// <summary>
        /// Fields are read in the same order and with the same widths that
        /// GetEPACommandPayload writes, and each read advances position. Convert.ToByte and
        /// Convert.ToUInt16 throw OverflowException for a number outside the target type before the
        /// setter can clamp it. Nothing here catches that exception, so the fields before the
        /// failing one are already changed.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at the first character, so the string must begin with the ENABLE
            // field and have no leading text.
            int position = 0;
            COMPRESSOR_ENABLE  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_MaxParameterSize));
            COMPRESSOR_GROUP  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_MaxParameterSize));
            // Decimal fields take the parsed number directly, with no Convert call, and then pass
            // through the setters: an off-grid value such as 7.3 is ignored and the old value
            // stays.
            COMPRESSOR_POST_GAIN  = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_MaxParameterSize);
            COMPRESSOR_THRESHOLD  = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_MaxParameterSize);
            COMPRESSOR_ATTACK  = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_MaxParameterSize);
            COMPRESSOR_RATIO  = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_MaxParameterSize);
            // Convert.ToUInt16 runs before the RELEASE setter. A number outside the ushort range
            // throws instead of being clamped into 100..2000.
            COMPRESSOR_RELEASE  = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_MaxParameterSize));
            COMPRESSOR_DELAY_ENABLE  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
            COMPRESSOR_DELAY  = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_MaxParameterSize);
        }

        protected bool IsValidCOMPRESSOR_ENABLE(byte compressor_enable)
        {
            bool bReturn = true;
            // The range is checked first, then the step. With Min 0, Max 2 and Increment 1, the
            // values 0, 1 and 2 pass and any byte above 2 fails. A value equal to Max passes even
            // if it is off the step grid.
            if ((compressor_enable < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_Min) || (compressor_enable > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_Max))
                bReturn = false;
            else if ((compressor_enable % CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_Increment != 0) && (compressor_enable != CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ENABLE_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidCOMPRESSOR_GROUP(byte compressor_group)
        {
            bool bReturn = true;
            // Same two checks as IsValidCOMPRESSOR_ENABLE with range 0..4. Since Increment is 1,
            // only the range can fail.
            if ((compressor_group < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_Min) || (compressor_group > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_Max))
                bReturn = false;
            else if ((compressor_group % CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_Increment != 0) && (compressor_group != CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_GROUP_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressor_post_gain)
        {
            bool bReturn = true;
            // Values are scaled by 1000 and converted with Convert.ToInt64, which rounds to the
            // nearest integer with halves going to even. So 0.5004 becomes 500, passes, and is
            // stored with its full scale. 0.3 becomes 300, and 300 % 500 is not 0, so it fails.
            if ((Convert.ToInt64(compressor_post_gain * 1000) < Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_Min * 1000)) || (Convert.ToInt64(compressor_post_gain * 1000) > Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_Max * 1000)))
                bReturn = false;
            else if ((Convert.ToInt64(compressor_post_gain * 1000) % Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_Increment * 1000) != 0) && (compressor_post_gain != CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressor_threshold)
        {
            bool bReturn = true;
            // Range -60000..20000 after scaling. C# % keeps the sign of the left operand: -7.5
            // gives -7500 % 500 = 0 and passes, while -7.25 gives -250 and fails.
            if ((Convert.ToInt64(compressor_threshold * 1000) < Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_Min * 1000)) || (Convert.ToInt64(compressor_threshold * 1000) > Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_Max * 1000)))
                bReturn = false;
            else if ((Convert.ToInt64(compressor_threshold * 1000) % Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_Increment * 1000) != 0) && (compressor_threshold != CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidCOMPRESSOR_ATTACK(decimal compressor_attack)
        {
            bool bReturn = true;
            // Range 0..100000 after scaling: 99.5 gives 99500 % 500 = 0 and passes; 100.2 fails
            // the range check here, although the setter would already have clamped it to 100.
            if ((Convert.ToInt64(compressor_attack * 1000) < Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_Min * 1000)) || (Convert.ToInt64(compressor_attack * 1000) > Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_Max * 1000)))
                bReturn = false;
            else if ((Convert.ToInt64(compressor_attack * 1000) % Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_Increment * 1000) != 0) && (compressor_attack != CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_ATTACK_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidCOMPRESSOR_RATIO(decimal compressor_ratio)
        {
            bool bReturn = true;
            // Range 1000..20000 after scaling. The step is measured from 0, not from Min; since
            // Min 1 is on the 0.5 grid, 1.5 passes and 1.25 fails.
            if ((Convert.ToInt64(compressor_ratio * 1000) < Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_Min * 1000)) || (Convert.ToInt64(compressor_ratio * 1000) > Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_Max * 1000)))
                bReturn = false;
            else if ((Convert.ToInt64(compressor_ratio * 1000) % Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_Increment * 1000) != 0) && (compressor_ratio != CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RATIO_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidCOMPRESSOR_RELEASE(ushort compressor_release)
        {
            bool bReturn = true;
            // The step is measured from Min: (value - 100) % 1. With Increment 1 this is always 0,
            // so only the 100..2000 range can reject a value.
            if ((compressor_release < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Min) || (compressor_release > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Max))
                bReturn = false;
            else if (((compressor_release - CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Min) % CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Increment != 0) && (compressor_release != CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_RELEASE_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidCOMPRESSOR_DELAY_ENABLE(byte compressor_delay_enable)
        {
            bool bReturn = true;
            if ((compressor_delay_enable < CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Min) || (compressor_delay_enable > CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Max))
                bReturn = false;
            else if ((compressor_delay_enable % CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Increment != 0) && (compressor_delay_enable != CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidCOMPRESSOR_DELAY(decimal compressor_delay)
        {
            bool bReturn = true;
            // Range 0..250000 after scaling. 249.5 gives 249500 % 500 = 0 and passes; 0.1 gives
            // 100 and fails.
            if ((Convert.ToInt64(compressor_delay * 1000) < Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_Min * 1000)) || (Convert.ToInt64(compressor_delay * 1000) > Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_Max * 1000)))
                bReturn = false;
            else if ((Convert.ToInt64(compressor_delay * 1000) % Convert.ToInt64(CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_Increment * 1000) != 0) && (compressor_delay != CTIMP017OutputLineCOMPRESSOR.COMPRESSOR_DELAY_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidID(uint id)
        {
            bool bReturn = true;
            // uint cannot go below 0 and the step is 1, so only values above ID_Max fail.
            if ((id < CTIMP017OutputLineCOMPRESSOR.ID_Min) || (id > CTIMP017OutputLineCOMPRESSOR.ID_Max))
                bReturn = false;
            else if ((id % CTIMP017OutputLineCOMPRESSOR.ID_Increment != 0) && (id != CTIMP017OutputLineCOMPRESSOR.ID_Max))
                bReturn = false;
            return bReturn;
        }

        protected bool IsValidLabel(string label)
        {
            bool bReturn = true;
            // Length counts UTF-16 characters, not UTF-8 bytes, so a 255-character label can
            // encode to more than 255 bytes in the packet. A length below 0 is impossible, so only
            // null or more than 255 characters fails.
            if ((label == null) || (label.Length < CTIMP017OutputLineCOMPRESSOR.Label_Min) || (label.Length > CTIMP017OutputLineCOMPRESSOR.Label_Max))
                bReturn = false;
            return bReturn;
        }

        /// <summary>
        /// Virtual, so a derived class can replace the event's add and remove accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised without subscribers, or while SetPayloadData has cleared
            // _SendNotification. The names passed in match the property names, except for the
            // combined name SetPayloadData uses.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion Public Functions

        /// <summary>
        /// Holds the values in memory as decimals. The packet format does not come from this
        /// layout: GetPayloadData writes each field by hand as bytes, floats, a ushort and a uint.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017OutputLineCOMPRESSOR
        {
            public byte COMPRESSOR_ENABLE;
            public byte COMPRESSOR_GROUP;
            public decimal COMPRESSOR_POST_GAIN;
            public decimal COMPRESSOR_THRESHOLD;
            public decimal COMPRESSOR_ATTACK;
            public decimal COMPRESSOR_RATIO;
            public ushort COMPRESSOR_RELEASE;
            public byte COMPRESSOR_DELAY_ENABLE;
            public decimal COMPRESSOR_DELAY;
            public uint ID;
            public string Label;
        }
    }
}
