/*
 * Holds one set of eleven microphone gating settings plus a numeric ID and a text label, keeps
 * each value inside fixed ranges and steps, and moves the set between three forms: a binary
 * payload of type 1631, comma-separated config and macro lines, and a fixed-width command string.
 * All values live in one private struct. Property setters clamp to the static Min/Max, check the
 * step with an IsValid* method, store the value and raise PropertyChanged. The payload, copy and
 * EPA readers all assign through those setters, so incoming data is clamped or dropped exactly
 * like direct input, while the writers read the stored values straight back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;
using static AlmeLia.C1Packet;
namespace AlmeLia
{
    /// <summary>
    /// PropertyChanged is raised for every accepted assignment, even one that stores the same value
    /// again, and never for an assignment the validity check rejects.
    /// </summary>
    public class CTIMP018SRMicrophoneGATING : INotifyPropertyChanged
    {
        // Struct which encapsulates private data members for this class.
        // Only really needed for convenience if there's a lot of private
        // members to only 1 instance of this type.
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018SRMicrophoneGATING
        {
            /// <summary>
            /// The six leading byte settings are written to the binary payload in this same order,
            /// at offsets 0 to 5.
            /// </summary>
            public byte GATING_GROUP;
            public byte GATING_NONE;
            public byte GATING_MODE;
            public byte GATING_CHAIRMAN;
            public byte GATING_PA_ADAPT;
            public byte GATING_ADAPT_AMB;
            /// <summary>
            /// Kept as decimal so the range and step checks are exact; the binary payload carries
            /// it as a 4-byte float, while the EPA strings print the decimal itself.
            /// </summary>
            public decimal GATING_AMB_LEVEL;
            public decimal GATING_OFF_ATTEN;
            public decimal GATING_GATE_RATIO;
            public decimal GATING_HOLD_TIME;
            /// <summary>
            /// Stored as a byte, but in the payload it comes after the four decimal slots, at
            /// offset 70.
            /// </summary>
            public byte GATING_DECAY_RATE;
            /// <summary>
            /// Written to the binary payload and used in the EPA config and group prefixes, but
            /// SetPayloadData skips it when isCopy is true and SetEPACommandPayload never reads it.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Starts out null in a fresh struct; the constructor replaces it with an empty string
            /// before any setter runs.
            /// </summary>
            public string Label;
        }
        /// <summary>
        /// The only storage in the class: getters return its fields, setters write them after
        /// validation, and Equals, GetPayloadData and IsValid read it directly without going
        /// through the properties.
        /// </summary>
        STIMP018SRMicrophoneGATING _TIMP018SRMicrophoneGATING;
        /// <summary>
        /// Cleared only inside SetPayloadData when sendNotifications is false, and set back there
        /// on both the success and the failure path; OnPropertyChanged checks it before raising.
        /// </summary>
        bool _SendNotification = true; //! Used to supress notification in certain situations.

        // Properties
        public byte GATING_GROUP
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_GROUP; }
            set
            {
                byte newVal = value;

                // Out-of-range input is clamped rather than rejected, so 0 becomes 1 (Min) and 200
                // becomes 8 (Max). After clamping, the validity check can only fail on the step,
                // and with an increment of 1 that never happens for a byte.
                if (newVal > GATING_GROUP_Max) newVal = GATING_GROUP_Max;
                if (newVal < GATING_GROUP_Min) newVal = GATING_GROUP_Min;

                // If this check fails, the old value stays and no event fires; the same clamp,
                // check, store, notify pattern repeats in every setter below.
                if (IsValidGATING_GROUP(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_GROUP = newVal;
                    // Fires even when newVal equals the old value, and is silent while
                    // _SendNotification is false.
                    this.OnPropertyChanged("GATING_GROUP");
                }
            }
        }
        public byte GATING_NONE
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_NONE; }
            set
            {
                byte newVal = value;

                // The range is 0 to 2, so a payload byte of 5 is stored as 2 instead of being
                // refused.
                if (newVal > GATING_NONE_Max) newVal = GATING_NONE_Max;
                if (newVal < GATING_NONE_Min) newVal = GATING_NONE_Min;

                if (IsValidGATING_NONE(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_NONE = newVal;
                    this.OnPropertyChanged("GATING_NONE");
                }
            }
        }
        public byte GATING_MODE
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_MODE; }
            set
            {
                byte newVal = value;

                // The range is 1 to 3, so a zero from an unfilled buffer is raised to 1.
                if (newVal > GATING_MODE_Max) newVal = GATING_MODE_Max;
                if (newVal < GATING_MODE_Min) newVal = GATING_MODE_Min;

                if (IsValidGATING_MODE(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_MODE = newVal;
                    this.OnPropertyChanged("GATING_MODE");
                }
            }
        }
        public byte GATING_CHAIRMAN
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_CHAIRMAN; }
            set
            {
                byte newVal = value;

                // The range is 0 to 2; any larger input lands on 2.
                if (newVal > GATING_CHAIRMAN_Max) newVal = GATING_CHAIRMAN_Max;
                if (newVal < GATING_CHAIRMAN_Min) newVal = GATING_CHAIRMAN_Min;

                if (IsValidGATING_CHAIRMAN(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_CHAIRMAN = newVal;
                    this.OnPropertyChanged("GATING_CHAIRMAN");
                }
            }
        }
        public byte GATING_PA_ADAPT
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_PA_ADAPT; }
            set
            {
                byte newVal = value;

                // The range is 0 to 2, clamped the same way as the other small byte settings.
                if (newVal > GATING_PA_ADAPT_Max) newVal = GATING_PA_ADAPT_Max;
                if (newVal < GATING_PA_ADAPT_Min) newVal = GATING_PA_ADAPT_Min;

                if (IsValidGATING_PA_ADAPT(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_PA_ADAPT = newVal;
                    this.OnPropertyChanged("GATING_PA_ADAPT");
                }
            }
        }
        public byte GATING_ADAPT_AMB
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_ADAPT_AMB; }
            set
            {
                byte newVal = value;

                // The range is 0 to 2; its default of 1 sits in the middle of the range.
                if (newVal > GATING_ADAPT_AMB_Max) newVal = GATING_ADAPT_AMB_Max;
                if (newVal < GATING_ADAPT_AMB_Min) newVal = GATING_ADAPT_AMB_Min;

                if (IsValidGATING_ADAPT_AMB(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_ADAPT_AMB = newVal;
                    this.OnPropertyChanged("GATING_ADAPT_AMB");
                }
            }
        }
        public decimal GATING_AMB_LEVEL
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_AMB_LEVEL; }
            set
            {
                decimal newVal = value;

                // Clamped to -80.0 through 0.0 first, so +5 becomes 0.0 and -100 becomes -80.0.
                // The check that follows then only tests the 0.5 step: -40.3 gives -40300 % 500 =
                // -300, so the assignment is ignored and the previous level is kept.
                if (newVal > GATING_AMB_LEVEL_Max) newVal = GATING_AMB_LEVEL_Max;
                if (newVal < GATING_AMB_LEVEL_Min) newVal = GATING_AMB_LEVEL_Min;

                if (IsValidGATING_AMB_LEVEL(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_AMB_LEVEL = newVal;
                    this.OnPropertyChanged("GATING_AMB_LEVEL");
                }
            }
        }
        public decimal GATING_OFF_ATTEN
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_OFF_ATTEN; }
            set
            {
                decimal newVal = value;

                // The range is 0.0 to 60.0 in 0.5 steps; 12.25 needs no clamping but fails the
                // step test (12250 % 500 = 250), so it is dropped.
                if (newVal > GATING_OFF_ATTEN_Max) newVal = GATING_OFF_ATTEN_Max;
                if (newVal < GATING_OFF_ATTEN_Min) newVal = GATING_OFF_ATTEN_Min;

                if (IsValidGATING_OFF_ATTEN(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_OFF_ATTEN = newVal;
                    this.OnPropertyChanged("GATING_OFF_ATTEN");
                }
            }
        }
        public decimal GATING_GATE_RATIO
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_GATE_RATIO; }
            set
            {
                decimal newVal = value;

                // The range is 0 to 50 in 0.5 steps; 51 clamps to 50.0, which passes because the
                // maximum is exempt from the step test anyway.
                if (newVal > GATING_GATE_RATIO_Max) newVal = GATING_GATE_RATIO_Max;
                if (newVal < GATING_GATE_RATIO_Min) newVal = GATING_GATE_RATIO_Min;

                if (IsValidGATING_GATE_RATIO(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_GATE_RATIO = newVal;
                    this.OnPropertyChanged("GATING_GATE_RATIO");
                }
            }
        }
        public decimal GATING_HOLD_TIME
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_HOLD_TIME; }
            set
            {
                decimal newVal = value;

                // The range is 0.100 to 8.000 in 0.010 steps; 0.05 is raised to 0.100, and 0.305
                // is dropped because 305 % 10 = 5. The validator rounds to thousandths before
                // testing, so 0.3004 passes and is stored as 0.3004.
                if (newVal > GATING_HOLD_TIME_Max) newVal = GATING_HOLD_TIME_Max;
                if (newVal < GATING_HOLD_TIME_Min) newVal = GATING_HOLD_TIME_Min;

                if (IsValidGATING_HOLD_TIME(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_HOLD_TIME = newVal;
                    this.OnPropertyChanged("GATING_HOLD_TIME");
                }
            }
        }
        public byte GATING_DECAY_RATE
        {
            get { return _TIMP018SRMicrophoneGATING.GATING_DECAY_RATE; }
            set
            {
                byte newVal = value;

                // The range is 1 to 3, so a decay byte of 0 read from a zeroed payload is raised
                // to 1.
                if (newVal > GATING_DECAY_RATE_Max) newVal = GATING_DECAY_RATE_Max;
                if (newVal < GATING_DECAY_RATE_Min) newVal = GATING_DECAY_RATE_Min;

                if (IsValidGATING_DECAY_RATE(newVal))
                {
                    _TIMP018SRMicrophoneGATING.GATING_DECAY_RATE = newVal;
                    this.OnPropertyChanged("GATING_DECAY_RATE");
                }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP018SRMicrophoneGATING.ID; }
            set
            {
                UInt32 newVal = value;

                // IDs above ID_Max are lowered to it; with Min 0 and an increment of 1, every
                // clamped ID then passes validation.
                if (newVal > ID_Max) newVal = ID_Max;
                if (newVal < ID_Min) newVal = ID_Min;

                if (IsValidID(newVal))
                {
                    _TIMP018SRMicrophoneGATING.ID = newVal;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return _TIMP018SRMicrophoneGATING.Label; }
            set
            {
                string newVal = value;

                // Strings are neither clamped nor trimmed: null, or anything longer than 255
                // characters, is rejected outright and the old label stays.
                if (IsValidLabel(newVal))
                {
                    _TIMP018SRMicrophoneGATING.Label = newVal;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Each setting has the same eleven read-only statics. Max, Min and Increment drive the
        /// setters and IsValid* methods, MaxParameterSize gives the field widths of the EPA command
        /// string, and ParameterNumber matches the index that GetEPAConfigString writes and
        /// GetEPAMacroString accepts. The _Default values equal the literals in SetDefaultValues,
        /// which does not read them, so a change must be made in both places.
        /// </summary>
        public static byte GATING_GROUP_Max { get { return 8; } }
        public static byte GATING_GROUP_Min { get { return 1; } }
        public static byte GATING_GROUP_Default { get { return 1; } }
        public static byte GATING_GROUP_Increment { get { return 1; } }
        public static byte GATING_GROUP_Precision { get { return 1; } }
        public static bool GATING_GROUP_ReadOnly { get { return false; } }
        public static UInt32 GATING_GROUP_ArrayCount { get { return 0; } }
        public static string GATING_GROUP_Description { get { return "GROUP"; } }
        public static UInt32 GATING_GROUP_ParameterNumber { get { return 1; } }
        public static UInt32 GATING_GROUP_MaxParameterSize { get { return 5; } }
        public static UInt32 GATING_GROUP_PropertyID { get { return 18; } }
        public static byte GATING_NONE_Max { get { return 2; } }
        public static byte GATING_NONE_Min { get { return 0; } }
        public static byte GATING_NONE_Default { get { return 1; } }
        public static byte GATING_NONE_Increment { get { return 1; } }
        public static byte GATING_NONE_Precision { get { return 1; } }
        public static bool GATING_NONE_ReadOnly { get { return false; } }
        public static UInt32 GATING_NONE_ArrayCount { get { return 0; } }
        public static string GATING_NONE_Description { get { return "NONE"; } }
        public static UInt32 GATING_NONE_ParameterNumber { get { return 2; } }
        public static UInt32 GATING_NONE_MaxParameterSize { get { return 5; } }
        public static UInt32 GATING_NONE_PropertyID { get { return 19; } }
        public static byte GATING_MODE_Max { get { return 3; } }
        public static byte GATING_MODE_Min { get { return 1; } }
        public static byte GATING_MODE_Default { get { return 1; } }
        public static byte GATING_MODE_Increment { get { return 1; } }
        public static byte GATING_MODE_Precision { get { return 1; } }
        public static bool GATING_MODE_ReadOnly { get { return false; } }
        public static UInt32 GATING_MODE_ArrayCount { get { return 0; } }
        public static string GATING_MODE_Description { get { return "MODE"; } }
        public static UInt32 GATING_MODE_ParameterNumber { get { return 3; } }
        public static UInt32 GATING_MODE_MaxParameterSize { get { return 5; } }
        public static UInt32 GATING_MODE_PropertyID { get { return 20; } }
        public static byte GATING_CHAIRMAN_Max { get { return 2; } }
        public static byte GATING_CHAIRMAN_Min { get { return 0; } }
        public static byte GATING_CHAIRMAN_Default { get { return 0; } }
        public static byte GATING_CHAIRMAN_Increment { get { return 1; } }
        public static byte GATING_CHAIRMAN_Precision { get { return 1; } }
        public static bool GATING_CHAIRMAN_ReadOnly { get { return false; } }
        public static UInt32 GATING_CHAIRMAN_ArrayCount { get { return 0; } }
        public static string GATING_CHAIRMAN_Description { get { return "CHAIRMAN"; } }
        public static UInt32 GATING_CHAIRMAN_ParameterNumber { get { return 4; } }
        public static UInt32 GATING_CHAIRMAN_MaxParameterSize { get { return 5; } }
        public static UInt32 GATING_CHAIRMAN_PropertyID { get { return 21; } }
        public static byte GATING_PA_ADAPT_Max { get { return 2; } }
        public static byte GATING_PA_ADAPT_Min { get { return 0; } }
        public static byte GATING_PA_ADAPT_Default { get { return 0; } }
        public static byte GATING_PA_ADAPT_Increment { get { return 1; } }
        public static byte GATING_PA_ADAPT_Precision { get { return 1; } }
        public static bool GATING_PA_ADAPT_ReadOnly { get { return false; } }
        public static UInt32 GATING_PA_ADAPT_ArrayCount { get { return 0; } }
        public static string GATING_PA_ADAPT_Description { get { return "PA_ADAPT"; } }
        public static UInt32 GATING_PA_ADAPT_ParameterNumber { get { return 5; } }
        public static UInt32 GATING_PA_ADAPT_MaxParameterSize { get { return 5; } }
        public static UInt32 GATING_PA_ADAPT_PropertyID { get { return 22; } }
        public static byte GATING_ADAPT_AMB_Max { get { return 2; } }
        public static byte GATING_ADAPT_AMB_Min { get { return 0; } }
        public static byte GATING_ADAPT_AMB_Default { get { return 1; } }
        public static byte GATING_ADAPT_AMB_Increment { get { return 1; } }
        public static byte GATING_ADAPT_AMB_Precision { get { return 1; } }
        public static bool GATING_ADAPT_AMB_ReadOnly { get { return false; } }
        public static UInt32 GATING_ADAPT_AMB_ArrayCount { get { return 0; } }
        public static string GATING_ADAPT_AMB_Description { get { return "ADAPT_AMB"; } }
        public static UInt32 GATING_ADAPT_AMB_ParameterNumber { get { return 6; } }
        public static UInt32 GATING_ADAPT_AMB_MaxParameterSize { get { return 5; } }
        public static UInt32 GATING_ADAPT_AMB_PropertyID { get { return 23; } }
        /// <summary>
        /// These are decimal limits in source units; the validators multiply them by 1000 into
        /// Int64, so Min -80.0 becomes -80000 and Increment 0.500 becomes 500.
        /// </summary>
        public static decimal GATING_AMB_LEVEL_Max { get { return 0.0m; } }
        public static decimal GATING_AMB_LEVEL_Min { get { return -80.0m; } }
        public static decimal GATING_AMB_LEVEL_Default { get { return -40.0m; } }
        public static decimal GATING_AMB_LEVEL_Increment { get { return 0.500m; } }
        public static byte GATING_AMB_LEVEL_Precision { get { return 1; } }
        public static bool GATING_AMB_LEVEL_ReadOnly { get { return false; } }
        public static UInt32 GATING_AMB_LEVEL_ArrayCount { get { return 0; } }
        public static string GATING_AMB_LEVEL_Description { get { return "AMB_LEVEL"; } }
        public static UInt32 GATING_AMB_LEVEL_ParameterNumber { get { return 7; } }
        public static UInt32 GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } }
        public static UInt32 GATING_AMB_LEVEL_PropertyID { get { return 24; } }
        public static decimal GATING_OFF_ATTEN_Max { get { return 60.0m; } }
        public static decimal GATING_OFF_ATTEN_Min { get { return 0.0m; } }
        public static decimal GATING_OFF_ATTEN_Default { get { return 12.0m; } }
        public static decimal GATING_OFF_ATTEN_Increment { get { return 0.500m; } }
        public static byte GATING_OFF_ATTEN_Precision { get { return 1; } }
        public static bool GATING_OFF_ATTEN_ReadOnly { get { return false; } }
        public static UInt32 GATING_OFF_ATTEN_ArrayCount { get { return 0; } }
        public static string GATING_OFF_ATTEN_Description { get { return "OFF_ATTEN"; } }
        public static UInt32 GATING_OFF_ATTEN_ParameterNumber { get { return 8; } }
        public static UInt32 GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } }
        public static UInt32 GATING_OFF_ATTEN_PropertyID { get { return 25; } }
        public static decimal GATING_GATE_RATIO_Max { get { return 50.0m; } }
        public static decimal GATING_GATE_RATIO_Min { get { return 0.0m; } }
        public static decimal GATING_GATE_RATIO_Default { get { return 15.0m; } }
        public static decimal GATING_GATE_RATIO_Increment { get { return 0.500m; } }
        public static byte GATING_GATE_RATIO_Precision { get { return 1; } }
        public static bool GATING_GATE_RATIO_ReadOnly { get { return false; } }
        public static UInt32 GATING_GATE_RATIO_ArrayCount { get { return 0; } }
        public static string GATING_GATE_RATIO_Description { get { return "GATE_RATIO"; } }
        public static UInt32 GATING_GATE_RATIO_ParameterNumber { get { return 9; } }
        public static UInt32 GATING_GATE_RATIO_MaxParameterSize { get { return 7; } }
        public static UInt32 GATING_GATE_RATIO_PropertyID { get { return 26; } }
        /// <summary>
        /// This is the finest step in the class: 0.010 becomes 10 after the ×1000 scaling, and its
        /// Precision of 2 is the only one that is not 1.
        /// </summary>
        public static decimal GATING_HOLD_TIME_Max { get { return 8.000m; } }
        public static decimal GATING_HOLD_TIME_Min { get { return 0.100m; } }
        public static decimal GATING_HOLD_TIME_Default { get { return 0.300m; } }
        public static decimal GATING_HOLD_TIME_Increment { get { return 0.010m; } }
        public static byte GATING_HOLD_TIME_Precision { get { return 2; } }
        public static bool GATING_HOLD_TIME_ReadOnly { get { return false; } }
        public static UInt32 GATING_HOLD_TIME_ArrayCount { get { return 0; } }
        public static string GATING_HOLD_TIME_Description { get { return "HOLD_TIME"; } }
        public static UInt32 GATING_HOLD_TIME_ParameterNumber { get { return 10; } }
        public static UInt32 GATING_HOLD_TIME_MaxParameterSize { get { return 7; } }
        public static UInt32 GATING_HOLD_TIME_PropertyID { get { return 27; } }
        public static byte GATING_DECAY_RATE_Max { get { return 3; } }
        public static byte GATING_DECAY_RATE_Min { get { return 1; } }
        public static byte GATING_DECAY_RATE_Default { get { return 2; } }
        public static byte GATING_DECAY_RATE_Increment { get { return 1; } }
        public static byte GATING_DECAY_RATE_Precision { get { return 1; } }
        public static bool GATING_DECAY_RATE_ReadOnly { get { return false; } }
        public static UInt32 GATING_DECAY_RATE_ArrayCount { get { return 0; } }
        public static string GATING_DECAY_RATE_Description { get { return "DECAY_RATE"; } }
        public static UInt32 GATING_DECAY_RATE_ParameterNumber { get { return 11; } }
        public static UInt32 GATING_DECAY_RATE_MaxParameterSize { get { return 5; } }
        public static UInt32 GATING_DECAY_RATE_PropertyID { get { return 28; } }
        /// <summary>
        /// Upper bound for the ID setter's clamp. The ID's ParameterNumber and MaxParameterSize are
        /// both 0, so it adds nothing to the EPA command length sum.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Label_Max and Label_Min are character-count limits used by IsValidLabel, not value
        /// limits.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Label is set directly first so it is non-null even if a derived override of
        /// SetDefaultValues skips it. Because SetDefaultValues is virtual, such an override runs
        /// here, before any derived constructor body.
        /// </summary>
        public CTIMP018SRMicrophoneGATING()
        {
            _TIMP018SRMicrophoneGATING.Label = string.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// Starts from the defaults, then copies every field, ID and Label included, through the
        /// setters; a null argument makes SetValues throw a NullReferenceException.
        /// </summary>
        public CTIMP018SRMicrophoneGATING(CTIMP018SRMicrophoneGATING timp018srmicrophonegating)
            : this()
        {
            this.SetValues(timp018srmicrophonegating);
        }
        ~CTIMP018SRMicrophoneGATING()
        {
        }

        /// <summary>
        /// Assigns through the setters, so each value passes the same checks and, if anyone is
        /// subscribed, raises its own PropertyChanged event.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.GATING_GROUP = 1;
            this.GATING_NONE = 1;
            this.GATING_MODE = 1;
            this.GATING_CHAIRMAN = 0;
            this.GATING_PA_ADAPT = 0;
            this.GATING_ADAPT_AMB = 1;
            this.GATING_AMB_LEVEL = -40.0m;
            this.GATING_OFF_ATTEN = 12.0m;
            this.GATING_GATE_RATIO = 15.0m;
            this.GATING_HOLD_TIME = 0.300m;
            this.GATING_DECAY_RATE = 2;
            this.ID = 0;
            this.Label = "";
        }
        /// <summary>
        /// Copies property by property in declaration order. Because the source's values already
        /// passed these same setters, they are normally stored unchanged, and each assignment
        /// raises its own event rather than the single combined event SetPayloadData can raise.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneGATING timp018srmicrophonegating)
        {
            this.GATING_GROUP = timp018srmicrophonegating.GATING_GROUP;
            this.GATING_NONE = timp018srmicrophonegating.GATING_NONE;
            this.GATING_MODE = timp018srmicrophonegating.GATING_MODE;
            this.GATING_CHAIRMAN = timp018srmicrophonegating.GATING_CHAIRMAN;
            this.GATING_PA_ADAPT = timp018srmicrophonegating.GATING_PA_ADAPT;
            this.GATING_ADAPT_AMB = timp018srmicrophonegating.GATING_ADAPT_AMB;
            this.GATING_AMB_LEVEL = timp018srmicrophonegating.GATING_AMB_LEVEL;
            this.GATING_OFF_ATTEN = timp018srmicrophonegating.GATING_OFF_ATTEN;
            this.GATING_GATE_RATIO = timp018srmicrophonegating.GATING_GATE_RATIO;
            this.GATING_HOLD_TIME = timp018srmicrophonegating.GATING_HOLD_TIME;
            this.GATING_DECAY_RATE = timp018srmicrophonegating.GATING_DECAY_RATE;
            this.ID = timp018srmicrophonegating.ID;
            this.Label = timp018srmicrophonegating.Label;
        }
        public override bool Equals(object other)
        {
            // Compares the stored struct fields one by one: decimals by numeric value, so 12.0m
            // equals 12.00m, and the label with ordinal string equality. Null, or an object of any
            // other type, gives false.
            return other is CTIMP018SRMicrophoneGATING             && this._TIMP018SRMicrophoneGATING.GATING_GROUP == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_GROUP             && this._TIMP018SRMicrophoneGATING.GATING_NONE == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_NONE             && this._TIMP018SRMicrophoneGATING.GATING_MODE == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_MODE             && this._TIMP018SRMicrophoneGATING.GATING_CHAIRMAN == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_CHAIRMAN             && this._TIMP018SRMicrophoneGATING.GATING_PA_ADAPT == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_PA_ADAPT             && this._TIMP018SRMicrophoneGATING.GATING_ADAPT_AMB == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_ADAPT_AMB             && this._TIMP018SRMicrophoneGATING.GATING_AMB_LEVEL == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_AMB_LEVEL             && this._TIMP018SRMicrophoneGATING.GATING_OFF_ATTEN == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_OFF_ATTEN             && this._TIMP018SRMicrophoneGATING.GATING_GATE_RATIO == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_GATE_RATIO             && this._TIMP018SRMicrophoneGATING.GATING_HOLD_TIME == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_HOLD_TIME             && this._TIMP018SRMicrophoneGATING.GATING_DECAY_RATE == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.GATING_DECAY_RATE             && this._TIMP018SRMicrophoneGATING.ID == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.ID             && this._TIMP018SRMicrophoneGATING.Label == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.Label;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidGATING_GROUP(this._TIMP018SRMicrophoneGATING.GATING_GROUP)             || IsValidGATING_NONE(this._TIMP018SRMicrophoneGATING.GATING_NONE)             || IsValidGATING_MODE(this._TIMP018SRMicrophoneGATING.GATING_MODE)             || IsValidGATING_CHAIRMAN(this._TIMP018SRMicrophoneGATING.GATING_CHAIRMAN)             || IsValidGATING_PA_ADAPT(this._TIMP018SRMicrophoneGATING.GATING_PA_ADAPT)             || IsValidGATING_ADAPT_AMB(this._TIMP018SRMicrophoneGATING.GATING_ADAPT_AMB)             || IsValidGATING_AMB_LEVEL(this._TIMP018SRMicrophoneGATING.GATING_AMB_LEVEL)             || IsValidGATING_OFF_ATTEN(this._TIMP018SRMicrophoneGATING.GATING_OFF_ATTEN)             || IsValidGATING_GATE_RATIO(this._TIMP018SRMicrophoneGATING.GATING_GATE_RATIO)             || IsValidGATING_HOLD_TIME(this._TIMP018SRMicrophoneGATING.GATING_HOLD_TIME)             || IsValidGATING_DECAY_RATE(this._TIMP018SRMicrophoneGATING.GATING_DECAY_RATE)             || IsValidID(this._TIMP018SRMicrophoneGATING.ID)             || IsValidLabel(this._TIMP018SRMicrophoneGATING.Label);
        }

        /// <summary>
        /// Builds a type-1631 payload with a fixed layout: six setting bytes at offsets 0 to 5, the
        /// four decimal settings as floats in 16-byte slots at 6, 22, 38 and 54, the decay rate at
        /// 70, the ID at 71 to 74, and then the label's encoded string payload from 75. Any
        /// exception makes it return false, with payload holding whatever was set before the throw.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            // Initialize header
            C1Packet.InitPayload(out payload, 1631, 2);

            try
            {
                // Encode data into the payload
                C1Packet.SPayload tempPayload = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneGATING.Label);
                UInt32 pos = 0;

                // The fixed part is 6 single bytes + 4 slots of 16 + 1 decay byte + 4 ID bytes =
                // 75, followed by room for the label payload's length.
                payload.Payload = new byte[75 + (int)tempPayload.Header.PayloadLength];

                payload.Payload[pos++] = _TIMP018SRMicrophoneGATING.GATING_GROUP;
                payload.Payload[pos++] = _TIMP018SRMicrophoneGATING.GATING_NONE;
                payload.Payload[pos++] = _TIMP018SRMicrophoneGATING.GATING_MODE;
                payload.Payload[pos++] = _TIMP018SRMicrophoneGATING.GATING_CHAIRMAN;
                payload.Payload[pos++] = _TIMP018SRMicrophoneGATING.GATING_PA_ADAPT;
                payload.Payload[pos++] = _TIMP018SRMicrophoneGATING.GATING_ADAPT_AMB;
                // Only 4 bytes of each 16-byte slot are written, and the other 12 stay zero from
                // the new array. The value is narrowed to float in host byte order, so 0.3m
                // travels as the nearest float, and SetPayloadData's decimal cast rounds it back
                // to 0.3.
                BitConverter.GetBytes((float)_TIMP018SRMicrophoneGATING.GATING_AMB_LEVEL).CopyTo(payload.Payload, pos);
                // These 16-byte strides must match the ones in SetPayloadData, or every later
                // field would be read from the wrong offset.
                pos += 16;
                BitConverter.GetBytes((float)_TIMP018SRMicrophoneGATING.GATING_OFF_ATTEN).CopyTo(payload.Payload, pos);
                pos += 16;
                BitConverter.GetBytes((float)_TIMP018SRMicrophoneGATING.GATING_GATE_RATIO).CopyTo(payload.Payload, pos);
                pos += 16;
                BitConverter.GetBytes((float)_TIMP018SRMicrophoneGATING.GATING_HOLD_TIME).CopyTo(payload.Payload, pos);
                pos += 16;
                payload.Payload[pos++] = _TIMP018SRMicrophoneGATING.GATING_DECAY_RATE;
                // The ID is written even though a reader that passes isCopy true skips over it.
                BitConverter.GetBytes(_TIMP018SRMicrophoneGATING.ID).CopyTo(payload.Payload, pos);
                pos += 4;
                // The label goes in as the byte form of its own string payload, which
                // SetPayloadData reads back with ByteArrayToPayload starting at offset 75.
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, pos);
                pos += tempPayload.Header.PayloadLength;
                // Calculcate total payload length (custom payloads should not include the header) and CRC
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the encoding calls is swallowed and reported only through the
                // false return.
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Decodes a payload in the GetPayloadData layout and returns false for any other
        /// PayloadType. Every field goes through its setter, so out-of-range bytes are clamped and
        /// off-step decimals are silently ignored, keeping their old values. isCopy keeps this
        /// object's current ID, and sendNotifications false replaces the per-field events with a
        /// single one at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            if (payload.Header.PayloadType == 1631)
            {
                try
                {
                    // The flag is cleared only when asked; otherwise each setter below raises its
                    // own event as it runs.
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 pos = 0;
                    this.GATING_GROUP = payload.Payload[pos++];
                    this.GATING_NONE = payload.Payload[pos++];
                    this.GATING_MODE = payload.Payload[pos++];
                    this.GATING_CHAIRMAN = payload.Payload[pos++];
                    this.GATING_PA_ADAPT = payload.Payload[pos++];
                    this.GATING_ADAPT_AMB = payload.Payload[pos++];
                    // Reads the 4 bytes at the start of the slot and skips the other 12. The
                    // float-to-decimal conversion keeps about 7 significant digits, so a float
                    // near 0.3 comes back as exactly 0.3m and passes the step test.
                    this.GATING_AMB_LEVEL = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += 16;
                    this.GATING_OFF_ATTEN = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += 16;
                    this.GATING_GATE_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += 16;
                    this.GATING_HOLD_TIME = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += 16;
                    this.GATING_DECAY_RATE = payload.Payload[pos++];
                    // When isCopy is true the ID bytes are skipped without being read, so the
                    // label offset is 75 either way.
                    if (!isCopy)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
                    pos += 4;
                    // pos is passed by ref and points at offset 75, where the nested label payload
                    // begins.
                    C1Packet.SPayload payloadHeader = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    // Decoded as UTF-8; a label longer than 255 characters fails IsValidLabel, and
                    // the old label stays without any error.
                    this.Label = Encoding.UTF8.GetString(payloadHeader.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Notifications are restored first, then a single event is raised whose
                        // name matches no individual property, so listeners that filter by
                        // property name will not match it.
                        this.OnPropertyChanged("TIMP018SRMicrophoneGATING");
                    }

                }
                catch
                {
                    // On failure the flag is restored but no summary event is raised, and fields
                    // assigned before the exception keep their new values; for example, a payload
                    // shorter than 75 bytes fails at the first read past its end.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                // A payload of the wrong type changes nothing and raises no event.
                result = false;
            }

            return result;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from block number 6 and the ID, so ID 3 gives 6,3, with a trailing
            // comma; like the overload it calls, this appends to configString.
            string configBeginning = string.Format("{0},{1},", (ushort)6, this.ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// This appends to configString, so the caller must start from an empty string. Decimals
        /// print with their current scale and the invariant culture, so -40.0m gives "-40.0".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each of the eleven lines is prefix, 6, parameter number, value and CRLF. With ID 3
            // and default values the first line is 6,3,6,1,1 and the tenth is 6,3,6,10,0.300. The
            // parameter numbers are literals that match the _ParameterNumber statics, and neither
            // ID nor Label is written as a line.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 1, this.GATING_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 2, this.GATING_NONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 3, this.GATING_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 4, this.GATING_CHAIRMAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 5, this.GATING_PA_ADAPT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 6, this.GATING_ADAPT_AMB);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 7, this.GATING_AMB_LEVEL);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 8, this.GATING_OFF_ATTEN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 9, this.GATING_GATE_RATIO);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 10, this.GATING_HOLD_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 11, this.GATING_DECAY_RATE);
        }
        /// <summary>
        /// Overwrites configString instead of appending, with no trailing comma: ID 3 gives 6,3.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)6, this.ID);
        }

        /// <summary>
        /// Writes prefix,value for one parameter of block 6; for example, prefix P with parameter
        /// 10 and the default hold time gives P,0.300. Any other block number, or a parameter
        /// outside 1 to 11, leaves macrostring as it was, so a caller can pre-set it to detect a
        /// miss.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string tmpMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 6)
            {
                // The decimal cases use the invariant culture so the separator is always a dot;
                // the byte cases format without separators in any culture.
                if (parameterNumber == 1)
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_GROUP);
                else if (parameterNumber == 2)
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_NONE);
                else if (parameterNumber == 3)
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_MODE);
                else if (parameterNumber == 4)
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_CHAIRMAN);
                else if (parameterNumber == 5)
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_PA_ADAPT);
                else if (parameterNumber == 6)
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_ADAPT_AMB);
                else if (parameterNumber == 7)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATING_AMB_LEVEL);
                else if (parameterNumber == 8)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATING_OFF_ATTEN);
                else if (parameterNumber == 9)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATING_GATE_RATIO);
                else if (parameterNumber == 10)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATING_HOLD_TIME);
                else if (parameterNumber == 11)
                    macrostring = string.Format("{0},{1}", prefix, this.GATING_DECAY_RATE);
            }
        }

        /// <summary>
        /// Sums the fixed EPA field widths: seven byte settings at 5 each, four decimal settings at
        /// 7 each and the ID at 0, giving 35 + 28 = 63. The total overwrites payloadLength as the
        /// string 63, and Label has no width here.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 commandPayloadLength = CTIMP018SRMicrophoneGATING.GATING_GROUP_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_NONE_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_MODE_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_CHAIRMAN_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_PA_ADAPT_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_ADAPT_AMB_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_AMB_LEVEL_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_OFF_ATTEN_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_GATE_RATIO_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_HOLD_TIME_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.GATING_DECAY_RATE_MaxParameterSize
                + CTIMP018SRMicrophoneGATING.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", commandPayloadLength);
        }
        /// <summary>
        /// Appends eleven fixed-width fields in parameter order, the same order
        /// SetEPACommandPayload reads, with widths from the _MaxParameterSize statics that total
        /// the 63 GetEPAPayloadLength reports. The third argument is the length of the value's
        /// default ToString, so 5 for -40.0 or 0.300 and 1 for a group of 4. Because it appends,
        /// start from an empty string to build a fresh command.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.GATING_GROUP, CTIMP018SRMicrophoneGATING.GATING_GROUP_MaxParameterSize, this.GATING_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_NONE, CTIMP018SRMicrophoneGATING.GATING_NONE_MaxParameterSize, this.GATING_NONE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_MODE, CTIMP018SRMicrophoneGATING.GATING_MODE_MaxParameterSize, this.GATING_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_CHAIRMAN, CTIMP018SRMicrophoneGATING.GATING_CHAIRMAN_MaxParameterSize, this.GATING_CHAIRMAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_PA_ADAPT, CTIMP018SRMicrophoneGATING.GATING_PA_ADAPT_MaxParameterSize, this.GATING_PA_ADAPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_ADAPT_AMB, CTIMP018SRMicrophoneGATING.GATING_ADAPT_AMB_MaxParameterSize, this.GATING_ADAPT_AMB.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_AMB_LEVEL, CTIMP018SRMicrophoneGATING.GATING_AMB_LEVEL_MaxParameterSize, this.GATING_AMB_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_OFF_ATTEN, CTIMP018SRMicrophoneGATING.GATING_OFF_ATTEN_MaxParameterSize, this.GATING_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_GATE_RATIO, CTIMP018SRMicrophoneGATING.GATING_GATE_RATIO_MaxParameterSize, this.GATING_GATE_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_HOLD_TIME, CTIMP018SRMicrophoneGATING.GATING_HOLD_TIME_MaxParameterSize, this.GATING_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GATING_DECAY_RATE, CTIMP018SRMicrophoneGATING.GATING_DECAY_RATE_MaxParameterSize, this.GATING_DECAY_RATE.ToString().Length);
        }
        /// <summary>
        /// Parses the fields back in the same order, sharing startIndex so each
        /// ConvertStringToNumber call resumes where the previous one stopped. Byte fields go
        /// through Convert.ToByte, which throws OverflowException outside 0 to 255; nothing is
        /// caught here, so fields parsed before a failure stay changed. ID and Label are left
        /// untouched.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            this.GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_GROUP_MaxParameterSize));
            this.GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_NONE_MaxParameterSize));
            this.GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_MODE_MaxParameterSize));
            this.GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_CHAIRMAN_MaxParameterSize));
            this.GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_PA_ADAPT_MaxParameterSize));
            this.GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_ADAPT_AMB_MaxParameterSize));
            // The parsed number is cast to decimal; if it is off the 0.5 grid, the setter drops it
            // and the old level stays, with no error reported.
            this.GATING_AMB_LEVEL = (decimal)C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_AMB_LEVEL_MaxParameterSize);
            this.GATING_OFF_ATTEN = (decimal)C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_OFF_ATTEN_MaxParameterSize);
            this.GATING_GATE_RATIO = (decimal)C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_GATE_RATIO_MaxParameterSize);
            this.GATING_HOLD_TIME = (decimal)C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_HOLD_TIME_MaxParameterSize);
            this.GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP018SRMicrophoneGATING.GATING_DECAY_RATE_MaxParameterSize));
        }

        /// <summary>
        /// Rejects values outside Min to Max, then values not on a step counted from Min, except
        /// Max itself. The subtraction is done in int after byte promotion, so it cannot wrap; with
        /// an increment of 1 only the range test can fail. Every byte validator below has this same
        /// shape.
        /// </summary>
        protected bool IsValidGATING_GROUP(byte gating_group)
        {
            bool result = true;

            if (gating_group < GATING_GROUP_Min || gating_group > GATING_GROUP_Max)
            {
                result = false;
            }
            else if ((gating_group - GATING_GROUP_Min) % GATING_GROUP_Increment != 0
                && gating_group != GATING_GROUP_Max)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGATING_NONE(byte gating_none)
        {
            bool result = true;

            if (gating_none < GATING_NONE_Min || gating_none > GATING_NONE_Max)
            {
                result = false;
            }
            else if ((gating_none - GATING_NONE_Min) % GATING_NONE_Increment != 0
                && gating_none != GATING_NONE_Max)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGATING_MODE(byte gating_mode)
        {
            bool result = true;

            if (gating_mode < GATING_MODE_Min || gating_mode > GATING_MODE_Max)
            {
                result = false;
            }
            else if ((gating_mode - GATING_MODE_Min) % GATING_MODE_Increment != 0
                && gating_mode != GATING_MODE_Max)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGATING_CHAIRMAN(byte gating_chairman)
        {
            bool result = true;

            if (gating_chairman < GATING_CHAIRMAN_Min || gating_chairman > GATING_CHAIRMAN_Max)
            {
                result = false;
            }
            else if ((gating_chairman - GATING_CHAIRMAN_Min) % GATING_CHAIRMAN_Increment != 0
                && gating_chairman != GATING_CHAIRMAN_Max)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGATING_PA_ADAPT(byte gating_pa_adapt)
        {
            bool result = true;

            if (gating_pa_adapt < GATING_PA_ADAPT_Min || gating_pa_adapt > GATING_PA_ADAPT_Max)
            {
                result = false;
            }
            else if ((gating_pa_adapt - GATING_PA_ADAPT_Min) % GATING_PA_ADAPT_Increment != 0
                && gating_pa_adapt != GATING_PA_ADAPT_Max)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGATING_ADAPT_AMB(byte gating_adapt_amb)
        {
            bool result = true;

            if (gating_adapt_amb < GATING_ADAPT_AMB_Min || gating_adapt_amb > GATING_ADAPT_AMB_Max)
            {
                result = false;
            }
            else if ((gating_adapt_amb - GATING_ADAPT_AMB_Min) % GATING_ADAPT_AMB_Increment != 0
                && gating_adapt_amb != GATING_ADAPT_AMB_Max)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Works in thousandths as Int64: -40.5 becomes -40500, which lies within -80000 to 0 and
        /// divides by 500, so it is valid. Unlike the byte checks, the step is counted from zero
        /// rather than from Min; these limits make both give the same answer. Convert.ToInt64
        /// rounds to nearest, ties to even, so anything finer than 0.001 is rounded before the
        /// test, and Max is exempt from the step test.
        /// </summary>
        protected bool IsValidGATING_AMB_LEVEL(decimal gating_amb_level)
        {
            bool result = true;

            if (Convert.ToInt64(gating_amb_level * (decimal)1000) < Convert.ToInt64(GATING_AMB_LEVEL_Min * (decimal)1000)
                || Convert.ToInt64(gating_amb_level * (decimal)1000) > Convert.ToInt64(GATING_AMB_LEVEL_Max * (decimal)1000))
            {
                result = false;
            }
            else if (Convert.ToInt64(gating_amb_level * (decimal)1000) % Convert.ToInt64(GATING_AMB_LEVEL_Increment * (decimal)1000) != 0
                && gating_amb_level != GATING_AMB_LEVEL_Max)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Uses the same thousandths scheme over 0 to 60000 with a step of 500: 59.5 becomes 59500
        /// and passes, while 0.25 becomes 250 and fails.
        /// </summary>
        protected bool IsValidGATING_OFF_ATTEN(decimal gating_off_atten)
        {
            bool result = true;

            if (Convert.ToInt64(gating_off_atten * (decimal)1000) < Convert.ToInt64(GATING_OFF_ATTEN_Min * (decimal)1000)
                || Convert.ToInt64(gating_off_atten * (decimal)1000) > Convert.ToInt64(GATING_OFF_ATTEN_Max * (decimal)1000))
            {
                result = false;
            }
            else if (Convert.ToInt64(gating_off_atten * (decimal)1000) % Convert.ToInt64(GATING_OFF_ATTEN_Increment * (decimal)1000) != 0
                && gating_off_atten != GATING_OFF_ATTEN_Max)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Covers 0 to 50000 thousandths with a step of 500; 50.0 is valid both as Max and because
        /// 50000 % 500 = 0.
        /// </summary>
        protected bool IsValidGATING_GATE_RATIO(decimal gating_gate_ratio)
        {
            bool result = true;

            if (Convert.ToInt64(gating_gate_ratio * (decimal)1000) < Convert.ToInt64(GATING_GATE_RATIO_Min * (decimal)1000)
                || Convert.ToInt64(gating_gate_ratio * (decimal)1000) > Convert.ToInt64(GATING_GATE_RATIO_Max * (decimal)1000))
            {
                result = false;
            }
            else if (Convert.ToInt64(gating_gate_ratio * (decimal)1000) % Convert.ToInt64(GATING_GATE_RATIO_Increment * (decimal)1000) != 0
                && gating_gate_ratio != GATING_GATE_RATIO_Max)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Covers 100 to 8000 thousandths with a step of 10, so 0.1, 0.11 and 8.0 pass, while 0.105
        /// fails with a remainder of 5.
        /// </summary>
        protected bool IsValidGATING_HOLD_TIME(decimal gating_hold_time)
        {
            bool result = true;

            if (Convert.ToInt64(gating_hold_time * (decimal)1000) < Convert.ToInt64(GATING_HOLD_TIME_Min * (decimal)1000)
                || Convert.ToInt64(gating_hold_time * (decimal)1000) > Convert.ToInt64(GATING_HOLD_TIME_Max * (decimal)1000))
            {
                result = false;
            }
            else if (Convert.ToInt64(gating_hold_time * (decimal)1000) % Convert.ToInt64(GATING_HOLD_TIME_Increment * (decimal)1000) != 0
                && gating_hold_time != GATING_HOLD_TIME_Max)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGATING_DECAY_RATE(byte gating_decay_rate)
        {
            bool result = true;

            if (gating_decay_rate < GATING_DECAY_RATE_Min || gating_decay_rate > GATING_DECAY_RATE_Max)
            {
                result = false;
            }
            else if ((gating_decay_rate - GATING_DECAY_RATE_Min) % GATING_DECAY_RATE_Increment != 0
                && gating_decay_rate != GATING_DECAY_RATE_Max)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Uses unsigned arithmetic throughout. With ID_Min at 0 the subtraction cannot wrap, and
        /// with an increment of 1 the remainder is always 0, so only the upper bound decides.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;

            if (id < ID_Min || id > ID_Max)
            {
                result = false;
            }
            else if ((id - ID_Min) % ID_Increment != 0
                && id != ID_Max)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Checks length only, counted in UTF-16 characters: null fails, an empty string passes
        /// because Label_Min is 0, and 256 characters fails. The content is never inspected.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool result = true;

            if (label == null || label.Length < (int)Label_Min ||
                label.Length > (int)Label_Max)
            {
                result = false;
            }

            return result;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when there is a subscriber and _SendNotification is set; handlers run
        /// synchronously inside the calling setter, after the new value has been stored.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
