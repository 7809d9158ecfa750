/*
 * Holds six settings (three decimal gains, a mute byte, a numeric ID and a label) in a private
 * struct and exposes them as properties that clamp to fixed ranges, reject values off a step grid
 * and raise PropertyChanged. The values travel both ways through a binary packet (GetPayloadData
 * and SetPayloadData) and a text command payload (GetEPACommandPayload and SetEPACommandPayload),
 * and go out one way as EPA config and macro lines. Every load path writes through the property
 * setters, so the range rules apply to packets, copies and defaults alike. Static metadata
 * properties publish each value's limits, default, step, parameter number and size. Several
 * methods repeat those numbers as literals, so the two must be changed together.
 */
namespace AlmeLia
{
    using System;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.ComponentModel;

    /*****************************************************************************
    * Module       : CTIMP014BeamformingMicLEVEL.cs
    *                Part of TIMP_V2.0 source code.
    *                Contains the definition of the CTIMP014BeamformingMicLEVEL
    *                class.
    *****************************************************************************/

    /// <summary>
    /// ProGARDENIA DSP publically commandable component 
    /// This class implements the command interface for TIMP014BeamformingMicLEVEL
    /// </summary>
    public class CTIMP014BeamformingMicLEVEL : INotifyPropertyChanged
    {
        #region private members
        /// <summary>
        /// Backing store for every property. It is a struct held by value, so the setters write
        /// straight into this instance's copy, and Equals compares these fields directly rather
        /// than going through the getters.
        /// </summary>
        private STIMP014BeamformingMicLEVEL _TIMP014BeamformingMicLEVEL;
        /// <summary>
        /// Gates OnPropertyChanged. It is cleared only inside SetPayloadData when the caller asks
        /// for silence, and is set back to true on both the success path and the failure path
        /// there.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region C-TOR(S) / D-TOR
        /// <summary>
        /// Constructor for CTIMP014BeamformingMicLEVEL
        /// Sets up default values.
        /// </summary>
        public CTIMP014BeamformingMicLEVEL()
        {
            // The struct's string field starts as null. Setting it here guarantees a non-null
            // Label even if an override of the virtual SetDefaultValues leaves Label untouched.
            _TIMP014BeamformingMicLEVEL.Label = string.Empty;

            // Runs in the constructor, before any caller can subscribe, so the PropertyChanged
            // calls made by the setters reach no one at this point.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor for CTIMP014BeamformingMicLEVEL
        /// Sets up values with a runtime instance of another
        /// CTIMP014BeamformingMicLEVEL.
        /// </summary>
        /// <param name="timp014beamformingmiclevel"> Another runtime instance of TIMP014BeamformingMicLEVEL.</param>
        public CTIMP014BeamformingMicLEVEL(CTIMP014BeamformingMicLEVEL timp014beamformingmiclevel)
            : this()
        {
            // this() has already applied the defaults. The copy then overwrites every field
            // through the setters, so the source's values are re-checked against this class's
            // ranges.
            SetValues(timp014beamformingmiclevel);
        }

        /// <summary>
        /// Destructor for CTIMP014BeamformingMicLEVEL
        /// </summary>
        ~CTIMP014BeamformingMicLEVEL()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets/Sets the TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN value.
        /// Set will coerce its value to stay within bounds.
        /// </summary>
        public decimal TIMP014BeamformingMicLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN;
            }
            set
            {
                // Clamping comes first and the validity check second. An out-of-range value is
                // pulled to the nearest limit and kept, but an in-range value off the 0.5 grid is
                // dropped. For example, 25 becomes 20 and is stored, while 3.2 fails the step test
                // (3200 % 500 = 200), so the old value stays and no event fires.
                decimal coercedValue = value;

                if (coercedValue > CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Max)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Max;
                }
                else if (coercedValue < CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Min)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Min;
                }

                // A rejected value leaves the stored value unchanged and raises no event. Callers
                // get no error signal.
                if (IsValidTIMP014BeamformingMicLEVEL_LEVEL_GAIN(coercedValue))
                {
                    _TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN = coercedValue;
                    OnPropertyChanged("TIMP014BeamformingMicLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the TIMP014BeamformingMicLEVEL.LEVEL_MUTE value.
        /// Set will coerce its value to stay within bounds.
        /// </summary>
        public byte LEVEL_MUTE
        {
            get
            {
                return _TIMP014BeamformingMicLEVEL.LEVEL_MUTE;
            }
            set
            {
                // Clamping maps any byte above 2 to 2. Every byte therefore ends up as 0, 1 or 2,
                // and the check below then always passes.
                byte coercedValue = value;

                if (coercedValue > CTIMP014BeamformingMicLEVEL.LEVEL_MUTE_Max)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.LEVEL_MUTE_Max;
                }
                else if (coercedValue < CTIMP014BeamformingMicLEVEL.LEVEL_MUTE_Min)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.LEVEL_MUTE_Min;
                }

                if (IsValidLEVEL_MUTE(coercedValue))
                {
                    _TIMP014BeamformingMicLEVEL.LEVEL_MUTE = coercedValue;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN value.
        /// Set will coerce its value to stay within bounds.
        /// </summary>
        public decimal TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                // Uses the same clamp-then-step rule as the gain: the range is -65 to 20 in 0.5
                // steps. Nothing here enforces an order between this value and the minimum gain.
                decimal coercedValue = value;

                if (coercedValue > CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max;
                }
                else if (coercedValue < CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min;
                }

                if (IsValidTIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN(coercedValue))
                {
                    _TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN = coercedValue;
                    OnPropertyChanged("TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN value.
        /// Set will coerce its value to stay within bounds.
        /// </summary>
        public decimal TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                // Uses the same rule again, with the same -65 to 20 range. Its default sits at the
                // low end, while the maximum gain's default sits at the high end.
                decimal coercedValue = value;

                if (coercedValue > CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max;
                }
                else if (coercedValue < CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min;
                }

                if (IsValidTIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN(coercedValue))
                {
                    _TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN = coercedValue;
                    OnPropertyChanged("TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the TIMP014BeamformingMicLEVEL.ID value.
        /// Set will coerce its value to stay within bounds.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014BeamformingMicLEVEL.ID;
            }
            set
            {
                // A uint can never be below ID_Min (0), so in practice only the upper clamp can
                // change the value. For example, 4294967295 is stored as 4294967040.
                uint coercedValue = value;

                if (coercedValue > CTIMP014BeamformingMicLEVEL.ID_Max)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.ID_Max;
                }
                else if (coercedValue < CTIMP014BeamformingMicLEVEL.ID_Min)
                {
                    coercedValue = CTIMP014BeamformingMicLEVEL.ID_Min;
                }

                if (IsValidID(coercedValue))
                {
                    _TIMP014BeamformingMicLEVEL.ID = coercedValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the TIMP014BeamformingMicLEVEL.Label value.
        /// Set will coerce its value to match criteria.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP014BeamformingMicLEVEL.Label;
            }
            set
            {
                // Label is not trimmed or coerced. A null or a string longer than 255 characters
                // is ignored, and the previous label stays.
                string coercedValue = value;

                if (IsValidLabel(coercedValue))
                {
                    _TIMP014BeamformingMicLEVEL.Label = coercedValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Property metadata.

        /// <summary>
        /// The metadata below mirrors the literals used by the IsValid methods, by SetDefaultValues
        /// and by the EPA methods. Changing a limit or step here does not change the checks, which
        /// hard-code the same numbers.
        /// </summary>
        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Max
        {
            get
            {
                return 20.0m;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Min
        {
            get
            {
                return -65.0m;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Default
        {
            get
            {
                return 0.0m;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Increment
        {
            get
            {
                return 0.5m;
            }
        }

        public static byte TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool TIMP014BeamformingMicLEVEL_LEVEL_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TIMP014BeamformingMicLEVEL_LEVEL_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        /// <summary>
        /// The parameter numbers 1, 2, 5 and 6 are the same values written as literals in
        /// GetEPAConfigString and matched in GetEPAMacroString.
        /// </summary>
        public static uint TIMP014BeamformingMicLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The MaxParameterSize values feed GetEPAPayloadLength and size each field in the text
        /// command payload. This one is 8 for the gain.
        /// </summary>
        public static uint TIMP014BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 8;
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 644;
            }
        }

        /// <summary>
        /// The mute selector has three legal values, 0, 1 and 2, stepped by 1.
        /// </summary>
        public static byte LEVEL_MUTE_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte LEVEL_MUTE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte LEVEL_MUTE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte LEVEL_MUTE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte LEVEL_MUTE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool LEVEL_MUTE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint LEVEL_MUTE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string LEVEL_MUTE_Description
        {
            get
            {
                return "MUTE";
            }
        }

        public static uint LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Three characters are allowed for the mute field in the text command payload, compared
        /// with six for each of the other two gains.
        /// </summary>
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max
        {
            get
            {
                return 20.0m;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min
        {
            get
            {
                return -65.0m;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Default
        {
            get
            {
                return 20.0m;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Increment
        {
            get
            {
                return 0.5m;
            }
        }

        public static byte TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_Description
        {
            get
            {
                return "MAX_GAIN";
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 645;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max
        {
            get
            {
                return 20.0m;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min
        {
            get
            {
                return -65.0m;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Default
        {
            get
            {
                return -65.0m;
            }
        }

        public static decimal TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Increment
        {
            get
            {
                return 0.5m;
            }
        }

        public static byte TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_Description
        {
            get
            {
                return "MIN_GAIN";
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 646;
            }
        }

        /// <summary>
        /// This upper bound is the same literal used in IsValidID, so the two must stay equal.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// An ID size of 0 keeps ID out of the text command payload. GetEPAPayloadLength still adds
        /// it, but it contributes nothing to the sum.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        /// <summary>
        /// Label_Max matches the 255-character limit in IsValidLabel. The other Label metadata is
        /// not used anywhere in the code shown here.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }

        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets local data to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The literals equal the _Default metadata values. Each assignment goes through its
            // setter, so each one is validated and can raise its own event when called after
            // construction.
            TIMP014BeamformingMicLEVEL_LEVEL_GAIN = 0.0m;
            LEVEL_MUTE = 0;
            TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN = -65.0m;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies all properties from another CTIMP014BeamformingMicLEVEL into this instance
        /// </summary>
        /// <param name="timp014beamformingmiclevel"> source CTIMP014BeamformingMicLEVEL to set from.</param>
        public void SetValues(CTIMP014BeamformingMicLEVEL timp014beamformingmiclevel)
        {
            // The source is read through its getters. A null argument throws at this first line,
            // before any field has changed.
            this.TIMP014BeamformingMicLEVEL_LEVEL_GAIN = timp014beamformingmiclevel.TIMP014BeamformingMicLEVEL_LEVEL_GAIN;
            this.LEVEL_MUTE = timp014beamformingmiclevel.LEVEL_MUTE;
            this.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN = timp014beamformingmiclevel.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN;
            this.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN = timp014beamformingmiclevel.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN;
            this.ID = timp014beamformingmiclevel.ID;
            this.Label = timp014beamformingmiclevel.Label;
        }

        /// <summary>
        /// Equality comparison method.
        /// Checks for equality on all data properties, including ID and Label.
        /// </summary>
        /// <param name="other"> object instance of CTIMP014BeamformingMicLEVEL</param>
        /// <returns>True if equal otherwise false.</returns>
        public override bool Equals(Object other)
        {
            // Requires the other object to be this exact class or a subclass, then compares all
            // six fields. The decimal comparison is numeric, so 20.0m equals 20m, and the Label
            // comparison is an ordinal string comparison.
            return (((other is CTIMP014BeamformingMicLEVEL) && (_TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN == ((CTIMP014BeamformingMicLEVEL)other)._TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN) && (_TIMP014BeamformingMicLEVEL.LEVEL_MUTE == ((CTIMP014BeamformingMicLEVEL)other)._TIMP014BeamformingMicLEVEL.LEVEL_MUTE) && (_TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN == ((CTIMP014BeamformingMicLEVEL)other)._TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN) && (_TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN == ((CTIMP014BeamformingMicLEVEL)other)._TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN) && (_TIMP014BeamformingMicLEVEL.ID == ((CTIMP014BeamformingMicLEVEL)other)._TIMP014BeamformingMicLEVEL.ID) && (_TIMP014BeamformingMicLEVEL.Label == ((CTIMP014BeamformingMicLEVEL)other)._TIMP014BeamformingMicLEVEL.Label)));
        }

        /// <summary>
        /// Returns the hashcode - overridden GetHashCode()
        /// </summary>
        /// <returns>HashCode</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if current values are valid.
        /// </summary>
        /// <returns>True if any value is valid otherwise false.</returns>
        public virtual bool IsValid()
        {
            // The checks are joined with OR, so this returns true as soon as any single field
            // passes. For example, a null Label alongside a valid gain still yields true.
            return (IsValidTIMP014BeamformingMicLEVEL_LEVEL_GAIN(_TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN) || IsValidLEVEL_MUTE(_TIMP014BeamformingMicLEVEL.LEVEL_MUTE) || IsValidTIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN(_TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN(_TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN) || IsValidID(_TIMP014BeamformingMicLEVEL.ID) || IsValidLabel(_TIMP014BeamformingMicLEVEL.Label));
        }

        /// <summary>
        /// Packs the local data into a packet for transfer.
        /// </summary>
        /// <param name="payload"> payload packed with local data.</param>
        /// <returns>True if packed successfully otherwise false.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Binary layout, by offset: gain float at 0 (16-byte slot), mute byte at 16, maximum
            // gain float at 17 (16-byte slot), minimum gain float at 33 (16-byte slot), ID uint32
            // at 49, and the nested label payload from 53 onward.
            bool ret = true;

            // Sets the packet's type tag to this class's data type, which SetPayloadData checks
            // before reading anything.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014BeamformingMicLEVEL, 2);

            try
            {
                // The label is serialized first so its length is known before the outer buffer is
                // allocated.
                C1Packet.SPayload tempPayload = C1Packet.CreateStringPayload(_TIMP014BeamformingMicLEVEL.Label, 0);
        
                uint index = 0;
                // 53 is the fixed part: 16 + 1 + 16 + 16 + 4. The serialized label follows it.
                uint size = 53 + tempPayload.Header.PayloadLength;
                payload.Payload = new byte[size];

                // Only 4 bytes of the 16-byte slot are written. The other 12 stay zero because new
                // byte arrays are zero-filled. BitConverter uses the machine's byte order, and
                // every 0.5 step from -65 to 20 is exactly representable as a float.
                BitConverter.GetBytes((float)_TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                // The mute byte sits unpadded at offset 16, so the next float starts at the odd
                // offset 17.
                payload.Payload[index++] = _TIMP014BeamformingMicLEVEL.LEVEL_MUTE;
                BitConverter.GetBytes((float)_TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014BeamformingMicLEVEL.TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                // The ID is written as 4 raw bytes at offset 49, again in the machine's byte
                // order.
                BitConverter.GetBytes(_TIMP014BeamformingMicLEVEL.ID).CopyTo(payload.Payload, index);
                index += 4;
                // The label bytes start right after the ID, at offset 53, and SetPayloadData reads
                // them back through ByteArrayToPayload from the same offset.
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, index);
                index += tempPayload.Header.PayloadLength;

                // Runs only after every field is written, so the header's length reflects the
                // filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building the buffer lands here. The method then returns
                // false, and payload may hold a partly filled buffer.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Sets the local data from a packet.
        /// </summary>
        /// <param name="payload"> packet to set from.</param>
        /// <param name="isCopy">true will not copy read only ID data.</param>
        /// <param name="sendNotifications">true will send notifications.</param>
        /// <returns>True if successful otherwise false.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            // A packet of any other type is refused without touching the fields or the
            // notification flag.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014BeamformingMicLEVEL)
            {
                try
                {
                    // With notifications off, each setter below stores silently, and a single
                    // summary event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        // turn notifications off
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // The offsets mirror GetPayloadData exactly. The float is widened to decimal
                    // and then clamped and step-checked by the setter, so an off-grid value from
                    // the wire leaves the old gain in place.
                    TIMP014BeamformingMicLEVEL_LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // index++ reads the mute byte at 16 and leaves index at 17 for the next float.
                    LEVEL_MUTE = payload.Payload[index++];
                    TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // In copy mode the ID is kept, but the 4 bytes are still skipped below so the
                    // label offset stays at 53.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // ByteArrayToPayload advances index by reference past the nested label
                    // payload.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The label bytes are decoded as UTF-8. A decoded string longer than 255
                    // characters is rejected by the setter, and the old label stays.
                    Label = Encoding.UTF8.GetString(tempPayload.Payload);

                    // The summary event uses the class-level name rather than a property name, so
                    // listeners must treat it as "everything may have changed."
                    if (!sendNotifications)
                    {
                        // turn notifications back on
                        _SendNotification = true;

                        // send a single notification that a packet operation is complete
                        OnPropertyChanged("TIMP014BeamformingMicLEVEL");
                    }
                }
                catch
                {
                    // The flag is restored here, but no summary event is sent. Fields assigned
                    // before the failure, such as the gains when the label read throws, keep their
                    // new values.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                // A type mismatch also returns false, and in that case no field has changed.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Creates an EPAConfig file.
        /// </summary>
        /// <param name="configString">EPAConfig contents.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix "1,<ID>," and delegates to the overload. For example, ID 7
            // gives "1,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 1, TIMP014BeamformingMicLEVEL_LEVEL_GAIN);
            // The mute value is a byte, so no culture is needed. ID and Label get no parameter
            // lines; only parameters 1, 2, 5 and 6 are emitted.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 2, LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 5, TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 6, TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN);
        }

        /// <summary>
        /// Creates an EPAConfig group file.
        /// </summary>
        /// <param name="configString">EPAConfig contents.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, and ends with no trailing comma or
            // newline. For example, ID 7 gives "1,7".
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        /// <summary>
        /// Creates an EPAMacro file.
        /// </summary>
        /// <param name="prefix">EPAMacro line prefix.</param>
        /// <param name="subBlockNumber">sub block to build a macro string for.</param>
        /// <param name="parameterNumber">parameter to build a macro string for.</param>
        /// <param name="macrostring">EPAMacro contents.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub block 1 is handled. For any other sub block, or a parameter other than 1,
            // 2, 5 or 6, macrostring is left exactly as passed in.
            if (subBlockNumber == (uint)1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The output is just the prefix and the value. For example, prefix "M"
                        // with gain -3.5 gives "M,-3.5".
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Creates an EPAMacroPayloadLength string.
        /// </summary>
        /// <param name="payloadLength">EPAMacroPayloadLength contents.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the per-field sizes: 8 + 3 + 6 + 6 + 0 = 23, so this writes "23". The label is
            // not counted.
            uint numBytes = TIMP014BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", numBytes);
        }
        /// <summary>
        /// Creates an EPACommand payload string.
        /// </summary>
        /// <param name="payload">EPACommand payload contents.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the four numeric fields in a fixed order (gain, mute, maximum gain, minimum
            // gain). SetEPACommandPayload reads them back in that same order, so the two lists
            // must change together.
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicLEVEL_LEVEL_GAIN, TIMP014BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014BeamformingMicLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN, TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN, TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

        /// <summary>
        /// Parses an EPACommand payload string.
        /// </summary>
        /// <param name="payload">EPACommand payload contents.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // offset is passed by reference to each parse call, so every field starts where the
            // previous one ended.
            int offset = 0;
 
            // Parsed values go through the setters. Out-of-range numbers are clamped, and off-grid
            // ones leave the old value. Exceptions from the parser are not caught here.
            TIMP014BeamformingMicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws when the parsed number falls outside 0 to 255, so such input
            // fails here before the setter's clamp can run. Any fields already assigned stay
            // changed.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MUTE_MaxParameterSize));
            TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }

        #endregion

        #region Range Check Methods
        /// <summary>
        /// Scales the value by 1000 and converts it to a whole number, so the range and step tests
        /// run on integer thousandths. For example, -3.5 becomes -3500, which is inside -65000 to
        /// 20000 and divisible by 500, so it is valid.
        /// </summary>
        protected bool IsValidTIMP014BeamformingMicLEVEL_LEVEL_GAIN(decimal timp014beamformingmiclevel_level_gain)
        {
            bool isValid = true;

            // Convert.ToInt64 rounds to the nearest whole number. Any digits below a thousandth
            // are therefore rounded away before both tests.
            if (Convert.ToInt64(timp014beamformingmiclevel_level_gain*1000) < Convert.ToInt64(-65.0m*1000) || Convert.ToInt64(timp014beamformingmiclevel_level_gain*1000) > Convert.ToInt64(20.0m*1000))
            { 
                isValid = false;
            }
            else if ((Convert.ToInt64(timp014beamformingmiclevel_level_gain*1000) % Convert.ToInt64(0.5m*1000)) != 0 && timp014beamformingmiclevel_level_gain != 20.0m)
            {
                // The step test fails for values between grid points, for example 3.25 gives 3250
                // % 500 = 250. The maximum, 20, is exempt from the step test by the condition
                // above.
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// For a byte, only the upper bound can fail. The setter clamps to 2 before calling this,
        /// so this check rejects values only when it is called from IsValid.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool isValid = true;

            if (level_mute < 0 || level_mute > 2)
            { 
                isValid = false;
            }
            else if ((level_mute % 1) != 0 && level_mute != 2)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same rule as the gain check: -65 to 20, measured in thousandths, on a 500-thousandth
        /// (0.5) grid.
        /// </summary>
        protected bool IsValidTIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN(decimal timp014beamformingmiclevel_level_max_gain)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp014beamformingmiclevel_level_max_gain*1000) < Convert.ToInt64(-65.0m*1000) || Convert.ToInt64(timp014beamformingmiclevel_level_max_gain*1000) > Convert.ToInt64(20.0m*1000))
            { 
                isValid = false;
            }
            else if ((Convert.ToInt64(timp014beamformingmiclevel_level_max_gain*1000) % Convert.ToInt64(0.5m*1000)) != 0 && timp014beamformingmiclevel_level_max_gain != 20.0m)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same rule again. Note that the step-test exemption is for 20 here as well, not for this
        /// field's own default of -65.
        /// </summary>
        protected bool IsValidTIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN(decimal timp014beamformingmiclevel_level_min_gain)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp014beamformingmiclevel_level_min_gain*1000) < Convert.ToInt64(-65.0m*1000) || Convert.ToInt64(timp014beamformingmiclevel_level_min_gain*1000) > Convert.ToInt64(20.0m*1000))
            { 
                isValid = false;
            }
            else if ((Convert.ToInt64(timp014beamformingmiclevel_level_min_gain*1000) % Convert.ToInt64(0.5m*1000)) != 0 && timp014beamformingmiclevel_level_min_gain != 20.0m)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Only the upper limit can fail for a uint. Every whole number from 0 up to this bound is
        /// accepted.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            { 
                isValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Length can never be negative, so only a null label or one longer than 255 characters
        /// fails. An empty string is valid.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            if (label == null || label.Length < 0 || label.Length > 255)
            { 
                isValid = false;
            }

            return isValid;
        }
        #endregion

        #region INotifyPropertyChanged Implementation
        /// <summary>
        /// Event triggered when a property is changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are not paused by
        /// SetPayloadData. The sender is always this instance.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Data structure
        /// <summary>
        /// The wire format is built by hand in GetPayloadData, not from this layout, so reordering
        /// these fields does not change the packets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014BeamformingMicLEVEL
        {
            public decimal TIMP014BeamformingMicLEVEL_LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public decimal TIMP014BeamformingMicLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014BeamformingMicLEVEL_LEVEL_MIN_GAIN;
            public uint ID;
            public string Label;
        }
        #endregion
    }
}
