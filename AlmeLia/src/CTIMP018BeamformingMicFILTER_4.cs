/*
 * Stores eight settings (a type byte, three decimals, an enable byte, a short string, an ID and a
 * label) in one private struct. It exposes them through properties whose setters clamp to fixed
 * bounds, validate, store and raise PropertyChanged. The same state is serialized three ways: a
 * binary payload through GetPayloadData and SetPayloadData, text config and macro lines for
 * sub-block 13 through the GetEPA*String methods, and a fixed-width command string through
 * GetEPACommandPayload and SetEPACommandPayload. Static properties beside each value supply the
 * bounds, defaults, steps and field widths those paths rely on. Copying and deserializing go
 * through the setters, so out-of-range input is clamped and invalid input is dropped instead of
 * stored. SetPayloadData can mute per-property events through a shared flag and raise one combined
 * event instead.
 */
#pragma warning disable 109
using System.Runtime.InteropServices;
namespace AlmeLia
{
    //
    // FILTER_4_TYPE
    // Description: TYPE
    // 
    // FILTER_4_FCY
    // Description: FCY
    // 
    // FILTER_4_GAIN
    // Description: GAIN
    // 
    // FILTER_4_BW
    // Description: BW
    // Default: 0.33
    // Min: 0.05
    // Max: 5.0
    // Precision: 2 decimals
    // 
    // FILTER_4_ENABLE
    // Description: ENABLE
    // 
    // FILTER_4_ALL
    // Description: ALL
    // 
    // ID
    // Default: 0
    // Min: 0
    // Max: 0xFFFFFF00
    // 
    // Label
    // 
    //

    public class CTIMP018BeamformingMicFILTER_4 : System.ComponentModel.INotifyPropertyChanged
    {
        #region Fields and properties

        /// <summary>
        /// Shared by OnPropertyChanged and SetPayloadData. While it is false, every setter still
        /// stores its value but no PropertyChanged event is raised. It starts true, and
        /// SetPayloadData sets it back to true both after a muted load and in its catch block.
        /// </summary>
        private bool _SendNotification = true;

        // Member variables
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018BeamformingMicFILTER_4
        {
            // Property Name: FILTER_4_TYPE
            public byte FILTER_4_TYPE;
            // Property Name: FILTER_4_FCY
            public decimal TIMP018BeamformingMicFILTER_4_FILTER_4_FCY;
            // Property Name: FILTER_4_GAIN
            public decimal TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN;
            // Property Name: FILTER_4_BW
            public decimal FILTER_4_BW;
            // Property Name: FILTER_4_ENABLE
            public byte FILTER_4_ENABLE;
            // Property Name: FILTER_4_ALL
            public string FILTER_4_ALL;
            // Property Name: ID
            public uint ID;
            // Property Name: Label
            public string Label;
        }
        /// <summary>
        /// Single backing store for every property. Getters read it directly and setters write it
        /// only after validation. Equals and GetPayloadData read its fields without going through
        /// the properties. Being a struct, its string fields are null until the constructor assigns
        /// them.
        /// </summary>
        private STIMP018BeamformingMicFILTER_4 _TIMP018BeamformingMicFILTER_4;

        // Properties
        public byte FILTER_4_TYPE
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_4.FILTER_4_TYPE;
            }
            set
            {
                // Clamping comes first, so the range test in IsValidFILTER_4_TYPE always passes
                // for a clamped byte: 200 becomes 11 and is stored. No comparison with the current
                // value is made, so assigning the same value again still raises PropertyChanged.
                byte temp = value;

                // Trim the new value if it is outside of the min and max.
                if (temp > FILTER_4_TYPE_Max)
                {
                    temp = FILTER_4_TYPE_Max;
                }

                if (temp < FILTER_4_TYPE_Min)
                {
                    temp = FILTER_4_TYPE_Min;
                }

                // If the new value is different, validate the new value then set.
                if (IsValidFILTER_4_TYPE(temp))
                {
                    _TIMP018BeamformingMicFILTER_4.FILTER_4_TYPE = temp;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }

        /// <summary>
        /// Max and Min are both the setter's clamp bounds and the range IsValidFILTER_4_TYPE
        /// checks. Default repeats the literal that SetDefaultValues assigns.
        /// </summary>
        public static byte FILTER_4_TYPE_Max { get { return 11; } }
        public static byte FILTER_4_TYPE_Min { get { return 0; } }
        public static byte FILTER_4_TYPE_Default { get { return 0; } }
        public static byte FILTER_4_TYPE_Increment { get { return 1; } }
        public static byte FILTER_4_TYPE_Precision { get { return 1; } }
        public static bool FILTER_4_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_4_TYPE_ArrayCount { get { return  0 ; } }
        public static string FILTER_4_TYPE_Description { get { return "TYPE"; } }
        /// <summary>
        /// The ParameterNumber values 1–6 match the case labels in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber { get { return  1 ; } }
        /// <summary>
        /// MaxParameterSize is this field's character width in the command payload and counts
        /// toward GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize { get { return  3 ; } }
        public static uint FILTER_4_TYPE_PropertyID { get { return 47 ; } }

        public decimal TIMP018BeamformingMicFILTER_4_FILTER_4_FCY
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_FCY;
            }
            set
            {
                // The value is clamped into 20.000–20000.000 first, so 25000 becomes 20000.000. A
                // clamped value can still be refused when it is not a whole number of 0.010 steps;
                // the old value then stays and no event is raised.
                decimal temp = value;

                // Trim the new value if it is outside of the min and max.
                if (temp > TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Max)
                {
                    temp = TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Max;
                }

                if (temp < TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Min)
                {
                    temp = TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Min;
                }

                // If the new value is different, validate the new value then set.
                if (IsValidTIMP018BeamformingMicFILTER_4_FILTER_4_FCY(temp))
                {
                    _TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_FCY = temp;
                    OnPropertyChanged("TIMP018BeamformingMicFILTER_4_FILTER_4_FCY");
                }
            }
        }

        /// <summary>
        /// The 0.010 Increment is the step that IsValidTIMP018BeamformingMicFILTER_4_FILTER_4_FCY
        /// enforces after scaling by 1000. Default equals the literal in SetDefaultValues.
        /// </summary>
        public static decimal TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Max { get { return 20000.000m; } }
        public static decimal TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Min { get { return 20.000m; } }
        public static decimal TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Default { get { return 1000.000m; } }
        public static decimal TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Increment { get { return 0.010m; } }
        public static byte TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Precision { get { return 1; } }
        public static bool TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_ReadOnly { get { return false; } }
        public static uint TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_ArrayCount { get { return  0 ; } }
        public static string TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Description { get { return "FCY"; } }
        public static uint TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_ParameterNumber { get { return  2 ; } }
        public static uint TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize { get { return  10 ; } }
        public static uint TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_PropertyID { get { return 707 ; } }

        public decimal TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN;
            }
            set
            {
                // Clamping to ±15.000 happens before validation, so -20 is stored as -15.000. A
                // value such as 2.345 passes the clamp but fails the 0.010 step test, leaving the
                // previous gain unchanged.
                decimal temp = value;

                // Trim the new value if it is outside of the min and max.
                if (temp > TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Max)
                {
                    temp = TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Max;
                }

                if (temp < TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Min)
                {
                    temp = TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Min;
                }

                // If the new value is different, validate the new value then set.
                if (IsValidTIMP018BeamformingMicFILTER_4_FILTER_4_GAIN(temp))
                {
                    _TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN = temp;
                    OnPropertyChanged("TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN");
                }
            }
        }

        public static decimal TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Max { get { return 15.000m; } }
        public static decimal TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Min { get { return -15.000m; } }
        public static decimal TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Default { get { return 0.000m; } }
        public static decimal TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Increment { get { return 0.010m; } }
        public static byte TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Precision { get { return 1; } }
        public static bool TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_ArrayCount { get { return  0 ; } }
        public static string TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Description { get { return "GAIN"; } }
        public static uint TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_ParameterNumber { get { return  3 ; } }
        public static uint TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize { get { return  7 ; } }
        public static uint TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_PropertyID { get { return 708 ; } }

        public decimal FILTER_4_BW
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_4.FILTER_4_BW;
            }
            set
            {
                // The value is clamped into 0.050–5.000, so 0.01 is stored as 0.050. After
                // clamping, IsValidFILTER_4_BW accepts any value, because the 0.001 increment
                // scales to a step of 1.
                decimal temp = value;

                // Trim the new value if it is outside of the min and max.
                if (temp > FILTER_4_BW_Max)
                {
                    temp = FILTER_4_BW_Max;
                }

                if (temp < FILTER_4_BW_Min)
                {
                    temp = FILTER_4_BW_Min;
                }

                // If the new value is different, validate the new value then set.
                if (IsValidFILTER_4_BW(temp))
                {
                    _TIMP018BeamformingMicFILTER_4.FILTER_4_BW = temp;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }

        public static decimal FILTER_4_BW_Max { get { return 5.000m; } }
        public static decimal FILTER_4_BW_Min { get { return 0.050m; } }
        public static decimal FILTER_4_BW_Default { get { return 0.330m; } }
        public static decimal FILTER_4_BW_Increment { get { return 0.001m; } }
        public static byte FILTER_4_BW_Precision { get { return 2; } }
        public static bool FILTER_4_BW_ReadOnly { get { return false; } }
        public static uint FILTER_4_BW_ArrayCount { get { return  0 ; } }
        public static string FILTER_4_BW_Description { get { return "BW"; } }
        public static uint FILTER_4_BW_ParameterNumber { get { return  4 ; } }
        public static uint FILTER_4_BW_MaxParameterSize { get { return  7 ; } }
        public static uint FILTER_4_BW_PropertyID { get { return 50 ; } }

        public byte FILTER_4_ENABLE
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_4.FILTER_4_ENABLE;
            }
            set
            {
                // The value is clamped into 0–2, so 7 is stored as 2 and then passes validation.
                byte temp = value;

                // Trim the new value if it is outside of the min and max.
                if (temp > FILTER_4_ENABLE_Max)
                {
                    temp = FILTER_4_ENABLE_Max;
                }

                if (temp < FILTER_4_ENABLE_Min)
                {
                    temp = FILTER_4_ENABLE_Min;
                }

                // If the new value is different, validate the new value then set.
                if (IsValidFILTER_4_ENABLE(temp))
                {
                    _TIMP018BeamformingMicFILTER_4.FILTER_4_ENABLE = temp;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>
        /// Max 2 is both the clamp bound here and the upper limit in IsValidFILTER_4_ENABLE.
        /// </summary>
        public static byte FILTER_4_ENABLE_Max { get { return 2; } }
        public static byte FILTER_4_ENABLE_Min { get { return 0; } }
        public static byte FILTER_4_ENABLE_Default { get { return 0; } }
        public static byte FILTER_4_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_4_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_4_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_4_ENABLE_ArrayCount { get { return  0 ; } }
        public static string FILTER_4_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_4_ENABLE_ParameterNumber { get { return  5 ; } }
        public static uint FILTER_4_ENABLE_MaxParameterSize { get { return  6 ; } }
        public static uint FILTER_4_ENABLE_PropertyID { get { return 51 ; } }

        public string FILTER_4_ALL
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_4.FILTER_4_ALL;
            }
            set
            {
                // Strings are not clamped. Null or a string longer than three characters fails
                // IsValidFILTER_4_ALL and is dropped silently, so "ABCD" leaves the previous value
                // in place. The empty string is accepted.
                string temp = value;

                // If the new value is different, validate the new value then set.
                if (IsValidFILTER_4_ALL(temp))
                {
                    _TIMP018BeamformingMicFILTER_4.FILTER_4_ALL = temp;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
        }

        /// <summary>
        /// The setter does not read these numeric bounds. The three-character limit in
        /// IsValidFILTER_4_ALL is a literal that matches FILTER_4_ALL_MaxParameterSize and the
        /// PadRight width in GetEPACommandPayload.
        /// </summary>
        public static uint FILTER_4_ALL_Max { get { return 3; } }
        public static uint FILTER_4_ALL_Min { get { return 0; } }
        public static uint FILTER_4_ALL_Default { get { return 1; } }
        public static uint FILTER_4_ALL_Increment { get { return 1; } }
        public static byte FILTER_4_ALL_Precision { get { return 1; } }
        public static bool FILTER_4_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_4_ALL_ArrayCount { get { return  0 ; } }
        public static string FILTER_4_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_4_ALL_ParameterNumber { get { return  6 ; } }
        public static uint FILTER_4_ALL_MaxParameterSize { get { return  3 ; } }
        public static uint FILTER_4_ALL_PropertyID { get { return 52 ; } }

        public uint ID
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_4.ID;
            }
            set
            {
                // The value is clamped to at most 0xFFFFFF00, so 0xFFFFFFFF is stored as
                // 0xFFFFFF00. Every value in range is then accepted.
                uint temp = value;

                // Trim the new value if it is outside of the min and max.
                if (temp > ID_Max)
                {
                    temp = ID_Max;
                }

                if (temp < ID_Min)
                {
                    temp = ID_Min;
                }

                // If the new value is different, validate the new value then set.
                if (IsValidID(temp))
                {
                    _TIMP018BeamformingMicFILTER_4.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Max { get { return  0xFFFFFF00 ; } }
        public static uint ID_Min { get { return  0 ; } }
        public static uint ID_Default { get { return  0 ; } }
        public static uint ID_Increment { get { return  1 ; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return  0 ; } }
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// ParameterNumber and MaxParameterSize are zero, so ID adds nothing in GetEPAPayloadLength
        /// and has no case in GetEPAMacroString. In text output it appears only as the second field
        /// of the sub-block prefix.
        /// </summary>
        public static uint ID_ParameterNumber { get { return  0 ; } }
        public static uint ID_MaxParameterSize { get { return  0 ; } }
        public static uint ID_PropertyID { get { return 0x00000000 + 1582; } }

        public string Label
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_4.Label;
            }
            set
            {
                // Null or more than 255 characters fails IsValidLabel and the assignment is
                // ignored. No truncation is done.
                string temp = value;

                // If the new value is different, validate the new value then set.
                if (IsValidLabel(temp))
                {
                    _TIMP018BeamformingMicFILTER_4.Label = temp;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The 255 here matches the literal limit in IsValidLabel, which is the check the setter
        /// actually applies.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return  0 ; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return  0 ; } }
        public static uint Label_MaxParameterSize { get { return  0 ; } }
        public static uint Label_PropertyID { get { return 0x00010000 + 2; } }
        #endregion

        #region Constructors

        public CTIMP018BeamformingMicFILTER_4()
        {
            // Both strings are set before SetDefaultValues so the struct's string fields are not
            // null by the time any setter runs. SetDefaultValues then assigns them again through
            // the setters.
            _TIMP018BeamformingMicFILTER_4.FILTER_4_ALL = string.Empty;
            _TIMP018BeamformingMicFILTER_4.Label = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body.
            SetDefaultValues();
        }

        public CTIMP018BeamformingMicFILTER_4(CTIMP018BeamformingMicFILTER_4 timp018beamformingmicfilter_4)
            : this()
        {
            // this() applies the defaults first. Each value is then copied through the setters, so
            // clamping and validation apply to the copy. A null source throws
            // NullReferenceException on the first property read.
            SetValues(timp018beamformingmicfilter_4);
        }

        #endregion

        #region Destructor

        ~CTIMP018BeamformingMicFILTER_4() { }

        #endregion

        #region Methods

        /// <summary>
        /// Assigns through the setters, giving one PropertyChanged per property when notifications
        /// are on. The numeric literals mirror the matching *_Default properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = 0;
            TIMP018BeamformingMicFILTER_4_FILTER_4_FCY = 1000.000m;
            TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN = 0.000m;
            FILTER_4_BW = 0.330m;
            FILTER_4_ENABLE = 0;
            FILTER_4_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies all eight values, ID included, by reading the source's properties and writing
        /// this object's setters in declaration order. Each write raises its own PropertyChanged,
        /// unlike a muted SetPayloadData.
        /// </summary>
        public void SetValues(CTIMP018BeamformingMicFILTER_4 timp018beamformingmicfilter_4)
        {
            FILTER_4_TYPE = timp018beamformingmicfilter_4.FILTER_4_TYPE;
            TIMP018BeamformingMicFILTER_4_FILTER_4_FCY = timp018beamformingmicfilter_4.TIMP018BeamformingMicFILTER_4_FILTER_4_FCY;
            TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN = timp018beamformingmicfilter_4.TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN;
            FILTER_4_BW = timp018beamformingmicfilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp018beamformingmicfilter_4.FILTER_4_ENABLE;
            FILTER_4_ALL = timp018beamformingmicfilter_4.FILTER_4_ALL;
            ID = timp018beamformingmicfilter_4.ID;
            Label = timp018beamformingmicfilter_4.Label;
        }

        /// <summary>
        /// Compares the eight stored fields straight from both structs. Decimal equality ignores
        /// scale, so a BW of 0.33m equals 0.330m, and strings compare by content. Event subscribers
        /// and the notification flag are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return other != null && other is CTIMP018BeamformingMicFILTER_4
                && _TIMP018BeamformingMicFILTER_4.FILTER_4_TYPE == ((CTIMP018BeamformingMicFILTER_4)other)._TIMP018BeamformingMicFILTER_4.FILTER_4_TYPE
                && _TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_FCY == ((CTIMP018BeamformingMicFILTER_4)other)._TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_FCY
                && _TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN == ((CTIMP018BeamformingMicFILTER_4)other)._TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN
                && _TIMP018BeamformingMicFILTER_4.FILTER_4_BW == ((CTIMP018BeamformingMicFILTER_4)other)._TIMP018BeamformingMicFILTER_4.FILTER_4_BW
                && _TIMP018BeamformingMicFILTER_4.FILTER_4_ENABLE == ((CTIMP018BeamformingMicFILTER_4)other)._TIMP018BeamformingMicFILTER_4.FILTER_4_ENABLE
                && _TIMP018BeamformingMicFILTER_4.FILTER_4_ALL == ((CTIMP018BeamformingMicFILTER_4)other)._TIMP018BeamformingMicFILTER_4.FILTER_4_ALL
                && _TIMP018BeamformingMicFILTER_4.ID == ((CTIMP018BeamformingMicFILTER_4)other)._TIMP018BeamformingMicFILTER_4.ID
                && _TIMP018BeamformingMicFILTER_4.Label == ((CTIMP018BeamformingMicFILTER_4)other)._TIMP018BeamformingMicFILTER_4.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return IsValidFILTER_4_TYPE(_TIMP018BeamformingMicFILTER_4.FILTER_4_TYPE)
                || IsValidTIMP018BeamformingMicFILTER_4_FILTER_4_FCY(_TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_FCY)
                || IsValidTIMP018BeamformingMicFILTER_4_FILTER_4_GAIN(_TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN)
                || IsValidFILTER_4_BW(_TIMP018BeamformingMicFILTER_4.FILTER_4_BW)
                || IsValidFILTER_4_ENABLE(_TIMP018BeamformingMicFILTER_4.FILTER_4_ENABLE)
                || IsValidFILTER_4_ALL(_TIMP018BeamformingMicFILTER_4.FILTER_4_ALL)
                || IsValidID(_TIMP018BeamformingMicFILTER_4.ID)
                || IsValidLabel(_TIMP018BeamformingMicFILTER_4.Label);
        }

        /// <summary>
        /// Builds a binary payload in this order: the type byte, three 16-byte slots for FCY, GAIN
        /// and BW, the enable byte, the FILTER_4_ALL string sub-payload, the 4-byte ID and the
        /// Label sub-payload. SetPayloadData reads the same layout, so the two must change
        /// together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The payload is initialised with this type's data-type code before the try block. The
            // out parameter is therefore set even when a later step fails.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.TIMP018BeamformingMicFILTER_4, 2);

            try
            {
                // Convert all the string properties which will have variable size payload.
                C1Packet.SPayload FILTER_4_ALL_SPayload = C1Packet.CreateStringPayload(_TIMP018BeamformingMicFILTER_4.FILTER_4_ALL);
                // Both string sub-payloads are built before the buffer, because their lengths are
                // needed to size it.
                C1Packet.SPayload Label_SPayload = C1Packet.CreateStringPayload(_TIMP018BeamformingMicFILTER_4.Label);
                
                uint i = 0;
                // The 50 covers the fixed fields before FILTER_4_ALL: 1 type byte + 3 × 16 decimal
                // slots + 1 enable byte; the 4 is the ID. For sub-payload lengths of 5 and 7, the
                // buffer is 50 + 5 + 4 + 7 = 66 bytes.
                uint length = 50 + FILTER_4_ALL_SPayload.Header.PayloadLength + 4 + Label_SPayload.Header.PayloadLength;

                payload.Payload = new byte[length];

                // Property Name: FILTER_4_TYPE
                payload.Payload[i++] = _TIMP018BeamformingMicFILTER_4.FILTER_4_TYPE;

                // Property Name: FILTER_4_FCY
                System.BitConverter.GetBytes((float)_TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_FCY).CopyTo(payload.Payload, i);
                // BitConverter writes the value as a 4-byte single in machine byte order. The
                // offset then moves past the whole 16-byte slot, whose last 12 bytes stay zero
                // from allocation; SetPayloadData uses the same 16-byte step.
                i += 16;

                // Property Name: FILTER_4_GAIN
                System.BitConverter.GetBytes((float)_TIMP018BeamformingMicFILTER_4.TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN).CopyTo(payload.Payload, i);
                i += 16;

                // Property Name: FILTER_4_BW
                System.BitConverter.GetBytes((float)_TIMP018BeamformingMicFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, i);
                i += 16;

                // Property Name: FILTER_4_ENABLE
                payload.Payload[i++] = _TIMP018BeamformingMicFILTER_4.FILTER_4_ENABLE;

                // Property Name: FILTER_4_ALL
                C1Packet.PayloadToByteArray(FILTER_4_ALL_SPayload).CopyTo(payload.Payload, i);
                // Advances by the sub-payload's header length, the same amount counted when the
                // buffer was sized.
                i += FILTER_4_ALL_SPayload.Header.PayloadLength;

                // Property Name: ID
                System.BitConverter.GetBytes(_TIMP018BeamformingMicFILTER_4.ID).CopyTo(payload.Payload, i);
                i += 4;

                // Property Name: Label
                C1Packet.PayloadToByteArray(Label_SPayload).CopyTo(payload.Payload, i);
                i += Label_SPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the conversions or copies becomes a false result. Whatever
                // was already written stays in payload.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData, assigning through the setters so every value
        /// is clamped and validated. isCopy leaves ID unchanged. With sendNotifications false, the
        /// per-property events are muted and one event named after the type is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // A payload of any other type returns false without touching any field.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.TIMP018BeamformingMicFILTER_4)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint i = 0;
                    
                    // Property Name: FILTER_4_TYPE
                    FILTER_4_TYPE = (byte)payload.Payload[i++];

                    // Property Name: FILTER_4_FCY
                    TIMP018BeamformingMicFILTER_4_FILTER_4_FCY = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)i);
                    // Converting the single back to decimal keeps about seven significant digits,
                    // so an FCY of 12345.678 returns as 12345.68. That result is still a multiple
                    // of 0.010 and is accepted.
                    i += 16;

                    // Property Name: FILTER_4_GAIN
                    TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 16;

                    // Property Name: FILTER_4_BW
                    FILTER_4_BW = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 16;

                    // Property Name: FILTER_4_ENABLE
                    FILTER_4_ENABLE = (byte)payload.Payload[i++];

                    // Property Name: FILTER_4_ALL
                    C1Packet.SPayload FILTER_4_ALL_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // ByteArrayToPayload takes i by reference, so the offset moves past the
                    // sub-payload before the ID is read. A decoded string longer than three
                    // characters is refused by the setter, and the old value stays.
                    FILTER_4_ALL = System.Text.Encoding.UTF8.GetString(FILTER_4_ALL_SPayload.Payload);

                    // With isCopy the ID bytes are skipped, but i still advances by 4 so Label is
                    // read from the right place.
                    if (!isCopy)
                    {
                        // Property Name: ID
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)i);
                    }
                    i += 4;

                    // Property Name: Label
                    C1Packet.SPayload Label_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    Label = System.Text.Encoding.UTF8.GetString(Label_SPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;

                        // One combined notification named after the type replaces the eight
                        // per-property events that were muted.
                        OnPropertyChanged("TIMP018BeamformingMicFILTER_4");
                    }
                }
                catch
                {
                    // Restores notifications so a failed load cannot leave the object muted.
                    // Fields assigned before the failure keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Prefixes each config line with the sub-block number and this object's ID, then delegates
        /// to the overload that writes the lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 the prefix is "13,5,". With default values, the first line is then
            // "13,5,13,1,0\r\n" and the FCY line is "13,5,13,2,1000.000\r\n".
            string subBlockNumber = string.Format("{0},{1},", (ushort)13, ID);
            GetEPAConfigString(subBlockNumber, ref configString);
        }

        /// <summary>
        /// Appends one line per numeric parameter; FILTER_4_ALL, ID and Label are not written.
        /// Decimals are formatted with the invariant culture, so the decimal separator is '.'
        /// whatever the thread culture. Decimals keep their scale, so 1000.000m prints as "1000.000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended to whatever configString already holds. The parameter numbers 1–5
            // equal the ParameterNumber values of the five fields.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13),  (ushort)1, FILTER_4_TYPE); // FILTER_4_TYPE
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13),  (ushort)2, TIMP018BeamformingMicFILTER_4_FILTER_4_FCY); // FILTER_4_FCY
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13),  (ushort)3, TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN); // FILTER_4_GAIN
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13),  (ushort)4, FILTER_4_BW); // FILTER_4_BW
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)13),  (ushort)5, FILTER_4_ENABLE); // FILTER_4_ENABLE
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending, giving for example "13,5" for ID 5.
            configString = string.Format("{0},{1}", (ushort)13, ID);
        }

        /// <summary>
        /// Sets macrostring to "prefix,value" for the chosen parameter; subBlockNumber and
        /// parameterNumber only select the case and do not appear in the result. Any sub-block
        /// other than 13, or a parameter outside 1–6, leaves macrostring unchanged. For example,
        /// prefix "M" with parameter 4 and the default BW gives "M,0.330".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == (ushort)13)
            {
                switch (parameterNumber)
                {
                    case 1: // FILTER_4_TYPE
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;

                    case 2: // FILTER_4_FCY
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018BeamformingMicFILTER_4_FILTER_4_FCY);
                        break;

                    case 3: // FILTER_4_GAIN
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN);
                        break;

                    case 4: // FILTER_4_BW
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
                        break;

                    case 5: // FILTER_4_ENABLE
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;

                    case 6: // FILTER_4_ALL
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize of the five numeric fields, FILTER_4_ALL and ID; Label is
            // not included. The total is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, and since every term is
            // a constant, payloadLength is always "36".
            uint length =  0
                + FILTER_4_TYPE_MaxParameterSize
                + TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize
                + TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize
                + FILTER_4_BW_MaxParameterSize
                + FILTER_4_ENABLE_MaxParameterSize
                + FILTER_4_ALL_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Fields are written in parameter order, at the widths given by the *_MaxParameterSize
        /// values. SetEPACommandPayload reads them back in the same order and widths, so both
        /// lists must stay aligned.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Convert and add the next parameter     1/  3
            // FILTER_4_TYPE                          0/  1
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);

            // Convert and add the next parameter     2/ 10
            // FILTER_4_FCY                           0/  1
            payload += C1Packet.ConvertNumberToString(TIMP018BeamformingMicFILTER_4_FILTER_4_FCY, TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize, TIMP018BeamformingMicFILTER_4_FILTER_4_FCY.ToString().Length);

            // Convert and add the next parameter     3/  7
            // FILTER_4_GAIN                          0/  1
            payload += C1Packet.ConvertNumberToString(TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN, TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize, TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN.ToString().Length);

            // Convert and add the next parameter     4/  7
            // FILTER_4_BW                            0/  1
            payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);

            // Convert and add the next parameter     5/  6
            // FILTER_4_ENABLE                        0/  1
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);

            // Convert and add the next parameter     6/  3
            // FILTER_4_ALL                           0/  1
            payload += FILTER_4_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Reads fields in the order GetEPACommandPayload writes them. At least three
        /// characters must follow the numeric fields, or Substring throws. NUL padding is trimmed
        /// from those three characters. A type or enable number outside 0–255 makes Convert.ToByte
        /// throw before any clamping. Each setter raises its own notification here.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The read position is passed by reference to each ConvertStringToNumber call, so
            // fields are consumed one after another from the start of the string. The decimal
            // fields then pass through the setters' clamp and step checks.
            int i = 0;

            // FILTER_4_TYPE                          0/  1
            FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_4_TYPE_MaxParameterSize));

            // FILTER_4_FCY                           0/  1
            TIMP018BeamformingMicFILTER_4_FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref i, TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize);

            // FILTER_4_GAIN                          0/  1
            TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize);

            // FILTER_4_BW                            0/  1
            FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref i, FILTER_4_BW_MaxParameterSize);

            // FILTER_4_ENABLE                        0/  1
            FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_4_ENABLE_MaxParameterSize));

            // FILTER_4_ALL                           0/  1
            FILTER_4_ALL = payload.Substring(i, 3).Trim('\0');
            i += 3;
        }
        #endregion

        #region Validation methods

        /// <summary>
        /// Passes 0 through 11 and fails 12 and above.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool isValidFILTER_4_TYPE = true;
            if (filter_4_type >= FILTER_4_TYPE_Min && filter_4_type <= FILTER_4_TYPE_Max)
            {
                if (filter_4_type % 1 != 0)
                {
                    if (filter_4_type != FILTER_4_TYPE_Max)
                    {
                        isValidFILTER_4_TYPE = false;
                    }
                }
            }
            else
            {
                isValidFILTER_4_TYPE = false;
            }

            return isValidFILTER_4_TYPE;
        }

        /// <summary>
        /// Compares in thousandths as 64-bit integers. 1000.01 becomes 1000010, a multiple of the
        /// step 10, and passes; 1000.005 becomes 1000005, leaves remainder 5 and fails.
        /// Convert.ToInt64 rounds, so digits past the third decimal are not tested, and a value
        /// equal to Max skips the step rejection.
        /// </summary>
        protected bool IsValidTIMP018BeamformingMicFILTER_4_FILTER_4_FCY(decimal timp018beamformingmicfilter_4_filter_4_fcy)
        {
            bool isValidTIMP018BeamformingMicFILTER_4_FILTER_4_FCY = true;
            if (System.Convert.ToInt64((timp018beamformingmicfilter_4_filter_4_fcy) * 1000) >= System.Convert.ToInt64(TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Min * 1000) && System.Convert.ToInt64((timp018beamformingmicfilter_4_filter_4_fcy) * 1000) <= System.Convert.ToInt64(TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Max * 1000))
            {
                if (System.Convert.ToInt64((timp018beamformingmicfilter_4_filter_4_fcy) * 1000) % System.Convert.ToInt64(TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Increment * 1000) != 0)
                {
                    if ((timp018beamformingmicfilter_4_filter_4_fcy) != TIMP018BeamformingMicFILTER_4_FILTER_4_FCY_Max)
                    {
                        isValidTIMP018BeamformingMicFILTER_4_FILTER_4_FCY = false;
                    }
                }
            }
            else
            {
                isValidTIMP018BeamformingMicFILTER_4_FILTER_4_FCY = false;
            }

            return isValidTIMP018BeamformingMicFILTER_4_FILTER_4_FCY;
        }

        /// <summary>
        /// Uses the same thousandths scheme. -15.000 scales to -15000, equal to the scaled Min, and
        /// passes; 2.345 gives 2345 % 10 = 5 and fails. C# remainder keeps the dividend's sign, so
        /// -2.345 gives -5 and also fails.
        /// </summary>
        protected bool IsValidTIMP018BeamformingMicFILTER_4_FILTER_4_GAIN(decimal timp018beamformingmicfilter_4_filter_4_gain)
        {
            bool isValidTIMP018BeamformingMicFILTER_4_FILTER_4_GAIN = true;
            if (System.Convert.ToInt64((timp018beamformingmicfilter_4_filter_4_gain) * 1000) >= System.Convert.ToInt64(TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Min * 1000) && System.Convert.ToInt64((timp018beamformingmicfilter_4_filter_4_gain) * 1000) <= System.Convert.ToInt64(TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Max * 1000))
            {
                if (System.Convert.ToInt64((timp018beamformingmicfilter_4_filter_4_gain) * 1000) % System.Convert.ToInt64(TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Increment * 1000) != 0)
                {
                    if ((timp018beamformingmicfilter_4_filter_4_gain) != TIMP018BeamformingMicFILTER_4_FILTER_4_GAIN_Max)
                    {
                        isValidTIMP018BeamformingMicFILTER_4_FILTER_4_GAIN = false;
                    }
                }
            }
            else
            {
                isValidTIMP018BeamformingMicFILTER_4_FILTER_4_GAIN = false;
            }

            return isValidTIMP018BeamformingMicFILTER_4_FILTER_4_GAIN;
        }

        /// <summary>
        /// The 0.001 increment scales to a step of 1, so any value inside 0.050–5.000 passes. 0.049
        /// scales to 49, below the scaled Min of 50, and fails.
        /// </summary>
        protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
        {
            bool isValidFILTER_4_BW = true;
            if (System.Convert.ToInt64((filter_4_bw) * 1000) >= System.Convert.ToInt64(FILTER_4_BW_Min * 1000) && System.Convert.ToInt64((filter_4_bw) * 1000) <= System.Convert.ToInt64(FILTER_4_BW_Max * 1000))
            {
                if (System.Convert.ToInt64((filter_4_bw) * 1000) % System.Convert.ToInt64(FILTER_4_BW_Increment * 1000) != 0)
                {
                    if ((filter_4_bw) != FILTER_4_BW_Max)
                    {
                        isValidFILTER_4_BW = false;
                    }
                }
            }
            else
            {
                isValidFILTER_4_BW = false;
            }

            return isValidFILTER_4_BW;
        }

        /// <summary>
        /// Passes 0, 1 and 2 only.
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool isValidFILTER_4_ENABLE = true;
            if (filter_4_enable >= FILTER_4_ENABLE_Min && filter_4_enable <= FILTER_4_ENABLE_Max)
            {
                if (filter_4_enable % 1 != 0)
                {
                    if (filter_4_enable != FILTER_4_ENABLE_Max)
                    {
                        isValidFILTER_4_ENABLE = false;
                    }
                }
            }
            else
            {
                isValidFILTER_4_ENABLE = false;
            }

            return isValidFILTER_4_ENABLE;
        }

        /// <summary>
        /// Fails null and strings over three characters. The empty string passes.
        /// </summary>
        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool isValidFILTER_4_ALL = true;
            if (filter_4_all == null || filter_4_all.Length < 0 || filter_4_all.Length > 3)
            {
                isValidFILTER_4_ALL = false;
            }

            return isValidFILTER_4_ALL;
        }

        /// <summary>
        /// Passes 0 through 0xFFFFFF00; only larger uint values fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValidID = true;
            if (id >= ID_Min && id <= ID_Max)
            {
                if (id % 1 != 0)
                {
                    if (id != ID_Max)
                    {
                        isValidID = false;
                    }
                }
            }
            else
            {
                isValidID = false;
            }

            return isValidID;
        }

        /// <summary>
        /// Fails null and strings over 255 characters. The empty string passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValidLabel = true;
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                isValidLabel = false;
            }

            return isValidLabel;
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Raised by OnPropertyChanged with a property name, or with the type name after a muted
        /// SetPayloadData.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged; 
        
        /// <summary>
        /// Needs both a subscriber and _SendNotification set to true. While SetPayloadData has
        /// notifications muted, calls are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
#pragma warning restore 109
