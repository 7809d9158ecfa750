/*
 * Keeps eleven numbered gating parameters (seven byte settings and four decimal levels) plus a
 * 32-bit ID and a text label. It converts them to and from a binary payload of type 1341,
 * CRLF-ended config lines, macro strings and a fixed-width command string. Apart from the
 * constructor's first Label assignment, every write goes through the public setters, which clamp
 * to the static Min/Max, check the step grid and raise PropertyChanged. A setter that rejects a
 * value drops it silently and keeps the previous one. The static properties give each parameter
 * its default, limits, step, parameter number and width, and the conversion methods must keep the
 * same order 1 to 11. SetPayloadData can mute per-property events through _SendNotification and
 * raise one combined event instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// TIMP014BeamformingMicGATING
    /// </summary>
    public class CTIMP014BeamformingMicGATING : INotifyPropertyChanged
    {
        /// <summary>
        /// Working storage for every property below. The binary payload is built and read field by
        /// field in GetPayloadData and SetPayloadData, not by marshaling this struct's memory.
        /// Reordering these fields therefore does not change the wire order, and the decimals here
        /// travel as four-byte floats rather than in their 16-byte decimal form.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014BeamformingMicGATING
        {
            /// <summary>
            /// GATING_GROUP
            /// </summary>
            public byte GATING_GROUP;
            /// <summary>
            /// GATING_NONE
            /// </summary>
            public byte GATING_NONE;
            /// <summary>
            /// GATING_MODE
            /// </summary>
            public byte GATING_MODE;
            /// <summary>
            /// GATING_CHAIRMAN
            /// </summary>
            public byte GATING_CHAIRMAN;
            /// <summary>
            /// GATING_PA_ADAPT
            /// </summary>
            public byte GATING_PA_ADAPT;
            /// <summary>
            /// GATING_ADAPT_AMB
            /// </summary>
            public byte GATING_ADAPT_AMB;
            /// <summary>
            /// GATING_AMB_LEVEL
            /// </summary>
            public decimal GATING_AMB_LEVEL;
            /// <summary>
            /// GATING_OFF_ATTEN
            /// </summary>
            public decimal GATING_OFF_ATTEN;
            /// <summary>
            /// GATING_GATE_RATIO
            /// </summary>
            public decimal GATING_GATE_RATIO;
            /// <summary>
            /// GATING_HOLD_TIME
            /// </summary>
            public decimal GATING_HOLD_TIME;
            /// <summary>
            /// GATING_DECAY_RATE
            /// </summary>
            public byte GATING_DECAY_RATE;
            /// <summary>
            /// ID
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Label
            /// </summary>
            public string Label;
        };

        /// <summary>
        /// A value-type field held inline in the object, so a new instance starts with every number
        /// zero and Label null until the constructor runs. Getters read it directly. Setters write
        /// it only after validation succeeds, and Equals and the validity checks compare or inspect
        /// it directly.
        /// </summary>
        private STIMP014BeamformingMicGATING _TIMP014BeamformingMicGATING;
        /// <summary>
        /// Gates OnPropertyChanged. Only SetPayloadData turns it off, when called with
        /// sendNotifications false, and both its success and failure paths turn it back on, so it
        /// is true whenever no payload parse is running.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Creates the default interface
        /// </summary>
        public CTIMP014BeamformingMicGATING()
        {
            // Sets Label to a non-null string before the virtual SetDefaultValues runs. An
            // override that skips Label still leaves a usable empty string rather than the
            // struct's null for Equals and GetPayloadData.
            _TIMP014BeamformingMicGATING.Label = string.Empty;
            // Fills every field through its setter with the *_Default values. No handler can be
            // attached yet, so no PropertyChanged event fires here. Because the call is virtual, a
            // derived override runs before the derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Creates the interface from exisitng data
        /// </summary>
        /// <param name="timp014beamformingmicgating"></param>
        public CTIMP014BeamformingMicGATING(CTIMP014BeamformingMicGATING timp014beamformingmicgating)
            : this()
        {
            // The chained this() applies the defaults first, then the source's values are copied
            // through this instance's setters, so each is clamped and validated again. A null
            // argument throws NullReferenceException at the first property read inside SetValues.
            SetValues(timp014beamformingmicgating);
        }
                
        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014BeamformingMicGATING()
        {
        }

        /// <summary>
        /// GATING_GROUP
        /// </summary>
        public byte GATING_GROUP
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_GROUP);
            }
            // Clamps first and validates second. For example, 0 becomes 1 and 200 becomes 8, and
            // both are stored. PropertyChanged fires on every accepted assignment, even when the
            // new value equals the old one, because nothing compares them.
            set
            {
                byte val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_GROUP_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_GROUP_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_GROUP_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_GROUP_Min;
                }
                // After clamping, a byte with step 1 always passes this check. It still stands
                // between the clamp and the store, so a change to Min, Max or Increment takes
                // effect here without further edits.
                if (IsValidGATING_GROUP(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_GROUP = val;
                    OnPropertyChanged("GATING_GROUP");
                }
            }
        }

        /// <summary>
        /// GROUP
        /// </summary>
        public static byte GATING_GROUP_Max
        {
            get
            {
                // With Min 1 the accepted range is 1 to 8, and SetDefaultValues writes
                // GATING_GROUP_Default, which is 1.
                return (8);
            }
        }

        /// <summary>
        /// GROUP
        /// </summary>
        public static byte GATING_GROUP_Min
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GROUP
        /// </summary>
        public static byte GATING_GROUP_Default
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GROUP
        /// </summary>
        public static byte GATING_GROUP_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GROUP
        /// </summary>
        public static byte GATING_GROUP_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GROUP
        /// </summary>
        public static bool GATING_GROUP_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GROUP
        /// </summary>
        public static UInt32 GATING_GROUP_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// GROUP
        /// </summary>
        public static string GATING_GROUP_Description
        {
            get
            {
                string localString = "GROUP";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_GROUP
        /// </summary>
        public static UInt32 GATING_GROUP_ParameterNumber
        {
            get
            {
                // Matches the literal parameter number 1 used for this field in GetEPAConfigString
                // and in the GetEPAMacroString switch. Those literals are written out separately,
                // so changing this value without them splits the two numbering schemes.
                return (1);
            }
        }

        /// <summary>
        /// GATING_GROUP
        /// </summary>
        public static UInt32 GATING_GROUP_MaxParameterSize
        {
            get
            {
                // Summed in GetEPAPayloadLength and passed as the field width to
                // ConvertNumberToString and ConvertStringToNumber. Changing it alters the command
                // string layout on both the writing and the reading side.
                return (5);
            }
        }

        /// <summary>
        /// GATING_GROUP
        /// </summary>
        public static UInt32 GATING_GROUP_PropertyID
        {
            get
            {
                return (18);
            }
        }


        /// <summary>
        /// GATING_NONE
        /// </summary>
        public byte GATING_NONE
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_NONE);
            }
            // Accepts 0 to 2, with a default of 1. A value of 5 is clamped to 2 and stored, so
            // callers cannot tell that clamping happened.
            set
            {
                byte val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_NONE_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_NONE_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_NONE_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_NONE_Min;
                }
                if (IsValidGATING_NONE(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_NONE = val;
                    OnPropertyChanged("GATING_NONE");
                }
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static byte GATING_NONE_Max
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static byte GATING_NONE_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static byte GATING_NONE_Default
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static byte GATING_NONE_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static byte GATING_NONE_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static bool GATING_NONE_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static UInt32 GATING_NONE_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// NONE
        /// </summary>
        public static string GATING_NONE_Description
        {
            get
            {
                string localString = "NONE";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static UInt32 GATING_NONE_ParameterNumber
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static UInt32 GATING_NONE_MaxParameterSize
        {
            get
            {
                return (5);
            }
        }

        /// <summary>
        /// GATING_NONE
        /// </summary>
        public static UInt32 GATING_NONE_PropertyID
        {
            get
            {
                return (19);
            }
        }


        /// <summary>
        /// GATING_MODE
        /// </summary>
        public byte GATING_MODE
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_MODE);
            }
            // Accepts 1 to 3, with a default of 1. A value of 0 is raised to the minimum 1 and
            // stored, not rejected.
            set
            {
                byte val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_MODE_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_MODE_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_MODE_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_MODE_Min;
                }
                if (IsValidGATING_MODE(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_MODE = val;
                    OnPropertyChanged("GATING_MODE");
                }
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static byte GATING_MODE_Max
        {
            get
            {
                return (3);
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static byte GATING_MODE_Min
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static byte GATING_MODE_Default
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static byte GATING_MODE_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static byte GATING_MODE_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static bool GATING_MODE_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static UInt32 GATING_MODE_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// MODE
        /// </summary>
        public static string GATING_MODE_Description
        {
            get
            {
                string localString = "MODE";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static UInt32 GATING_MODE_ParameterNumber
        {
            get
            {
                return (3);
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static UInt32 GATING_MODE_MaxParameterSize
        {
            get
            {
                return (5);
            }
        }

        /// <summary>
        /// GATING_MODE
        /// </summary>
        public static UInt32 GATING_MODE_PropertyID
        {
            get
            {
                return (20);
            }
        }


        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public byte GATING_CHAIRMAN
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_CHAIRMAN);
            }
            // Accepts 0 to 2, with a default of 0. Anything above 2 is clamped to 2 before
            // validation.
            set
            {
                byte val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Min;
                }
                if (IsValidGATING_CHAIRMAN(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_CHAIRMAN = val;
                    OnPropertyChanged("GATING_CHAIRMAN");
                }
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static byte GATING_CHAIRMAN_Max
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static byte GATING_CHAIRMAN_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static byte GATING_CHAIRMAN_Default
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static byte GATING_CHAIRMAN_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static byte GATING_CHAIRMAN_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static bool GATING_CHAIRMAN_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static UInt32 GATING_CHAIRMAN_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// CHAIRMAN
        /// </summary>
        public static string GATING_CHAIRMAN_Description
        {
            get
            {
                string localString = "CHAIRMAN";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static UInt32 GATING_CHAIRMAN_ParameterNumber
        {
            get
            {
                return (4);
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static UInt32 GATING_CHAIRMAN_MaxParameterSize
        {
            get
            {
                return (5);
            }
        }

        /// <summary>
        /// GATING_CHAIRMAN
        /// </summary>
        public static UInt32 GATING_CHAIRMAN_PropertyID
        {
            get
            {
                return (21);
            }
        }


        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public byte GATING_PA_ADAPT
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_PA_ADAPT);
            }
            // Accepts 0 to 2, with a default of 0. Out-of-range input is clamped like the other
            // byte settings.
            set
            {
                byte val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Min;
                }
                if (IsValidGATING_PA_ADAPT(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_PA_ADAPT = val;
                    OnPropertyChanged("GATING_PA_ADAPT");
                }
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static byte GATING_PA_ADAPT_Max
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static byte GATING_PA_ADAPT_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static byte GATING_PA_ADAPT_Default
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static byte GATING_PA_ADAPT_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static byte GATING_PA_ADAPT_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static bool GATING_PA_ADAPT_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static UInt32 GATING_PA_ADAPT_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// PA_ADAPT
        /// </summary>
        public static string GATING_PA_ADAPT_Description
        {
            get
            {
                string localString = "PA_ADAPT";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static UInt32 GATING_PA_ADAPT_ParameterNumber
        {
            get
            {
                return (5);
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static UInt32 GATING_PA_ADAPT_MaxParameterSize
        {
            get
            {
                return (5);
            }
        }

        /// <summary>
        /// GATING_PA_ADAPT
        /// </summary>
        public static UInt32 GATING_PA_ADAPT_PropertyID
        {
            get
            {
                return (22);
            }
        }


        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public byte GATING_ADAPT_AMB
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_ADAPT_AMB);
            }
            // Accepts 0 to 2, with a default of 1. Out-of-range input is clamped to the nearer
            // bound and stored.
            set
            {
                byte val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Min;
                }
                if (IsValidGATING_ADAPT_AMB(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_ADAPT_AMB = val;
                    OnPropertyChanged("GATING_ADAPT_AMB");
                }
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static byte GATING_ADAPT_AMB_Max
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static byte GATING_ADAPT_AMB_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static byte GATING_ADAPT_AMB_Default
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static byte GATING_ADAPT_AMB_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static byte GATING_ADAPT_AMB_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static bool GATING_ADAPT_AMB_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static UInt32 GATING_ADAPT_AMB_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ADAPT_AMB
        /// </summary>
        public static string GATING_ADAPT_AMB_Description
        {
            get
            {
                string localString = "ADAPT_AMB";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static UInt32 GATING_ADAPT_AMB_ParameterNumber
        {
            get
            {
                return (6);
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static UInt32 GATING_ADAPT_AMB_MaxParameterSize
        {
            get
            {
                return (5);
            }
        }

        /// <summary>
        /// GATING_ADAPT_AMB
        /// </summary>
        public static UInt32 GATING_ADAPT_AMB_PropertyID
        {
            get
            {
                return (23);
            }
        }


        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public decimal GATING_AMB_LEVEL
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_AMB_LEVEL);
            }
            // Clamps to the range -80 to 0 and then requires a multiple of 0.5. For example, -100
            // becomes -80 and is stored, and 0.2 becomes 0 and is stored. -40.3 stays in range but
            // fails the grid check (-40300 % 500 = -300), so the field keeps its previous value
            // and no event fires.
            set
            {
                decimal val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_AMB_LEVEL_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_AMB_LEVEL_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_AMB_LEVEL_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_AMB_LEVEL_Min;
                }
                if (IsValidGATING_AMB_LEVEL(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_AMB_LEVEL = val;
                    OnPropertyChanged("GATING_AMB_LEVEL");
                }
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static decimal GATING_AMB_LEVEL_Max
        {
            get
            {
                // The validator exempts this maximum from the grid check. Any value clamped down
                // to 0 is therefore always accepted.
                return (0.000m);
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static decimal GATING_AMB_LEVEL_Min
        {
            get
            {
                return (-80.000m);
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static decimal GATING_AMB_LEVEL_Default
        {
            get
            {
                return (-40.000m);
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static decimal GATING_AMB_LEVEL_Increment
        {
            get
            {
                // IsValidGATING_AMB_LEVEL scales this to 500 thousandths and uses it as the
                // modulus for the grid check.
                return (0.500m);
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static byte GATING_AMB_LEVEL_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static bool GATING_AMB_LEVEL_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static UInt32 GATING_AMB_LEVEL_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// AMB_LEVEL
        /// </summary>
        public static string GATING_AMB_LEVEL_Description
        {
            get
            {
                string localString = "AMB_LEVEL";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static UInt32 GATING_AMB_LEVEL_ParameterNumber
        {
            get
            {
                return (7);
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static UInt32 GATING_AMB_LEVEL_MaxParameterSize
        {
            get
            {
                // Decimal parameters reserve 7 characters, against 5 for the bytes. For example,
                // "-40.000", the default's ToString form, is exactly 7 characters long.
                return (7);
            }
        }

        /// <summary>
        /// GATING_AMB_LEVEL
        /// </summary>
        public static UInt32 GATING_AMB_LEVEL_PropertyID
        {
            get
            {
                return (24);
            }
        }


        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public decimal GATING_OFF_ATTEN
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_OFF_ATTEN);
            }
            // Accepts 0 to 60 in steps of 0.5, with a default of 12. A value of 75 is clamped to
            // 60 and stored. A value of 12.25 gives 12250 % 500 = 250 and is dropped, so the old
            // value stays.
            set
            {
                decimal val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_OFF_ATTEN_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_OFF_ATTEN_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_OFF_ATTEN_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_OFF_ATTEN_Min;
                }
                if (IsValidGATING_OFF_ATTEN(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_OFF_ATTEN = val;
                    OnPropertyChanged("GATING_OFF_ATTEN");
                }
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static decimal GATING_OFF_ATTEN_Max
        {
            get
            {
                return (60.000m);
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static decimal GATING_OFF_ATTEN_Min
        {
            get
            {
                return (0.000m);
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static decimal GATING_OFF_ATTEN_Default
        {
            get
            {
                return (12.000m);
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static decimal GATING_OFF_ATTEN_Increment
        {
            get
            {
                return (0.500m);
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static byte GATING_OFF_ATTEN_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static bool GATING_OFF_ATTEN_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static UInt32 GATING_OFF_ATTEN_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// OFF_ATTEN
        /// </summary>
        public static string GATING_OFF_ATTEN_Description
        {
            get
            {
                string localString = "OFF_ATTEN";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static UInt32 GATING_OFF_ATTEN_ParameterNumber
        {
            get
            {
                return (8);
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static UInt32 GATING_OFF_ATTEN_MaxParameterSize
        {
            get
            {
                return (7);
            }
        }

        /// <summary>
        /// GATING_OFF_ATTEN
        /// </summary>
        public static UInt32 GATING_OFF_ATTEN_PropertyID
        {
            get
            {
                return (25);
            }
        }


        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public decimal GATING_GATE_RATIO
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_GATE_RATIO);
            }
            // Accepts 0 to 50 in steps of 0.5, with a default of 15. A value of 15.75 gives 15750
            // % 500 = 250 and is dropped. A value of 60 is clamped to 50 and accepted because the
            // maximum is exempt from the grid check.
            set
            {
                decimal val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_GATE_RATIO_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_GATE_RATIO_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_GATE_RATIO_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_GATE_RATIO_Min;
                }
                if (IsValidGATING_GATE_RATIO(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_GATE_RATIO = val;
                    OnPropertyChanged("GATING_GATE_RATIO");
                }
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static decimal GATING_GATE_RATIO_Max
        {
            get
            {
                return (50.000m);
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static decimal GATING_GATE_RATIO_Min
        {
            get
            {
                return (0.000m);
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static decimal GATING_GATE_RATIO_Default
        {
            get
            {
                return (15.000m);
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static decimal GATING_GATE_RATIO_Increment
        {
            get
            {
                return (0.500m);
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static byte GATING_GATE_RATIO_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static bool GATING_GATE_RATIO_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static UInt32 GATING_GATE_RATIO_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// GATE_RATIO
        /// </summary>
        public static string GATING_GATE_RATIO_Description
        {
            get
            {
                string localString = "GATE_RATIO";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static UInt32 GATING_GATE_RATIO_ParameterNumber
        {
            get
            {
                return (9);
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static UInt32 GATING_GATE_RATIO_MaxParameterSize
        {
            get
            {
                return (7);
            }
        }

        /// <summary>
        /// GATING_GATE_RATIO
        /// </summary>
        public static UInt32 GATING_GATE_RATIO_PropertyID
        {
            get
            {
                return (26);
            }
        }


        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public decimal GATING_HOLD_TIME
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_HOLD_TIME);
            }
            // Accepts 0.1 to 8 in steps of 0.01, with a default of 0.3. A value of 0.05 is clamped
            // to 0.1 (100 % 10 = 0) and stored. A value of 0.305 gives 305 % 10 = 5 and is
            // dropped.
            set
            {
                decimal val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_HOLD_TIME_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_HOLD_TIME_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_HOLD_TIME_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_HOLD_TIME_Min;
                }
                if (IsValidGATING_HOLD_TIME(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_HOLD_TIME = val;
                    OnPropertyChanged("GATING_HOLD_TIME");
                }
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static decimal GATING_HOLD_TIME_Max
        {
            get
            {
                return (8.000m);
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static decimal GATING_HOLD_TIME_Min
        {
            get
            {
                // The validator measures the grid from zero, not from this minimum. Since 0.1 is
                // itself a multiple of 0.01, both ways of measuring accept the same values.
                return (0.100m);
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static decimal GATING_HOLD_TIME_Default
        {
            get
            {
                return (0.300m);
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static decimal GATING_HOLD_TIME_Increment
        {
            get
            {
                return (0.010m);
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static byte GATING_HOLD_TIME_Precision
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static bool GATING_HOLD_TIME_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static UInt32 GATING_HOLD_TIME_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// HOLD_TIME
        /// </summary>
        public static string GATING_HOLD_TIME_Description
        {
            get
            {
                string localString = "HOLD_TIME";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static UInt32 GATING_HOLD_TIME_ParameterNumber
        {
            get
            {
                return (10);
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static UInt32 GATING_HOLD_TIME_MaxParameterSize
        {
            get
            {
                return (7);
            }
        }

        /// <summary>
        /// GATING_HOLD_TIME
        /// </summary>
        public static UInt32 GATING_HOLD_TIME_PropertyID
        {
            get
            {
                return (27);
            }
        }


        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public byte GATING_DECAY_RATE
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.GATING_DECAY_RATE);
            }
            // Accepts 1 to 3, with a default of 2. A value of 0 is raised to 1, and anything above
            // 3 is lowered to 3, before storing.
            set
            {
                byte val = value;
                if (val > CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Max)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Min)
                {
                    val = CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Min;
                }
                if (IsValidGATING_DECAY_RATE(val))
                {
                    _TIMP014BeamformingMicGATING.GATING_DECAY_RATE = val;
                    OnPropertyChanged("GATING_DECAY_RATE");
                }
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static byte GATING_DECAY_RATE_Max
        {
            get
            {
                return (3);
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static byte GATING_DECAY_RATE_Min
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static byte GATING_DECAY_RATE_Default
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static byte GATING_DECAY_RATE_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static byte GATING_DECAY_RATE_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static bool GATING_DECAY_RATE_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static UInt32 GATING_DECAY_RATE_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// DECAY_RATE
        /// </summary>
        public static string GATING_DECAY_RATE_Description
        {
            get
            {
                string localString = "DECAY_RATE";
                return (localString);
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static UInt32 GATING_DECAY_RATE_ParameterNumber
        {
            get
            {
                return (11);
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static UInt32 GATING_DECAY_RATE_MaxParameterSize
        {
            get
            {
                return (5);
            }
        }

        /// <summary>
        /// GATING_DECAY_RATE
        /// </summary>
        public static UInt32 GATING_DECAY_RATE_PropertyID
        {
            get
            {
                return (28);
            }
        }


        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.ID);
            }
            // Only the upper clamp can act, since ID_Min is 0 and the type is unsigned.
            // SetPayloadData skips this setter when isCopy is true, so a copied payload leaves the
            // current ID in place.
            set
            {
                UInt32 val = value;
                if (val > CTIMP014BeamformingMicGATING.ID_Max)
                {
                    val = CTIMP014BeamformingMicGATING.ID_Max;
                }
                if (val < CTIMP014BeamformingMicGATING.ID_Min)
                {
                    val = CTIMP014BeamformingMicGATING.ID_Min;
                }
                if (IsValidID(val))
                {
                    _TIMP014BeamformingMicGATING.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return (4294967040);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static string ID_Description
        {
            get
            {
                string localString = "";
                return (localString);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return (1582);
            }
        }


        /// <summary>
        /// Label
        /// </summary>
        public string Label
        {
            get
            {
                return (_TIMP014BeamformingMicGATING.Label);
            }
            // Has no clamping or truncation. A null label or one longer than Label_Max (255 UTF-16
            // characters) fails IsValidLabel and is dropped, leaving the previous label. For
            // example, a 300-character string changes nothing and raises no event.
            set
            {
                string val = value;
                if (IsValidLabel(val))
                {
                    _TIMP014BeamformingMicGATING.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return (255);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Default
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static byte Label_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static string Label_Description
        {
            get
            {
                string localString = "";
                return (localString);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static UInt32 Label_PropertyID
        {
            get
            {
                return (65538);
            }
        }

        /// <summary>
        /// Sets the default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default lies inside its range and on its grid, so every assignment here is
            // accepted. Each one raises PropertyChanged when a handler is attached. Calling this
            // later, for example from a reset command, notifies listeners once per field.
            GATING_GROUP = CTIMP014BeamformingMicGATING.GATING_GROUP_Default;
            GATING_NONE = CTIMP014BeamformingMicGATING.GATING_NONE_Default;
            GATING_MODE = CTIMP014BeamformingMicGATING.GATING_MODE_Default;
            GATING_CHAIRMAN = CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Default;
            GATING_PA_ADAPT = CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Default;
            GATING_ADAPT_AMB = CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Default;
            GATING_AMB_LEVEL = CTIMP014BeamformingMicGATING.GATING_AMB_LEVEL_Default;
            GATING_OFF_ATTEN = CTIMP014BeamformingMicGATING.GATING_OFF_ATTEN_Default;
            GATING_GATE_RATIO = CTIMP014BeamformingMicGATING.GATING_GATE_RATIO_Default;
            GATING_HOLD_TIME = CTIMP014BeamformingMicGATING.GATING_HOLD_TIME_Default;
            GATING_DECAY_RATE = CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Default;
            ID = CTIMP014BeamformingMicGATING.ID_Default;
            // An empty label passes, because its length 0 is not below Label_Min 0.
            Label = "";
        }
        /// <summary>
        /// Sets the values
        /// </summary>
        /// <param name="timp014beamformingmicgating"></param>
        public void SetValues(CTIMP014BeamformingMicGATING timp014beamformingmicgating)
        {
            // Reads from the source and writes through this instance's setters, one field at a
            // time. A null source throws at this first read before any field changes. Later fields
            // raise one PropertyChanged each, with no equality check to suppress events for
            // unchanged values.
            GATING_GROUP = timp014beamformingmicgating.GATING_GROUP;
            GATING_NONE = timp014beamformingmicgating.GATING_NONE;
            GATING_MODE = timp014beamformingmicgating.GATING_MODE;
            GATING_CHAIRMAN = timp014beamformingmicgating.GATING_CHAIRMAN;
            GATING_PA_ADAPT = timp014beamformingmicgating.GATING_PA_ADAPT;
            GATING_ADAPT_AMB = timp014beamformingmicgating.GATING_ADAPT_AMB;
            GATING_AMB_LEVEL = timp014beamformingmicgating.GATING_AMB_LEVEL;
            GATING_OFF_ATTEN = timp014beamformingmicgating.GATING_OFF_ATTEN;
            GATING_GATE_RATIO = timp014beamformingmicgating.GATING_GATE_RATIO;
            GATING_HOLD_TIME = timp014beamformingmicgating.GATING_HOLD_TIME;
            GATING_DECAY_RATE = timp014beamformingmicgating.GATING_DECAY_RATE;
            // Unlike the isCopy path of SetPayloadData, this method copies the ID as well, so the
            // result takes on the source's ID.
            ID = timp014beamformingmicgating.ID;
            Label = timp014beamformingmicgating.Label;
        }

        /// <summary>
        /// Equals comparer
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // The is-test returns false for null and for other types before any cast runs. The
            // rest compares the private struct fields directly. Decimals compare by value, so
            // -40.000m equals -40m despite the different scale. Labels compare with ordinal string
            // equality. Notification state and attached handlers are not part of equality.
            bool returnVal = ((other is CTIMP014BeamformingMicGATING) &&
                (this._TIMP014BeamformingMicGATING.GATING_GROUP == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_GROUP) &&
                (this._TIMP014BeamformingMicGATING.GATING_NONE == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_NONE) &&
                (this._TIMP014BeamformingMicGATING.GATING_MODE == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_MODE) &&
                (this._TIMP014BeamformingMicGATING.GATING_CHAIRMAN == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_CHAIRMAN) &&
                (this._TIMP014BeamformingMicGATING.GATING_PA_ADAPT == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_PA_ADAPT) &&
                (this._TIMP014BeamformingMicGATING.GATING_ADAPT_AMB == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_ADAPT_AMB) &&
                (this._TIMP014BeamformingMicGATING.GATING_AMB_LEVEL == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_AMB_LEVEL) &&
                (this._TIMP014BeamformingMicGATING.GATING_OFF_ATTEN == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_OFF_ATTEN) &&
                (this._TIMP014BeamformingMicGATING.GATING_GATE_RATIO == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_GATE_RATIO) &&
                (this._TIMP014BeamformingMicGATING.GATING_HOLD_TIME == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_HOLD_TIME) &&
                (this._TIMP014BeamformingMicGATING.GATING_DECAY_RATE == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.GATING_DECAY_RATE) &&
                (this._TIMP014BeamformingMicGATING.ID == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.ID) &&
                (this._TIMP014BeamformingMicGATING.Label == ((CTIMP014BeamformingMicGATING)other)._TIMP014BeamformingMicGATING.Label));
            return (returnVal);
        }
        /// <summary>
        /// Get the Hash Code
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }
        /// <summary>
        /// Checks if interface is valid
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            bool isValid = (
                IsValidGATING_GROUP(this._TIMP014BeamformingMicGATING.GATING_GROUP) ||
                IsValidGATING_NONE(this._TIMP014BeamformingMicGATING.GATING_NONE) ||
                IsValidGATING_MODE(this._TIMP014BeamformingMicGATING.GATING_MODE) ||
                IsValidGATING_CHAIRMAN(this._TIMP014BeamformingMicGATING.GATING_CHAIRMAN) ||
                IsValidGATING_PA_ADAPT(this._TIMP014BeamformingMicGATING.GATING_PA_ADAPT) ||
                IsValidGATING_ADAPT_AMB(this._TIMP014BeamformingMicGATING.GATING_ADAPT_AMB) ||
                IsValidGATING_AMB_LEVEL(this._TIMP014BeamformingMicGATING.GATING_AMB_LEVEL) ||
                IsValidGATING_OFF_ATTEN(this._TIMP014BeamformingMicGATING.GATING_OFF_ATTEN) ||
                IsValidGATING_GATE_RATIO(this._TIMP014BeamformingMicGATING.GATING_GATE_RATIO) ||
                IsValidGATING_HOLD_TIME(this._TIMP014BeamformingMicGATING.GATING_HOLD_TIME) ||
                IsValidGATING_DECAY_RATE(this._TIMP014BeamformingMicGATING.GATING_DECAY_RATE) ||
                IsValidID(this._TIMP014BeamformingMicGATING.ID) ||
                IsValidLabel(this._TIMP014BeamformingMicGATING.Label)
                );
            return (isValid);
        }

        /// <summary>
        /// Gets the Payload Data
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Initialised before the try block, so the out parameter is assigned even when the
            // method returns false. Its type number 1341 is the one SetPayloadData requires before
            // it will parse.
            C1Packet.InitPayload(out payload, 1341, 2);
            try
            {
                // The label is encoded first because its encoded length sets the size of the outer
                // buffer allocated two lines below.
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP014BeamformingMicGATING.Label, 0);
                UInt32 index = 0;
                // The fixed part is six one-byte settings plus four 16-byte slots for the
                // decimals, one byte for the decay rate and four bytes for the ID: 6 + 64 + 1 + 4
                // = 75. The label then starts at offset 75.
                UInt32 payloadSize = (75) + payloadLabel.Header.PayloadLength;
                // A new byte array is zero-filled, so the slot bytes that BitConverter does not
                // write stay zero.
                payload.Payload = new byte[payloadSize];
                payload.Payload[index++] = _TIMP014BeamformingMicGATING.GATING_GROUP;
                payload.Payload[index++] = _TIMP014BeamformingMicGATING.GATING_NONE;
                payload.Payload[index++] = _TIMP014BeamformingMicGATING.GATING_MODE;
                payload.Payload[index++] = _TIMP014BeamformingMicGATING.GATING_CHAIRMAN;
                payload.Payload[index++] = _TIMP014BeamformingMicGATING.GATING_PA_ADAPT;
                payload.Payload[index++] = _TIMP014BeamformingMicGATING.GATING_ADAPT_AMB;
                // The decimal is narrowed to a float, and its four bytes are written at the start
                // of a 16-byte slot. AMB_LEVEL uses offsets 6 to 21, with the float in bytes 6 to
                // 9. Grid values such as -40.5 are exact in float.
                BitConverter.GetBytes((float)_TIMP014BeamformingMicGATING.GATING_AMB_LEVEL).CopyTo(payload.Payload, index);
                // Advances by the full slot width, so the four decimal slots begin at offsets 6,
                // 22, 38 and 54. SetPayloadData uses the same steps and must stay in step with
                // these offsets.
                index += 16;
                BitConverter.GetBytes((float)_TIMP014BeamformingMicGATING.GATING_OFF_ATTEN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014BeamformingMicGATING.GATING_GATE_RATIO).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014BeamformingMicGATING.GATING_HOLD_TIME).CopyTo(payload.Payload, index);
                index += 16;
                // After the fourth slot the index is 70, so the decay rate occupies byte 70.
                payload.Payload[index++] = _TIMP014BeamformingMicGATING.GATING_DECAY_RATE;
                // Bytes 71 to 74 hold the ID in the machine's byte order, as
                // BitConverter.IsLittleEndian reports it.
                BitConverter.GetBytes(_TIMP014BeamformingMicGATING.ID).CopyTo(payload.Payload, index);
                index += 4;
                // The encoded label is copied starting at offset 75. The buffer was sized with the
                // same PayloadLength, so the copy runs to the end of the buffer.
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index);
                index += payloadLabel.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is reported only as false, and the payload may be left partly
                // filled. Callers must check the result before sending.
                success = false;
            }
            return (success);
        }
        /// <summary>
        /// Sets the Payload
        /// </summary>
        /// <param name="payload"></param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Any other payload type returns false without touching a field or raising an event.
            if (payload.Header.PayloadType == 1341)
            {
                try
                {
                    // When asked for silence, the per-property events from the setters below are
                    // muted. A single combined event follows at the end of a successful parse.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 index = 0;
                    // Reads the same offsets GetPayloadData writes. Each value still passes
                    // through its setter, so an out-of-range byte is clamped and an off-grid
                    // decimal is dropped, and the method still returns true. A payload too short
                    // for an offset throws, which the catch turns into false.
                    GATING_GROUP = payload.Payload[index++];
                    GATING_NONE = payload.Payload[index++];
                    GATING_MODE = payload.Payload[index++];
                    GATING_CHAIRMAN = payload.Payload[index++];
                    GATING_PA_ADAPT = payload.Payload[index++];
                    GATING_ADAPT_AMB = payload.Payload[index++];
                    // Reads only the first four bytes of the 16-byte slot. Converting a float to
                    // decimal keeps at most 7 significant digits, and NaN or infinity throws
                    // OverflowException, which the catch turns into false.
                    GATING_AMB_LEVEL = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    GATING_OFF_ATTEN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    GATING_GATE_RATIO = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    GATING_HOLD_TIME = (decimal)(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    GATING_DECAY_RATE = payload.Payload[index++];
                    // With isCopy set, the stored ID is kept, so settings can be copied onto
                    // another instance without taking its identity.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index advances past the ID even when the ID is not read, so the label
                    // parse below still starts at offset 75.
                    index += 4;
                    // The index is passed by reference, starting at offset 75, where
                    // GetPayloadData placed the encoded label.
                    C1Packet.SPayload payloadLabelCMD = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The label bytes are decoded as UTF-8. The Label setter then drops the result
                    // silently if it exceeds 255 characters, keeping the previous label.
                    Label = Encoding.UTF8.GetString(payloadLabelCMD.Payload);
                    // Re-enables events and raises one event named after the whole block rather
                    // than after a property. Listeners that react only to the property names never
                    // see it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014BeamformingMicGATING");
                    }
                }
                catch
                {
                    // Restores the flag so later setters notify again, but raises no combined
                    // event. Fields assigned before the failing read keep their new values, so a
                    // failed parse can leave a mix of old and new settings.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                // Also reached only for a type mismatch. No field has been touched at this point.
                success = false;
            }
            return (success);
        }

        /// <summary>
        /// Gets EPA Config String
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the leading prefix from the block number and ID. With ID 3 it becomes
            // "14,3,", and the overload below adds each parameter after it.
            string configBeginning = string.Format("{0},{1},", 14, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Gets the EPA Config String
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, block 14, the parameter number and the value, ended by
            // CRLF, and is appended to configString. Decimals are formatted with the invariant
            // culture, and a decimal keeps its scale. The default -40.000m prints as "-40.000",
            // while the same level read from a binary payload prints as "-40".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 1, GATING_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 2, GATING_NONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 3, GATING_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 4, GATING_CHAIRMAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 5, GATING_PA_ADAPT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 6, GATING_ADAPT_AMB);
            // With prefix "14,3," and AMB_LEVEL at -40.5 after a payload read, this line reads
            // "14,3,14,7,-40.5" followed by CRLF.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, 7, GATING_AMB_LEVEL);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, 8, GATING_OFF_ATTEN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, 9, GATING_GATE_RATIO);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 14, 10, GATING_HOLD_TIME);
            // The decay rate is the last line, parameter 11. The ID appears only in the prefix,
            // and the label is not written to the config string at all.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 11, GATING_DECAY_RATE);
        }
        /// <summary>
        /// Gets the EPA Group Config String
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the caller's string rather than appending to it, and has no trailing comma.
            // With ID 3 the result is exactly "14,3".
            configString = string.Format("{0},{1}", 14, ID);
        }
        /// <summary>
        /// Gets the EPA Macro String
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 14 belongs to this object. Any other sub-block leaves macrostring
            // exactly as passed in.
            if (subBlockNumber == 14)
            {
                // Cases 1 to 11 match the *_ParameterNumber values. Any other number falls to the
                // default branch, which leaves macrostring unchanged.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, GATING_GROUP);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, GATING_NONE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, GATING_MODE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, GATING_CHAIRMAN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, GATING_PA_ADAPT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, GATING_ADAPT_AMB);
                        break;
                    case 7:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_AMB_LEVEL);
                        break;
                    case 8:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_OFF_ATTEN);
                        break;
                    case 9:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_GATE_RATIO);
                        break;
                    case 10:
                        // With prefix "X", the default hold time 0.300m gives "X,0.300". After a
                        // payload read of the same time, it gives "X,0.3".
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_HOLD_TIME);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, GATING_DECAY_RATE);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Gets the EPA Payload Length
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With five for each byte setting and seven for each decimal, the total is 7×5 + 4×7 +
            // 0 = 63. ID adds 0, and the label is not counted.
            UInt32 payloadLengthTemp = GATING_GROUP_MaxParameterSize
                + GATING_NONE_MaxParameterSize
                + GATING_MODE_MaxParameterSize
                + GATING_CHAIRMAN_MaxParameterSize
                + GATING_PA_ADAPT_MaxParameterSize
                + GATING_ADAPT_AMB_MaxParameterSize
                + GATING_AMB_LEVEL_MaxParameterSize
                + GATING_OFF_ATTEN_MaxParameterSize
                + GATING_GATE_RATIO_MaxParameterSize
                + GATING_HOLD_TIME_MaxParameterSize
                + GATING_DECAY_RATE_MaxParameterSize
                + ID_MaxParameterSize
                ;
            // Writes the plain decimal total, for example "63", with no padding.
            payloadLength = string.Format("{0}", payloadLengthTemp);
        }
        /// <summary>
        /// Gets the EPA Command Payload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the parameters in order 1 to 11 with their reserved widths. ID and label are
            // not included. The third argument is the current length of the value's text.
            payload += C1Packet.ConvertNumberToString(GATING_GROUP, GATING_GROUP_MaxParameterSize, GATING_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_NONE, GATING_NONE_MaxParameterSize, GATING_NONE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_MODE, GATING_MODE_MaxParameterSize, GATING_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_CHAIRMAN, GATING_CHAIRMAN_MaxParameterSize, GATING_CHAIRMAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_PA_ADAPT, GATING_PA_ADAPT_MaxParameterSize, GATING_PA_ADAPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_ADAPT_AMB, GATING_ADAPT_AMB_MaxParameterSize, GATING_ADAPT_AMB.ToString().Length);
            // For decimals, ToString here uses the current culture and keeps the stored scale. For
            // example, -40.000m is "-40.000", 7 characters, which fills the 7 reserved.
            payload += C1Packet.ConvertNumberToString(GATING_AMB_LEVEL, GATING_AMB_LEVEL_MaxParameterSize, GATING_AMB_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_OFF_ATTEN, GATING_OFF_ATTEN_MaxParameterSize, GATING_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_GATE_RATIO, GATING_GATE_RATIO_MaxParameterSize, GATING_GATE_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_HOLD_TIME, GATING_HOLD_TIME_MaxParameterSize, GATING_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GATING_DECAY_RATE, GATING_DECAY_RATE_MaxParameterSize, GATING_DECAY_RATE.ToString().Length);
        }
        /// <summary>
        /// Sets the EPA Command Payload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The same charCnt is passed by reference to every read below. The reads must stay in
            // the order GetEPACommandPayload writes, or each field would take its neighbour's
            // characters.
            int charCnt = 0;
            // Convert.ToByte throws OverflowException for a number outside 0 to 255 before the
            // setter can clamp it. Nothing here catches it, so fields assigned earlier in this
            // method keep their new values.
            GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_GROUP_MaxParameterSize));
            GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_NONE_MaxParameterSize));
            GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_MODE_MaxParameterSize));
            GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_CHAIRMAN_MaxParameterSize));
            GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_PA_ADAPT_MaxParameterSize));
            GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_ADAPT_AMB_MaxParameterSize));
            // Decimal results go straight to the setters. An off-grid value such as 12.25 is
            // dropped silently there, and parsing continues with the next field.
            GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_AMB_LEVEL_MaxParameterSize);
            GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_OFF_ATTEN_MaxParameterSize);
            GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_GATE_RATIO_MaxParameterSize);
            GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_HOLD_TIME_MaxParameterSize);
            GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charCnt, GATING_DECAY_RATE_MaxParameterSize));
        }

        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_group"></param>
        /// <returns></returns>
        protected bool IsValidGATING_GROUP(byte gating_group)
        {
            bool isValid = true;
            // The subtraction below is done in int, so no byte underflow occurs. A value outside
            // Min to Max fails here and never reaches the step test.
            if ((gating_group < CTIMP014BeamformingMicGATING.GATING_GROUP_Min) ||
                (gating_group > CTIMP014BeamformingMicGATING.GATING_GROUP_Max))
            {
                isValid = false;
            }
            else if (((gating_group - CTIMP014BeamformingMicGATING.GATING_GROUP_Min) % CTIMP014BeamformingMicGATING.GATING_GROUP_Increment != 0)
                && (gating_group != CTIMP014BeamformingMicGATING.GATING_GROUP_Max))
            {
                // With a step of 1, the remainder is always 0, so this branch never rejects a byte
                // value. Max is exempted from the step test in any case.
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_none"></param>
        /// <returns></returns>
        protected bool IsValidGATING_NONE(byte gating_none)
        {
            // Accepts 0 to 2. The step test can only matter if GATING_NONE_Increment is raised
            // above 1.
            bool isValid = true;
            if ((gating_none < CTIMP014BeamformingMicGATING.GATING_NONE_Min) ||
                (gating_none > CTIMP014BeamformingMicGATING.GATING_NONE_Max))
            {
                isValid = false;
            }
            else if (((gating_none - CTIMP014BeamformingMicGATING.GATING_NONE_Min) % CTIMP014BeamformingMicGATING.GATING_NONE_Increment != 0)
                && (gating_none != CTIMP014BeamformingMicGATING.GATING_NONE_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_mode"></param>
        /// <returns></returns>
        protected bool IsValidGATING_MODE(byte gating_mode)
        {
            // Accepts 1 to 3. The value 0 fails the range test, because Min is 1.
            bool isValid = true;
            if ((gating_mode < CTIMP014BeamformingMicGATING.GATING_MODE_Min) ||
                (gating_mode > CTIMP014BeamformingMicGATING.GATING_MODE_Max))
            {
                isValid = false;
            }
            else if (((gating_mode - CTIMP014BeamformingMicGATING.GATING_MODE_Min) % CTIMP014BeamformingMicGATING.GATING_MODE_Increment != 0)
                && (gating_mode != CTIMP014BeamformingMicGATING.GATING_MODE_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_chairman"></param>
        /// <returns></returns>
        protected bool IsValidGATING_CHAIRMAN(byte gating_chairman)
        {
            // Accepts 0 to 2, using the same range and step rules as the other byte settings.
            bool isValid = true;
            if ((gating_chairman < CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Min) ||
                (gating_chairman > CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Max))
            {
                isValid = false;
            }
            else if (((gating_chairman - CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Min) % CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Increment != 0)
                && (gating_chairman != CTIMP014BeamformingMicGATING.GATING_CHAIRMAN_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_pa_adapt"></param>
        /// <returns></returns>
        protected bool IsValidGATING_PA_ADAPT(byte gating_pa_adapt)
        {
            // Accepts 0 to 2. With step 1, only the range test can reject a value.
            bool isValid = true;
            if ((gating_pa_adapt < CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Min) ||
                (gating_pa_adapt > CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Max))
            {
                isValid = false;
            }
            else if (((gating_pa_adapt - CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Min) % CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Increment != 0)
                && (gating_pa_adapt != CTIMP014BeamformingMicGATING.GATING_PA_ADAPT_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_adapt_amb"></param>
        /// <returns></returns>
        protected bool IsValidGATING_ADAPT_AMB(byte gating_adapt_amb)
        {
            // Accepts 0 to 2. With step 1, only the range test can reject a value.
            bool isValid = true;
            if ((gating_adapt_amb < CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Min) ||
                (gating_adapt_amb > CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Max))
            {
                isValid = false;
            }
            else if (((gating_adapt_amb - CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Min) % CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Increment != 0)
                && (gating_adapt_amb != CTIMP014BeamformingMicGATING.GATING_ADAPT_AMB_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_amb_level"></param>
        /// <returns></returns>
        protected bool IsValidGATING_AMB_LEVEL(decimal gating_amb_level)
        {
            bool isValid = true;
            // Compares in whole thousandths. Convert.ToInt64 rounds to nearest, with ties to even,
            // so -40.0004 becomes -40000, passes the grid test, and is stored unrounded as
            // -40.0004.
            if ((Convert.ToInt64((gating_amb_level) * 1000m) < Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_AMB_LEVEL_Min * 1000m)) ||
                (Convert.ToInt64((gating_amb_level) * 1000m) > Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_AMB_LEVEL_Max * 1000m)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((gating_amb_level) * 1000m) % Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_AMB_LEVEL_Increment * 1000m) != 0)
                && (gating_amb_level != CTIMP014BeamformingMicGATING.GATING_AMB_LEVEL_Max))
            {
                // The remainder is taken from zero, not from Min. C# % keeps the dividend's sign,
                // so -40300 % 500 is -300, which is non-zero, and the value is rejected.
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_off_atten"></param>
        /// <returns></returns>
        protected bool IsValidGATING_OFF_ATTEN(decimal gating_off_atten)
        {
            bool isValid = true;
            // The range in thousandths is 0 to 60000, and the step modulus is 500. The maximum 60
            // is exempt from the grid test.
            if ((Convert.ToInt64((gating_off_atten) * 1000m) < Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_OFF_ATTEN_Min * 1000m)) ||
                (Convert.ToInt64((gating_off_atten) * 1000m) > Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_OFF_ATTEN_Max * 1000m)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((gating_off_atten) * 1000m) % Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_OFF_ATTEN_Increment * 1000m) != 0)
                && (gating_off_atten != CTIMP014BeamformingMicGATING.GATING_OFF_ATTEN_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_gate_ratio"></param>
        /// <returns></returns>
        protected bool IsValidGATING_GATE_RATIO(decimal gating_gate_ratio)
        {
            bool isValid = true;
            // The range in thousandths is 0 to 50000, and the step modulus is 500. For example,
            // 15.5 gives 15500 % 500 = 0, so it passes.
            if ((Convert.ToInt64((gating_gate_ratio) * 1000m) < Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_GATE_RATIO_Min * 1000m)) ||
                (Convert.ToInt64((gating_gate_ratio) * 1000m) > Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_GATE_RATIO_Max * 1000m)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((gating_gate_ratio) * 1000m) % Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_GATE_RATIO_Increment * 1000m) != 0)
                && (gating_gate_ratio != CTIMP014BeamformingMicGATING.GATING_GATE_RATIO_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_hold_time"></param>
        /// <returns></returns>
        protected bool IsValidGATING_HOLD_TIME(decimal gating_hold_time)
        {
            bool isValid = true;
            // The range in thousandths is 100 to 8000, and the step modulus is 10. For example,
            // 0.305 gives 305 % 10 = 5, so it is rejected.
            if ((Convert.ToInt64((gating_hold_time) * 1000m) < Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_HOLD_TIME_Min * 1000m)) ||
                (Convert.ToInt64((gating_hold_time) * 1000m) > Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_HOLD_TIME_Max * 1000m)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((gating_hold_time) * 1000m) % Convert.ToInt64(CTIMP014BeamformingMicGATING.GATING_HOLD_TIME_Increment * 1000m) != 0)
                && (gating_hold_time != CTIMP014BeamformingMicGATING.GATING_HOLD_TIME_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="gating_decay_rate"></param>
        /// <returns></returns>
        protected bool IsValidGATING_DECAY_RATE(byte gating_decay_rate)
        {
            bool isValid = true;
            // Accepts 1 to 3. The value 0 fails the range test, because Min is 1.
            if ((gating_decay_rate < CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Min) ||
                (gating_decay_rate > CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Max))
            {
                isValid = false;
            }
            else if (((gating_decay_rate - CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Min) % CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Increment != 0)
                && (gating_decay_rate != CTIMP014BeamformingMicGATING.GATING_DECAY_RATE_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Both operands are unsigned. The lower bound 0 can never fail, so only the ID_Max
            // test can reject an ID.
            if ((id < CTIMP014BeamformingMicGATING.ID_Min) ||
                (id > CTIMP014BeamformingMicGATING.ID_Max))
            {
                isValid = false;
            }
            else if (((id - CTIMP014BeamformingMicGATING.ID_Min) % CTIMP014BeamformingMicGATING.ID_Increment != 0)
                && (id != CTIMP014BeamformingMicGATING.ID_Max))
            {
                isValid = false;
            }
            return (isValid);
        }
        /// <summary>
        /// Checks if the value can be set
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            // The null test comes first, and the || operator skips the rest when it is true, so
            // Length is never read on a null label. Length counts UTF-16 characters, not encoded
            // bytes.
            if ((label == null) || (label.Length < CTIMP014BeamformingMicGATING.Label_Min) ||
                (label.Length > CTIMP014BeamformingMicGATING.Label_Max))
            {
                isValid = false;
            }
            return (isValid);
        }

        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes the OnPropertyChanged function
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when a handler is attached and _SendNotification is true. While
            // SetPayloadData mutes events, setters still store their values but send nothing.
            if (PropertyChanged != null && _SendNotification)
            {
                // The sender is this instance, and the name is the property name passed in. The
                // exception is the block-wide name SetPayloadData uses for its combined event.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
