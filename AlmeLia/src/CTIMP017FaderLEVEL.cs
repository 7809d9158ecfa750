using System;

namespace AlmeLia
{

    /// <summary>
    /// Holds one fader block's gain, mute and upper and lower gain limits, plus an ID and a label.
    /// Every value is stored through its setter, which clamps it to range and rejects values off
    /// the step. Values are converted to and from packets, config lines, macro lines and command
    /// text, and each accepted assignment raises PropertyChanged.
    /// </summary>
    public class CTIMP017FaderLEVEL : System.ComponentModel.INotifyPropertyChanged
    {
        #region Constructor/Destructor Methods
        public CTIMP017FaderLEVEL()
        {
            // The struct's string field starts out null. Setting it here directly, before the
            // virtual SetDefaultValues runs, keeps Label non-null even if an override does not
            // assign it.
            _TIMP017FaderLEVEL.Label = string.Empty;
            SetDefaultValues();
        }

        public CTIMP017FaderLEVEL(CTIMP017FaderLEVEL timp017faderlevel)
            : this()
        {
            // The defaults from this() are applied first, then each source value passes through
            // the setters again. A null argument throws NullReferenceException in SetValues.
            SetValues(timp017faderlevel);
        }

        ~CTIMP017FaderLEVEL()
        {
        }
        #endregion

        #region Default Property Values
        /// <summary>
        /// Returns the default value of the maximum boundary of LEVEL_GAIN.
        /// </summary>
        public static decimal LEVEL_GAIN_Max
        {
            get
            {
                return 20M;
            }
        }

        /// <summary>
        /// Returns the default value of the minimum boundary of LEVEL_GAIN.
        /// </summary>
        public static decimal LEVEL_GAIN_Min
        {
            get
            {
                return -65M;
            }
        }

        /// <summary>
        /// Returns the default value of the property LEVEL_GAIN.
        /// </summary>
        public static decimal LEVEL_GAIN_Default
        {
            get
            {
                return 0M;
            }
        }

        /// <summary>
        /// Returns the default value of the property Increment of LEVEL_GAIN.
        /// </summary>
        public static decimal LEVEL_GAIN_Increment
        {
            get
            {
                return 0.5M;
            }
        }

        /// <summary>
        /// Returns the default value of the property Precision of LEVEL_GAIN. 
        /// The precision value indicates the number of digits that are after the decimal point.
        /// </summary>
        public static byte LEVEL_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property ReadOnly of LEVEL_GAIN.
        /// </summary>
        public static bool LEVEL_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the default value of the property ArrayCount of LEVEL_GAIN.
        /// This property is always 0 if the property IsArray is false.
        /// </summary>
        public static UInt32 LEVEL_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Description of LEVEL_GAIN.
        /// </summary>
        public static string LEVEL_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        /// <summary>
        /// Returns the default value of the property ParameterNumber of LEVEL_GAIN.
        /// </summary>
        public static UInt32 LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property MaxParameterSize of LEVEL_GAIN.
        /// </summary>
        public static UInt32 LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Returns the default value of the property PropertyID of LEVEL_GAIN.
        /// </summary>
        public static UInt32 LEVEL_GAIN_PropertyID
        {
            get
            {
                return 54;
            }
        }

        /// <summary>
        /// Returns the default value of the maximum boundary of LEVEL_MUTE.
        /// </summary>
        public static byte LEVEL_MUTE_Max
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the default value of the minimum boundary of LEVEL_MUTE.
        /// </summary>
        public static byte LEVEL_MUTE_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property LEVEL_MUTE.
        /// </summary>
        public static byte LEVEL_MUTE_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Increment of LEVEL_MUTE.
        /// </summary>
        public static byte LEVEL_MUTE_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property Precision of LEVEL_MUTE. 
        /// The precision value indicates the number of digits that are after the decimal point.
        /// </summary>
        public static byte LEVEL_MUTE_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property ReadOnly of LEVEL_MUTE.
        /// </summary>
        public static bool LEVEL_MUTE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the default value of the property ArrayCount of LEVEL_MUTE.
        /// This property is always 0 if the property IsArray is false.
        /// </summary>
        public static UInt32 LEVEL_MUTE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Description of LEVEL_MUTE.
        /// </summary>
        public static string LEVEL_MUTE_Description
        {
            get
            {
                return "MUTE";
            }
        }

        /// <summary>
        /// Returns the default value of the property ParameterNumber of LEVEL_MUTE.
        /// </summary>
        public static UInt32 LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the default value of the property MaxParameterSize of LEVEL_MUTE.
        /// </summary>
        public static UInt32 LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Returns the default value of the property PropertyID of LEVEL_MUTE.
        /// </summary>
        public static UInt32 LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the default value of the maximum boundary of TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static decimal TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Max
        {
            get
            {
                return 20M;
            }
        }

        /// <summary>
        /// Returns the default value of the minimum boundary of TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static decimal TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Min
        {
            get
            {
                return -65M;
            }
        }

        /// <summary>
        /// Returns the default value of the property TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static decimal TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Default
        {
            get
            {
                // Defaults place the upper limit at the top of the shared -65 to 20 range.
                return 20M;
            }
        }

        /// <summary>
        /// Returns the default value of the property Increment of TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static decimal TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Increment
        {
            get
            {
                return 0.5M;
            }
        }

        /// <summary>
        /// Returns the default value of the property Precision of TIMP017FaderLEVEL_LEVEL_MAX_GAIN. 
        /// The precision value indicates the number of digits that are after the decimal point.
        /// </summary>
        public static byte TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property ReadOnly of TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static bool TIMP017FaderLEVEL_LEVEL_MAX_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the default value of the property ArrayCount of TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// This property is always 0 if the property IsArray is false.
        /// </summary>
        public static UInt32 TIMP017FaderLEVEL_LEVEL_MAX_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Description of TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static string TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Description
        {
            get
            {
                return "MAX_GAIN";
            }
        }

        /// <summary>
        /// Returns the default value of the property ParameterNumber of TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static UInt32 TIMP017FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Returns the default value of the property MaxParameterSize of TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static UInt32 TIMP017FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Returns the default value of the property PropertyID of TIMP017FaderLEVEL_LEVEL_MAX_GAIN.
        /// </summary>
        public static UInt32 TIMP017FaderLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 484;
            }
        }

        /// <summary>
        /// Returns the default value of the maximum boundary of TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static decimal TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Max
        {
            get
            {
                return 20M;
            }
        }

        /// <summary>
        /// Returns the default value of the minimum boundary of TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static decimal TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Min
        {
            get
            {
                return -65M;
            }
        }

        /// <summary>
        /// Returns the default value of the property TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static decimal TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Default
        {
            get
            {
                // Defaults place the lower limit at the bottom of the shared -65 to 20 range.
                return -65M;
            }
        }

        /// <summary>
        /// Returns the default value of the property Increment of TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static decimal TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Increment
        {
            get
            {
                return 0.5M;
            }
        }

        /// <summary>
        /// Returns the default value of the property Precision of TIMP017FaderLEVEL_LEVEL_MIN_GAIN. 
        /// The precision value indicates the number of digits that are after the decimal point.
        /// </summary>
        public static byte TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property ReadOnly of TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static bool TIMP017FaderLEVEL_LEVEL_MIN_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the default value of the property ArrayCount of TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// This property is always 0 if the property IsArray is false.
        /// </summary>
        public static UInt32 TIMP017FaderLEVEL_LEVEL_MIN_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Description of TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static string TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Description
        {
            get
            {
                return "MIN_GAIN";
            }
        }

        /// <summary>
        /// Returns the default value of the property ParameterNumber of TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static UInt32 TIMP017FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Returns the default value of the property MaxParameterSize of TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static UInt32 TIMP017FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Returns the default value of the property PropertyID of TIMP017FaderLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public static UInt32 TIMP017FaderLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 485;
            }
        }

        /// <summary>
        /// Returns the default value of the maximum boundary of ID.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return 4294967040;
            }
        }

        /// <summary>
        /// Returns the default value of the minimum boundary of ID.
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property ID.
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Increment of ID.
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property Precision of ID. 
        /// The precision value indicates the number of digits that are after the decimal point.
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property ReadOnly of ID.
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the default value of the property ArrayCount of ID.
        /// This property is always 0 if the property IsArray is false.
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Description of ID.
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the default value of the property ParameterNumber of ID.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property MaxParameterSize of ID.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property PropertyID of ID.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        /// <summary>
        /// Returns the default value of the maximum boundary of Label.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }

        /// <summary>
        /// Returns the default value of the minimum boundary of Label.
        /// </summary>
        public static UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Label.
        /// </summary>
        public static UInt32 Label_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Increment of Label.
        /// </summary>
        public static UInt32 Label_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property Precision of Label. 
        /// The precision value indicates the number of digits that are after the decimal point.
        /// </summary>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the default value of the property ReadOnly of Label.
        /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the default value of the property ArrayCount of Label.
        /// This property is always 0 if the property IsArray is false.
        /// </summary>
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property Description of Label.
        /// </summary>
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the default value of the property ParameterNumber of Label.
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property MaxParameterSize of Label.
        /// </summary>
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the default value of the property PropertyID of Label.
        /// </summary>
        public static UInt32 Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        #endregion

        #region Properties
        public decimal LEVEL_GAIN
        {
            get
            {
                return _TIMP017FaderLEVEL.LEVEL_GAIN;
            }
            set
            {
                // Out-of-range values are clamped first, so 25 becomes 20 and -70 becomes -65. A
                // value in range but off the 0.5 step, such as 3.2, fails the check and is dropped
                // silently: the gain keeps its old value and no event is raised. A valid value
                // raises PropertyChanged even when it equals the current one.
                if ((value > LEVEL_GAIN_Max))
                    value = LEVEL_GAIN_Max;
                if ((value < LEVEL_GAIN_Min))
                    value = LEVEL_GAIN_Min;
                if (IsValidLEVEL_GAIN(value))
                {
                    _TIMP017FaderLEVEL.LEVEL_GAIN = value;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        public byte LEVEL_MUTE
        {
            get
            {
                return _TIMP017FaderLEVEL.LEVEL_MUTE;
            }
            set
            {
                // Mute is clamped to 0 through 2. With an increment of 1, every value in that
                // range passes the check.
                if (value > LEVEL_MUTE_Max)
                    value = LEVEL_MUTE_Max;
                if (value < LEVEL_MUTE_Min)
                    value = LEVEL_MUTE_Min;
                if (IsValidLEVEL_MUTE(value))
                {
                    _TIMP017FaderLEVEL.LEVEL_MUTE = value;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        public decimal TIMP017FaderLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                // Same clamp-then-step rule as LEVEL_GAIN. The limit is checked only against its
                // own range, not against MIN_GAIN or the current gain.
                if ((value > TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Max))
                    value = TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Max;
                if ((value < TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Min))
                    value = TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Min;
                if (IsValidTIMP017FaderLEVEL_LEVEL_MAX_GAIN(value))
                {
                    _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN = value;
                    OnPropertyChanged("TIMP017FaderLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal TIMP017FaderLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                // Same clamp-then-step rule as LEVEL_GAIN. Nothing here keeps this limit below
                // MAX_GAIN.
                if ((value > TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Max))
                    value = TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Max;
                if ((value < TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Min))
                    value = TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Min;
                if (IsValidTIMP017FaderLEVEL_LEVEL_MIN_GAIN(value))
                {
                    _TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN = value;
                    OnPropertyChanged("TIMP017FaderLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP017FaderLEVEL.ID;
            }
            set
            {
                // Values above ID_Max are clamped down to it. ID_Min is 0, so the lower clamp
                // never changes an unsigned value.
                if (value > ID_Max)
                    value = ID_Max;
                if (value < ID_Min)
                    value = ID_Min;
                if (IsValidID(value))
                {
                    _TIMP017FaderLEVEL.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP017FaderLEVEL.Label;
            }
            set
            {
                // Label is neither clamped nor trimmed. A null label, or one longer than 255
                // characters, is ignored: the old label stays and no event is raised.
                if (IsValidLabel(value))
                {
                    _TIMP017FaderLEVEL.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Class Methods
        /// <summary>
        /// This method configures all of the properties to contain their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assignments go through the setters. When called from the constructor no handler can
            // be attached yet, so those events reach no one.
            LEVEL_GAIN = LEVEL_GAIN_Default;
            LEVEL_MUTE = LEVEL_MUTE_Default;
            TIMP017FaderLEVEL_LEVEL_MAX_GAIN = TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Default;
            TIMP017FaderLEVEL_LEVEL_MIN_GAIN = TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// This method configures all of the properties to contain the values of another
        /// instance of this class.
        /// </summary>
        /// <param name="timp017faderlevel">Class instance to copy values from.</param>
        public void SetValues(CTIMP017FaderLEVEL timp017faderlevel)
        {
            // Each value is rechecked by its setter and raises its own change event. ID and Label
            // are copied too, unlike SetPayloadData with isCopy set.
            LEVEL_GAIN = timp017faderlevel.LEVEL_GAIN;
            LEVEL_MUTE = timp017faderlevel.LEVEL_MUTE;
            TIMP017FaderLEVEL_LEVEL_MAX_GAIN = timp017faderlevel.TIMP017FaderLEVEL_LEVEL_MAX_GAIN;
            TIMP017FaderLEVEL_LEVEL_MIN_GAIN = timp017faderlevel.TIMP017FaderLEVEL_LEVEL_MIN_GAIN;
            ID = timp017faderlevel.ID;
            Label = timp017faderlevel.Label;
        }

        /// <summary>
        /// Returns a value which indicates whether this instance and a specified object, which must also be a TIMP017FaderLEVEL, have the same value.
        /// IMPORTANT NOTE: This method will not return true if the structures do not contain the same ID or Label values.
        /// </summary>
        /// <param name="other">An object to compare to this instance.</param>
        /// <returns>True if other is a CTIMP017FaderLEVEL and its value is the same as this instance; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            return ((other is CTIMP017FaderLEVEL) && (_TIMP017FaderLEVEL.LEVEL_GAIN == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.LEVEL_GAIN) && (_TIMP017FaderLEVEL.LEVEL_MUTE == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.LEVEL_MUTE) && (_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN) && (_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN) && (_TIMP017FaderLEVEL.ID == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.ID) && (_TIMP017FaderLEVEL.Label == ((CTIMP017FaderLEVEL)other)._TIMP017FaderLEVEL.Label));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This method checks the current properties for valid values.
        /// </summary>
        /// <returns>True if any property contains a valid value; otherwise, false.</returns>
        public virtual bool IsValid()
        {
            return (IsValidLEVEL_GAIN(_TIMP017FaderLEVEL.LEVEL_GAIN) || IsValidLEVEL_MUTE(_TIMP017FaderLEVEL.LEVEL_MUTE) || IsValidTIMP017FaderLEVEL_LEVEL_MAX_GAIN(_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP017FaderLEVEL_LEVEL_MIN_GAIN(_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN) || IsValidID(_TIMP017FaderLEVEL.ID) || IsValidLabel(_TIMP017FaderLEVEL.Label));
        }

        /// <summary>
        /// This method retrieves the values of all of the properties and stores them in an object
        /// of type SPayload. The specific SPayload structure that is returned is dependent on the specific device.
        /// </summary>
        /// <param name="payload">{out} The SPayload object which will contain the property values.</param>
        /// <returns>True if the property values could be properly retrieved; otherwise, false.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            // InitPayload runs before the try, so the out parameter is assigned even when encoding
            // fails and false is returned.
            C1Packet.InitPayload(out payload, 1167, 2);
            try
            {
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP017FaderLEVEL.Label);
                UInt32 encodingOffset = 0;
                // The buffer is 53 bytes plus the encoded label. Gain, max gain and min gain each
                // get a 16-byte slot, of which only the first 4 bytes are written as a Single;
                // mute takes 1 byte and ID 4 bytes. With a label payload of length L the total is
                // 4 + 16 + 1 + 16 + 16 + L = 53 + L.
                UInt32 payloadLength = (UInt32)(4 + 16 + (UInt32)1 + 16 + 16 + labelPayload.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];
                // Resulting offsets: gain at 0, mute at 16, max gain at 17, min gain at 33, ID at
                // 49, label from 53. SetPayloadData reads the same offsets in the same order, so
                // any change here must be mirrored there.
                BitConverter.GetBytes((Single)_TIMP017FaderLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, encodingOffset);
                encodingOffset += 16;
                payload.Payload[encodingOffset++] = (byte)_TIMP017FaderLEVEL.LEVEL_MUTE;
                BitConverter.GetBytes((Single)_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, encodingOffset);
                encodingOffset += 16;
                BitConverter.GetBytes((Single)_TIMP017FaderLEVEL.TIMP017FaderLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, encodingOffset);
                encodingOffset += 16;
                BitConverter.GetBytes(_TIMP017FaderLEVEL.ID).CopyTo(payload.Payload, encodingOffset);
                encodingOffset += 4;
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, encodingOffset);
                encodingOffset += labelPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while encoding is reported only as false; the payload bytes may be
                // partly filled.
                status = false;
            }
            return status;
        }

        /// <summary>
        /// This method configures all of the properties according to the values contained
        /// in an object of type SPayload. The specific SPayload structure that needs to be passed
        /// is dependent on the specific device.
        /// </summary>
        /// <param name="payload">The SPayload object to retrieve the property values from.</param>
        /// <param name="isCopy">Indicates whether the specific data will be copied from one instance to another.</param>
        /// <param name="sendNotifications">Indicates whether or not PropertyChangedEvents are sent upon property assignment.</param>
        /// <remarks>
        /// Warning: This method should only be used when knowing that a cast to a SPayload structure of the
        /// specific type will be accurate.  Otherwise it will return an error.
        /// 
        /// The isCopy parameter should only be used to copy payload values from one instance to another.
        /// If this value is set to true then other data (such as the ID) will not be set.
        /// </remarks>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            // Only payload type 1167, the type GetPayloadData creates, is accepted. Any other type
            // returns false without touching any property.
            if (payload.Header.PayloadType == 1167)
            {
                try
                {
                    // Suppressing notifications lets a whole packet be applied without one event
                    // per property. After the decode a single change for the block is raised
                    // instead.
                    if (sendNotifications == false)
                        _SendNotification = false;
                    // Reads must follow the offsets and order written by GetPayloadData. Decoded
                    // values go through the property setters, so they are clamped and step-checked
                    // just like user input.
                    UInt32 encodingOffset = 0;
                    // Gains on the 0.5 step between -65 and 20 are exactly representable as
                    // Single, so the decimal to Single to decimal round trip returns the same
                    // number; -12.5 stays -12.5. A received value off the step is rejected by the
                    // setter and the old gain is kept.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)encodingOffset);
                    encodingOffset += 16;
                    LEVEL_MUTE = payload.Payload[encodingOffset++];
                    TIMP017FaderLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)encodingOffset);
                    encodingOffset += 16;
                    TIMP017FaderLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)encodingOffset);
                    encodingOffset += 16;
                    // With isCopy the current ID is kept, but the offset still moves past the 4 ID
                    // bytes so the label is read from the right place.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)encodingOffset);
                    encodingOffset += 4;
                    C1Packet.SPayload targetInfoResponsePayload;
                    // encodingOffset is passed by ref, so after this call it points past the label
                    // payload.
                    targetInfoResponsePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref encodingOffset);
                    Label = System.Text.Encoding.UTF8.GetString(targetInfoResponsePayload.Payload);
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // One notice for the whole block, named after the block rather than after
                        // any single property.
                        OnPropertyChanged("TIMP017FaderLEVEL");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    status = false;
                }
            }
            else
                status = false;
            return status;
        }

        /// <summary>
        /// This method retrieves the values of all of the properties and stores them as an
        /// IXDEZO Configuration string.
        /// </summary>
        /// <param name="configString">{out} The Configuration string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The port index is always 1. With ID 5 and default values the lines are "1,5,1,1,0",
            // "1,5,1,2,0", "1,5,1,6,20" and "1,5,1,7,-65", each ending in CRLF.
            int portIndex = 1;
            string configBeginning = string.Format("{0},{1},", portIndex, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This method retrieves the values of all of the properties and appends them as an
        /// IXDEZO Configuration string.
        /// </summary>
        /// <param name="configBeginning">An identifier used for each config string.</param>
        /// <param name="configString">{out} The Configuration string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended, so any existing configString stays in front. Sub-block 1 and
            // parameter numbers 1, 2, 6 and 7 are literals that match the *_ParameterNumber
            // properties, so keep both in step. ID and Label get no parameter line.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP017FaderLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP017FaderLEVEL_LEVEL_MIN_GAIN);
        }

        /// <summary>
        /// This method retrieves the Port Index portions of IXDEZO Configuration String.
        /// </summary>
        /// <param name="configString">{out} The Configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string methods, this overwrites configString rather than
            // appending. With ID 5 the result is "1,5".
            configString = string.Format("{0},{1}", 1, ID);
        }

        /// <summary>
        /// This method retrieves the values of the properties and stores them as an IXDEZO Macro string pertaining to the specific property.
        /// </summary>
        /// <param name="prefix">The %Macro% Column string.</param>
        /// <param name="subBlockNumber">The subblock number components of the %Macro% column.</param>
        /// <param name="parameterNumber">The parameter number components of the %Macro% column.</param>
        /// <param name="macrostring">The Macro string.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 1 with parameter 1, 2, 6 or 7 produces output. Any other pair leaves
            // macrostring unchanged. With prefix "X" and a gain of -12.5 the result is "X,-12.5".
            if ((subBlockNumber == 1))
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                        return;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                        return;
                    case 6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017FaderLEVEL_LEVEL_MAX_GAIN);
                        return;
                    case 7:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017FaderLEVEL_LEVEL_MIN_GAIN);
                        return;
                }
            }
        }

        /// <summary>
        /// This method retrieves the Payload Length parameter component of the IXDEZO Config string.
        /// </summary>
        /// <param name="payloadLength">{out} The Payload Length string.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the per-field sizes: 7 + 3 + 6 + 6 + 0 = 22. ID contributes 0, and the label
            // is not counted.
            UInt32 maxSpacing = (UInt32)LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP017FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxSpacing);
        }

        /// <summary>
        /// This method retrieves the values of all of the properties and stores them in the
        /// Command Payload parameter component of the IXDEZO Config string.
        /// </summary>
        /// <param name="payload">{out} The Command Payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload. Fields go in the order gain, mute, max gain, min gain, each with
            // its MaxParameterSize (7, 3, 6, 6) and the length of its plain text form.
            // SetEPACommandPayload reads them back in the same order with the same sizes.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017FaderLEVEL_LEVEL_MAX_GAIN, TIMP017FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017FaderLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017FaderLEVEL_LEVEL_MIN_GAIN, TIMP017FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017FaderLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

        /// <summary>
        /// This method configures the properties from the Command Payload parameter component of the IXDEZO Config string.
        /// </summary>
        /// <param name="payload">The Command Payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // payloadIndex is passed by ref and advanced by each conversion, so the reads must
            // keep the order and sizes used by GetEPACommandPayload. Values go through the
            // setters, so out-of-range numbers are clamped and off-step ones ignored.
            int payloadIndex = 0;
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte rounds the decimal and throws OverflowException outside 0 through
            // 255. The setter then clamps 3 through 255 down to 2.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, LEVEL_MUTE_MaxParameterSize));
            TIMP017FaderLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017FaderLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }

        /// <summary>
        /// Verifies that a proposed value falls within the boundaries for the LEVEL_GAIN property and has the same precision.
        /// </summary>
        /// <param name="level_gain">The value to compare to the boundaries.</param>
        /// <returns>True if the value is within the boundaries and has the same precision; otherwise, false.</returns>
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool valid = true;
            // The comparison works in thousandths as Int64. With increment 0.5, -12.5 becomes
            // -12500, which divides evenly by 500, so it is valid. -12.3 becomes -12300, leaving a
            // remainder of -300, so it is rejected. The maximum is exempt from the step check.
            if ((Convert.ToInt64(level_gain * 1000M) < Convert.ToInt64(LEVEL_GAIN_Min * 1000M)) || (Convert.ToInt64(level_gain * 1000M) > Convert.ToInt64(LEVEL_GAIN_Max * 1000M)))
                valid = false;
            else if (((Convert.ToInt64(level_gain * 1000M) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000M)) != 0) && (level_gain != LEVEL_GAIN_Max))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verifies that a proposed value falls within the boundaries for the LEVEL_MUTE property and has the same precision.
        /// </summary>
        /// <param name="level_mute">The value to compare to the boundaries.</param>
        /// <returns>True if the value is within the boundaries and has the same precision; otherwise, false.</returns>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool valid = true;
            if ((level_mute < LEVEL_MUTE_Min) || (level_mute > LEVEL_MUTE_Max))
                valid = false;
            else if (((level_mute % LEVEL_MUTE_Increment) != 0) && (level_mute != LEVEL_MUTE_Max))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verifies that a proposed value falls within the boundaries for the TIMP017FaderLEVEL_LEVEL_MAX_GAIN property and has the same precision.
        /// </summary>
        /// <param name="timp017faderlevel_level_max_gain">The value to compare to the boundaries.</param>
        /// <returns>True if the value is within the boundaries and has the same precision; otherwise, false.</returns>
        protected bool IsValidTIMP017FaderLEVEL_LEVEL_MAX_GAIN(decimal timp017faderlevel_level_max_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp017faderlevel_level_max_gain * 1000M) < Convert.ToInt64(TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Min * 1000M)) || (Convert.ToInt64(timp017faderlevel_level_max_gain * 1000M) > Convert.ToInt64(TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Max * 1000M)))
                valid = false;
            else if (((Convert.ToInt64(timp017faderlevel_level_max_gain * 1000M) % Convert.ToInt64(TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Increment * 1000M)) != 0) && (timp017faderlevel_level_max_gain != TIMP017FaderLEVEL_LEVEL_MAX_GAIN_Max))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verifies that a proposed value falls within the boundaries for the TIMP017FaderLEVEL_LEVEL_MIN_GAIN property and has the same precision.
        /// </summary>
        /// <param name="timp017faderlevel_level_min_gain">The value to compare to the boundaries.</param>
        /// <returns>True if the value is within the boundaries and has the same precision; otherwise, false.</returns>
        protected bool IsValidTIMP017FaderLEVEL_LEVEL_MIN_GAIN(decimal timp017faderlevel_level_min_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp017faderlevel_level_min_gain * 1000M) < Convert.ToInt64(TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Min * 1000M)) || (Convert.ToInt64(timp017faderlevel_level_min_gain * 1000M) > Convert.ToInt64(TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Max * 1000M)))
                valid = false;
            else if (((Convert.ToInt64(timp017faderlevel_level_min_gain * 1000M) % Convert.ToInt64(TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Increment * 1000M)) != 0) && (timp017faderlevel_level_min_gain != TIMP017FaderLEVEL_LEVEL_MIN_GAIN_Max))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verifies that a proposed value falls within the boundaries for the ID property and has the same precision.
        /// </summary>
        /// <param name="id">The value to compare to the boundaries.</param>
        /// <returns>True if the value is within the boundaries and has the same precision; otherwise, false.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Every UInt32 is a multiple of 1, so only the upper bound can fail.
            if ((id < ID_Min) || (id > ID_Max))
                valid = false;
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verifies that a proposed value falls within the boundaries for the Label property and has the same precision.
        /// </summary>
        /// <param name="label">The value to compare to the boundaries.</param>
        /// <returns>True if the value is within the boundaries and has the same precision; otherwise, false.</returns>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            // Length counts UTF-16 characters, not encoded bytes. A 255-character label can take
            // more than 255 bytes once encoded for the packet. An empty label is allowed because
            // Label_Min is 0.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
                valid = false;
            return valid;
        }
        #endregion

        #region PropertyChanged Code

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Helper Variables

        /// <summary>
        /// Pack 1 and sequential layout only fix how this struct sits in memory. The packet bytes
        /// are built field by field in GetPayloadData, and the struct holds decimals rather than
        /// the Singles that are sent.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        struct STIMP017FaderLEVEL
        {
            public decimal LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public decimal TIMP017FaderLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017FaderLEVEL_LEVEL_MIN_GAIN;
            public UInt32 ID;
            public string Label;
        }
        STIMP017FaderLEVEL _TIMP017FaderLEVEL;

        /// <summary>
        /// Set to false only while SetPayloadData applies a packet with sendNotifications set to
        /// false.
        /// </summary>
        bool _SendNotification = true;

        #endregion

        #region Helper Methods

        /// <summary>
        /// The event is raised only when a handler is attached and notifications are not
        /// suppressed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
