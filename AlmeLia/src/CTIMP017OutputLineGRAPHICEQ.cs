/*
 * Keeps one graphic equalizer's settings (an enable code, ten gains, a numeric ID and a text
 * label) in a private value-type struct. Each setting is exposed through a property whose setter
 * clamps to static bounds, validates, stores and raises PropertyChanged. Static members give each
 * setting's range, default, step, parameter number and field width, and the instance methods read
 * them to reset, validate and size output. GetPayloadData and SetPayloadData move the settings to
 * and from a type 705 binary payload with fixed offsets followed by a nested label payload, so the
 * two must keep the same layout. The EPA methods render the same values as sub-block 6 text lines,
 * macro values and fixed-width command fields, and SetEPACommandPayload reads fields back in the
 * order GetEPACommandPayload writes them. Apart from the constructor's first label write, all
 * writes go through the setters, so clamping and notifications apply whatever the source.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Implements INotifyPropertyChanged, so subscribers learn of each stored change by property
    /// name. SetPayloadData can mute those per-property events and raise one aggregate event
    /// instead.
    /// </summary>
    public class CTIMP017OutputLineGRAPHICEQ : INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// Holds every setting by value, and the properties assign straight into its members. This
        /// only compiles because it is a field: if it became a property, those member assignments
        /// would target a returned copy and be rejected by the compiler.
        /// </summary>
        private STIMP017OutputLineGRAPHICEQ _TIMP017OutputLineGRAPHICEQ;
        /// <summary>
        /// Gate read by OnPropertyChanged. It starts true, and only SetPayloadData switches it off,
        /// for the length of a call made with sendNotifications false. That method turns it back on
        /// after both a successful decode and a caught failure.
        /// </summary>
        private Boolean _SendNotification = true;

        #endregion

        #region Properties
        #region GRAPHICEQ_ENABLE
        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public byte GRAPHICEQ_ENABLE
        {
            get
            {
                // Returns the stored code without checking it again. The setter is the only code
                // that writes this member, and the struct starts at 0, so the stored code is
                // always 0, 1 or 2.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE;
            }
            set
            {
                byte graphiceq_enable = value;

                // Clamping comes before validation, so an out-of-range byte is not refused. For
                // example, 7 is stored as 2.
                if (graphiceq_enable > GRAPHICEQ_ENABLE_Max)
                {
                    graphiceq_enable = GRAPHICEQ_ENABLE_Max;
                }
                else if (graphiceq_enable < GRAPHICEQ_ENABLE_Min)
                {
                    graphiceq_enable = GRAPHICEQ_ENABLE_Min;
                }

                // After clamping, the code is 0, 1 or 2, each a multiple of the increment 1, so
                // this test passes and the store always happens.
                if (IsValidGRAPHICEQ_ENABLE(graphiceq_enable) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE = graphiceq_enable;
                    // Raised after the struct is updated, so a handler that reads GRAPHICEQ_ENABLE
                    // already sees the new code. The old value is never compared, so assigning the
                    // same code again still notifies.
                    this.OnPropertyChanged("GRAPHICEQ_ENABLE");
                }
            }
        }
        #endregion  // GRAPHICEQ_ENABLE

        #region GRAPHICEQ_GAIN_1
        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_1
        {
            get
            {
                // GetPayloadData writes gain 1 as a 4-byte float at byte offset 1, and the EPA
                // strings carry it as parameter 2.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1;
            }
            set
            {
                // The work is done on a local copy, so nothing in the struct changes unless the
                // validity check below succeeds.
                decimal graphiceq_gain_1 = value;

                // Out-of-range input is pulled to the nearest bound instead of being rejected. For
                // example, 15 is stored as 12 and -20 as -12.
                if (graphiceq_gain_1 > GRAPHICEQ_GAIN_1_Max)
                {
                    graphiceq_gain_1 = GRAPHICEQ_GAIN_1_Max;
                }
                else if (graphiceq_gain_1 < GRAPHICEQ_GAIN_1_Min)
                {
                    graphiceq_gain_1 = GRAPHICEQ_GAIN_1_Min;
                }

                // IsValidGRAPHICEQ_GAIN_1 casts to Int32 and uses an increment of 1, so the step
                // remainder is always zero and every clamped value is accepted. Fractions such as
                // 2.5 are stored unchanged, with no rounding to the step.
                if (IsValidGRAPHICEQ_GAIN_1(graphiceq_gain_1) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1 = graphiceq_gain_1;
                    // Raised after every accepted assignment, even when the new gain equals the
                    // stored one, because no comparison with the previous value is made.
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_1");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_1

        #region GRAPHICEQ_GAIN_2
        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_2
        {
            get
            {
                // GetPayloadData writes this gain at byte offset 17, one 16-byte slot after gain
                // 1, and the EPA strings report it as parameter 3.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2;
            }
            set
            {
                decimal graphiceq_gain_2 = value;

                // SetDefaultValues, SetValues, SetPayloadData and SetEPACommandPayload all assign
                // through this setter. A gain read from a packet or from command text is therefore
                // clamped to -12..12 the same way as one set from code.
                if (graphiceq_gain_2 > GRAPHICEQ_GAIN_2_Max)
                {
                    graphiceq_gain_2 = GRAPHICEQ_GAIN_2_Max;
                }
                else if (graphiceq_gain_2 < GRAPHICEQ_GAIN_2_Min)
                {
                    graphiceq_gain_2 = GRAPHICEQ_GAIN_2_Min;
                }

                // The clamped value is always in range, so this branch is always taken. A caller
                // can only tell that clamping happened by reading the property back.
                if (IsValidGRAPHICEQ_GAIN_2(graphiceq_gain_2) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2 = graphiceq_gain_2;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_2");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_2

        #region GRAPHICEQ_GAIN_3
        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_3
        {
            get
            {
                // GetPayloadData places this gain at byte offset 33, and the EPA strings send it
                // as parameter 4.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3;
            }
            set
            {
                decimal graphiceq_gain_3 = value;

                // The comparisons are strict, so exactly 12 or -12 passes through untouched. A
                // packet float of 12.5 arrives here as 12.5 and is stored as 12.
                if (graphiceq_gain_3 > GRAPHICEQ_GAIN_3_Max)
                {
                    graphiceq_gain_3 = GRAPHICEQ_GAIN_3_Max;
                }
                else if (graphiceq_gain_3 < GRAPHICEQ_GAIN_3_Min)
                {
                    graphiceq_gain_3 = GRAPHICEQ_GAIN_3_Min;
                }

                if (IsValidGRAPHICEQ_GAIN_3(graphiceq_gain_3) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3 = graphiceq_gain_3;
                    // The name passed is the literal property name. If the property is renamed
                    // without changing this string, subscribers that filter on the new name would
                    // miss the event.
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_3");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_3

        #region GRAPHICEQ_GAIN_4
        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_4
        {
            get
            {
                // This gain occupies the 16-byte slot at byte offset 49 and is EPA parameter 5.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4;
            }
            set
            {
                decimal graphiceq_gain_4 = value;

                // Decimal comparison ignores scale, so 12.000 and 12 both count as the maximum and
                // neither is altered.
                if (graphiceq_gain_4 > GRAPHICEQ_GAIN_4_Max)
                {
                    graphiceq_gain_4 = GRAPHICEQ_GAIN_4_Max;
                }
                else if (graphiceq_gain_4 < GRAPHICEQ_GAIN_4_Min)
                {
                    graphiceq_gain_4 = GRAPHICEQ_GAIN_4_Min;
                }

                if (IsValidGRAPHICEQ_GAIN_4(graphiceq_gain_4) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4 = graphiceq_gain_4;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_4");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_4

        #region GRAPHICEQ_GAIN_5
        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_5
        {
            get
            {
                // This gain is serialized at byte offset 65 and reported as EPA parameter 6.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5;
            }
            set
            {
                decimal graphiceq_gain_5 = value;

                // A value such as -12.4 is raised to the minimum -12. Values parsed by
                // SetEPACommandPayload are clamped here in the same way.
                if (graphiceq_gain_5 > GRAPHICEQ_GAIN_5_Max)
                {
                    graphiceq_gain_5 = GRAPHICEQ_GAIN_5_Max;
                }
                else if (graphiceq_gain_5 < GRAPHICEQ_GAIN_5_Min)
                {
                    graphiceq_gain_5 = GRAPHICEQ_GAIN_5_Min;
                }

                if (IsValidGRAPHICEQ_GAIN_5(graphiceq_gain_5) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5 = graphiceq_gain_5;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_5");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_5

        #region GRAPHICEQ_GAIN_6
        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_6
        {
            get
            {
                // This gain is written at byte offset 81 and appears as EPA parameter 7.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6;
            }
            set
            {
                decimal graphiceq_gain_6 = value;

                // Whole-decibel values inside -12..12 convert to a float and back without change,
                // so clamping keeps round trips through the binary payload exact for them.
                if (graphiceq_gain_6 > GRAPHICEQ_GAIN_6_Max)
                {
                    graphiceq_gain_6 = GRAPHICEQ_GAIN_6_Max;
                }
                else if (graphiceq_gain_6 < GRAPHICEQ_GAIN_6_Min)
                {
                    graphiceq_gain_6 = GRAPHICEQ_GAIN_6_Min;
                }

                if (IsValidGRAPHICEQ_GAIN_6(graphiceq_gain_6) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6 = graphiceq_gain_6;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_6");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_6

        #region GRAPHICEQ_GAIN_7
        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_7
        {
            get
            {
                // This gain uses the slot at byte offset 97 and is EPA parameter 8.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7;
            }
            set
            {
                decimal graphiceq_gain_7 = value;

                // There is no rounding to the 1 dB increment, so an input of 7.3 is still 7.3
                // after this step.
                if (graphiceq_gain_7 > GRAPHICEQ_GAIN_7_Max)
                {
                    graphiceq_gain_7 = GRAPHICEQ_GAIN_7_Max;
                }
                else if (graphiceq_gain_7 < GRAPHICEQ_GAIN_7_Min)
                {
                    graphiceq_gain_7 = GRAPHICEQ_GAIN_7_Min;
                }

                if (IsValidGRAPHICEQ_GAIN_7(graphiceq_gain_7) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7 = graphiceq_gain_7;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_7");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_7

        #region GRAPHICEQ_GAIN_8
        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_8
        {
            get
            {
                // This gain sits at byte offset 113 in the binary payload and is EPA parameter 9.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8;
            }
            set
            {
                decimal graphiceq_gain_8 = value;

                // When SetValues copies from another instance, that source's value is already
                // inside the range, so neither branch fires.
                if (graphiceq_gain_8 > GRAPHICEQ_GAIN_8_Max)
                {
                    graphiceq_gain_8 = GRAPHICEQ_GAIN_8_Max;
                }
                else if (graphiceq_gain_8 < GRAPHICEQ_GAIN_8_Min)
                {
                    graphiceq_gain_8 = GRAPHICEQ_GAIN_8_Min;
                }

                if (IsValidGRAPHICEQ_GAIN_8(graphiceq_gain_8) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8 = graphiceq_gain_8;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_8");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_8

        #region GRAPHICEQ_GAIN_9
        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_9
        {
            get
            {
                // This gain is serialized at byte offset 129 and sent as EPA parameter 10.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9;
            }
            set
            {
                decimal graphiceq_gain_9 = value;

                // Input of exactly 0 or any other value inside the range falls through both
                // comparisons unchanged.
                if (graphiceq_gain_9 > GRAPHICEQ_GAIN_9_Max)
                {
                    graphiceq_gain_9 = GRAPHICEQ_GAIN_9_Max;
                }
                else if (graphiceq_gain_9 < GRAPHICEQ_GAIN_9_Min)
                {
                    graphiceq_gain_9 = GRAPHICEQ_GAIN_9_Min;
                }

                if (IsValidGRAPHICEQ_GAIN_9(graphiceq_gain_9) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9 = graphiceq_gain_9;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_9");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_9

        #region GRAPHICEQ_GAIN_10
        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public decimal GRAPHICEQ_GAIN_10
        {
            get
            {
                // This is the last gain slot, at byte offset 145; the ID follows at offset 161.
                // The EPA strings carry this gain as parameter 11.
                return _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10;
            }
            set
            {
                decimal graphiceq_gain_10 = value;

                // The same clamping as the other nine gains applies, so all ten always hold values
                // within -12..12.
                if (graphiceq_gain_10 > GRAPHICEQ_GAIN_10_Max)
                {
                    graphiceq_gain_10 = GRAPHICEQ_GAIN_10_Max;
                }
                else if (graphiceq_gain_10 < GRAPHICEQ_GAIN_10_Min)
                {
                    graphiceq_gain_10 = GRAPHICEQ_GAIN_10_Min;
                }

                if (IsValidGRAPHICEQ_GAIN_10(graphiceq_gain_10) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10 = graphiceq_gain_10;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_10");
                }
            }
        }
        #endregion  // GRAPHICEQ_GAIN_10

        #region ID
        /// <summary>
        /// ID .
        /// </summary>
        public uint ID
        {
            get
            {
                // GetPayloadData writes the ID as 4 bytes at offset 161, and it is the second
                // field of the EPA config prefix. It is not part of the EPA command payload.
                return _TIMP017OutputLineGRAPHICEQ.ID;
            }
            set
            {
                uint id = value;

                // Values above ID_Max are lowered to ID_Max. The minimum is 0, so every other uint
                // is kept as given.
                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                else if (id < ID_Min)
                {
                    id = ID_Min;
                }

                // Every clamped ID is a multiple of the increment 1, so this check always
                // succeeds.
                if (IsValidID(id) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.ID = id;
                    // SetPayloadData skips this setter when isCopy is true, so no ID event is
                    // raised on that path.
                    this.OnPropertyChanged("ID");
                }
            }
        }
        #endregion  // ID

        #region Label
        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public String Label
        {
            get
            {
                // Never null after construction, because the constructor seeds it with
                // String.Empty and the setter refuses null. It may be empty.
                return _TIMP017OutputLineGRAPHICEQ.Label;
            }
            set
            {
                String label = value;

                // Text is not clamped. Null, or a string longer than Label_Max (255) characters,
                // is silently ignored: the previous label stays and no event is raised. An empty
                // string is accepted.
                if (IsValidLabel(label) == true)
                {
                    _TIMP017OutputLineGRAPHICEQ.Label = label;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        #endregion  // Label
        #endregion  // Properties

        #region Constructors
        /// <summary>
        /// Starts from the zeroed struct, gives Label a non-null value directly, then applies every
        /// default through the setters. No handler can be attached yet, so the events those setters
        /// raise reach nobody.
        /// </summary>
        public CTIMP017OutputLineGRAPHICEQ()
        {
            // Written straight into the struct, so Label is non-null even if an override of the
            // virtual SetDefaultValues leaves it alone.
            _TIMP017OutputLineGRAPHICEQ.Label = String.Empty;
            // SetDefaultValues is virtual, so a derived class's override runs here before the
            // derived constructor's own body has executed.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first through this(), then every setting, including ID and Label,
        /// is copied from the source through the setters. A null argument makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP017OutputLineGRAPHICEQ(CTIMP017OutputLineGRAPHICEQ timp017outputlinegraphiceq)
            : this()
        {
            this.SetValues(timp017outputlinegraphiceq);
        }
        #endregion  // Constructors

        #region GRAPHICEQ_ENABLE
        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Max
        {
            get
            {
                // The setter uses this bound for clamping and IsValidGRAPHICEQ_ENABLE uses it for
                // the range test. With a minimum of 0, the accepted codes are 0, 1 and 2.
                return 2;
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Min
        {
            get
            {
                // A byte cannot go below this bound, so any value the setter receives ends up
                // between it and the maximum.
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Default
        {
            get
            {
                // SetDefaultValues stores this value, so a new instance starts with code 0.
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Increment
        {
            get
            {
                // Step used by IsValidGRAPHICEQ_ENABLE. A code fails only if it is not a multiple
                // of this step and is not the maximum.
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static bool GRAPHICEQ_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static uint GRAPHICEQ_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static String GRAPHICEQ_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static uint GRAPHICEQ_ENABLE_ParameterNumber
        {
            get
            {
                // Parameter number 1 matches the first line GetEPAConfigString writes and case 1
                // of GetEPAMacroString.
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static uint GRAPHICEQ_ENABLE_MaxParameterSize
        {
            get
            {
                // Width passed for the enable code to ConvertNumberToString and
                // ConvertStringToNumber. It contributes 3 to the 63 reported by
                // GetEPAPayloadLength.
                return 3;
            }
        }

        /// <summary>
        /// GRAPHICEQ_ENABLE ENABLE(NULL=-1,OFF=0,ON=1,DEFAULT=2).
        /// </summary>
        public static uint GRAPHICEQ_ENABLE_PropertyID
        {
            get
            {
                // Identifier 182 for the enable code. The ten gains follow it with consecutive
                // identifiers 183 to 192.
                return 182;
            }
        }
        #endregion  // GRAPHICEQ_ENABLE

        #region GRAPHICEQ_GAIN_1
        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_1_Max
        {
            get
            {
                // Upper gain bound. Together with -12 and the 1.000 increment, it gives 25
                // whole-decibel steps from -12 to 12.
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_1_Min
        {
            get
            {
                // Lower gain bound. The setter raises anything below it to -12, and
                // IsValidGRAPHICEQ_GAIN_1 uses its negation inside the step test.
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_1_Default
        {
            get
            {
                // Written with three decimal places, and the decimal keeps that scale when
                // SetDefaultValues stores it in the struct.
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_1_Increment
        {
            get
            {
                // Step for the gain validity test. Any whole-numbered gain divides evenly by
                // 1.000.
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_1_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_1_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_1_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_1_Description
        {
            get
            {
                return "GAIN_1";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_1_ParameterNumber
        {
            get
            {
                // The gains take parameter numbers 2 to 11, one more than each gain's own number,
                // because parameter 1 is the enable code.
                return 2;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_1_MaxParameterSize
        {
            get
            {
                // Width passed for this gain to the EPA command conversions. The ten gains
                // together contribute 60 of the 63 that GetEPAPayloadLength reports.
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_1 GAIN_1(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_1_PropertyID
        {
            get
            {
                return 183;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_1

        #region GRAPHICEQ_GAIN_2
        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_2_Max
        {
            get
            {
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_2_Min
        {
            get
            {
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_2_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_2_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_2_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_2_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_2_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_2_Description
        {
            get
            {
                return "GAIN_2";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_2_ParameterNumber
        {
            get
            {
                // Parameter 3 selects GAIN_2 in GetEPAMacroString and numbers its line in
                // GetEPAConfigString.
                return 3;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_2_MaxParameterSize
        {
            get
            {
                // Every gain uses the same width of 6, so reordering gains in the command payload
                // would not shift the field boundaries.
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_2 GAIN_2(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_2_PropertyID
        {
            get
            {
                return 184;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_2

        #region GRAPHICEQ_GAIN_3
        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_3_Max
        {
            get
            {
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_3_Min
        {
            get
            {
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_3_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_3_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_3_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_3_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_3_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_3_Description
        {
            get
            {
                return "GAIN_3";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_3_ParameterNumber
        {
            get
            {
                // Parameter 4 is GAIN_3's case in GetEPAMacroString and the fourth line of the
                // config block.
                return 4;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_3_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_3 GAIN_3(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_3_PropertyID
        {
            get
            {
                return 185;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_3

        #region GRAPHICEQ_GAIN_4
        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_4_Max
        {
            get
            {
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_4_Min
        {
            get
            {
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_4_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_4_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_4_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_4_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_4_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_4_Description
        {
            get
            {
                return "GAIN_4";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_4_ParameterNumber
        {
            get
            {
                // Parameter 5 belongs to GAIN_4. The EPA text methods hard-code the same number,
                // so changing one requires changing the others.
                return 5;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_4_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_4 GAIN_4(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_4_PropertyID
        {
            get
            {
                return 186;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_4

        #region GRAPHICEQ_GAIN_5
        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_5_Max
        {
            get
            {
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_5_Min
        {
            get
            {
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_5_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_5_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_5_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_5_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_5_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_5_Description
        {
            get
            {
                return "GAIN_5";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_5_ParameterNumber
        {
            get
            {
                // Parameter 6 belongs to GAIN_5, the same number as the sub-block used in the EPA
                // strings, which is a separate field there.
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_5_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_5 GAIN_5(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_5_PropertyID
        {
            get
            {
                return 187;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_5

        #region GRAPHICEQ_GAIN_6
        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_6_Max
        {
            get
            {
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_6_Min
        {
            get
            {
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_6_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_6_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_6_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_6_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_6_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_6_Description
        {
            get
            {
                return "GAIN_6";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_6_ParameterNumber
        {
            get
            {
                // Parameter 7 belongs to GAIN_6 in both GetEPAConfigString and GetEPAMacroString.
                return 7;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_6_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_6 GAIN_6(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_6_PropertyID
        {
            get
            {
                return 188;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_6

        #region GRAPHICEQ_GAIN_7
        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_7_Max
        {
            get
            {
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_7_Min
        {
            get
            {
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_7_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_7_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_7_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_7_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_7_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_7_Description
        {
            get
            {
                return "GAIN_7";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_7_ParameterNumber
        {
            get
            {
                // Parameter 8 belongs to GAIN_7 and is its switch case in GetEPAMacroString.
                return 8;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_7_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_7 GAIN_7(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_7_PropertyID
        {
            get
            {
                return 189;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_7

        #region GRAPHICEQ_GAIN_8
        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_8_Max
        {
            get
            {
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_8_Min
        {
            get
            {
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_8_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_8_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_8_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_8_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_8_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_8_Description
        {
            get
            {
                return "GAIN_8";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_8_ParameterNumber
        {
            get
            {
                // Parameter 9 belongs to GAIN_8.
                return 9;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_8_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_8 GAIN_8(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_8_PropertyID
        {
            get
            {
                return 190;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_8

        #region GRAPHICEQ_GAIN_9
        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_9_Max
        {
            get
            {
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_9_Min
        {
            get
            {
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_9_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_9_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_9_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_9_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_9_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_9_Description
        {
            get
            {
                return "GAIN_9";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_9_ParameterNumber
        {
            get
            {
                // Parameter 10 belongs to GAIN_9.
                return 10;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_9_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_9 GAIN_9(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_9_PropertyID
        {
            get
            {
                return 191;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_9

        #region GRAPHICEQ_GAIN_10
        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_10_Max
        {
            get
            {
                return 12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_10_Min
        {
            get
            {
                return -12.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_10_Default
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_10_Increment
        {
            get
            {
                return 1.000m;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static byte GRAPHICEQ_GAIN_10_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static bool GRAPHICEQ_GAIN_10_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_10_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static String GRAPHICEQ_GAIN_10_Description
        {
            get
            {
                return "GAIN_10";
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_10_ParameterNumber
        {
            get
            {
                // Parameter 11 is the highest case handled by GetEPAMacroString; any larger number
                // leaves its output unchanged.
                return 11;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_10_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// GRAPHICEQ_GAIN_10 GAIN_10(-12 = -12db 12=12db, Default=0).
        /// </summary>
        public static uint GRAPHICEQ_GAIN_10_PropertyID
        {
            get
            {
                // The last of the consecutive gain identifiers that start at 183 for GAIN_1.
                return 192;
            }
        }
        #endregion  // GRAPHICEQ_GAIN_10

        #region ID
        /// <summary>
        /// ID .
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                // Upper bound for ID. The setter lowers larger values to it, and IsValidID accepts
                // it explicitly.
                return ((uint)(((uint)(0xffffff00))));
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static uint ID_Min
        {
            get
            {
                // IDs start at 0, which is also the default.
                return 0;
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static uint ID_Default
        {
            get
            {
                // SetDefaultValues stores this value, so a fresh instance carries ID 0 until a
                // payload or caller sets one.
                return 0;
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static String ID_Description
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // Parameter 0 and the width of 0 below keep the ID out of the EPA parameter lines
                // and add nothing to GetEPAPayloadLength's sum.
                return 0;
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID .
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
        #endregion  // ID

        #region Label
        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                // IsValidLabel reads this as the largest allowed character count, not as a value
                // bound.
                return 255;
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static uint Label_Min
        {
            get
            {
                // Smallest allowed length; a minimum of zero lets an empty label pass validation.
                return 0;
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static uint Label_Default
        {
            get
            {
                // SetDefaultValues assigns String.Empty to Label rather than this number.
                return 0;
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static String Label_Description
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get
            {
                // With parameter number 0 and a width of 0, the label appears in none of the EPA
                // text output. It travels only in the binary payload.
                return 0;
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Label [TIMP Property].
        /// </summary>
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        #endregion  // Label

        #region Functions
        /// <summary>
        /// Resets every setting to its static default through the setters, so each assignment can
        /// raise PropertyChanged on an instance that already has subscribers. Being virtual, any
        /// override is what the constructor runs.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.GRAPHICEQ_ENABLE = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE_Default;
            this.GRAPHICEQ_GAIN_1 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1_Default;
            this.GRAPHICEQ_GAIN_2 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2_Default;
            this.GRAPHICEQ_GAIN_3 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3_Default;
            this.GRAPHICEQ_GAIN_4 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4_Default;
            this.GRAPHICEQ_GAIN_5 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5_Default;
            this.GRAPHICEQ_GAIN_6 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6_Default;
            this.GRAPHICEQ_GAIN_7 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7_Default;
            this.GRAPHICEQ_GAIN_8 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8_Default;
            this.GRAPHICEQ_GAIN_9 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9_Default;
            this.GRAPHICEQ_GAIN_10 = CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10_Default;
            // The ID is reset too, so calling this on a live instance also clears its identity
            // number, not only the equalizer values.
            this.ID = CTIMP017OutputLineGRAPHICEQ.ID_Default;
            // Goes through the setter, which accepts the empty string, unlike the constructor's
            // direct write into the struct.
            this.Label = String.Empty;
        }

        /// <summary>
        /// Copies field by field through the setters, so each copied value raises its own
        /// PropertyChanged. The source's values are already within range, so nothing is altered in
        /// transit. Unlike SetPayloadData with isCopy set, this also copies the ID.
        /// </summary>
        public void SetValues(CTIMP017OutputLineGRAPHICEQ timp017outputlinegraphiceq)
        {
            this.GRAPHICEQ_ENABLE = timp017outputlinegraphiceq.GRAPHICEQ_ENABLE;
            this.GRAPHICEQ_GAIN_1 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_1;
            this.GRAPHICEQ_GAIN_2 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_2;
            this.GRAPHICEQ_GAIN_3 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_3;
            this.GRAPHICEQ_GAIN_4 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_4;
            this.GRAPHICEQ_GAIN_5 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_5;
            this.GRAPHICEQ_GAIN_6 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_6;
            this.GRAPHICEQ_GAIN_7 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_7;
            this.GRAPHICEQ_GAIN_8 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_8;
            this.GRAPHICEQ_GAIN_9 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_9;
            this.GRAPHICEQ_GAIN_10 = timp017outputlinegraphiceq.GRAPHICEQ_GAIN_10;
            this.ID = timp017outputlinegraphiceq.ID;
            this.Label = timp017outputlinegraphiceq.Label;
        }

        /// <summary>
        /// Value equality over the raw struct members, including ID and Label. The is test also
        /// accepts derived instances. Gains compare by decimal value, so 0.000 equals 0 even though
        /// the two format differently in the EPA strings.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return
                other is CTIMP017OutputLineGRAPHICEQ
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9
                && this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10 == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10
                && this._TIMP017OutputLineGRAPHICEQ.ID == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.ID
                && this._TIMP017OutputLineGRAPHICEQ.Label == ((CTIMP017OutputLineGRAPHICEQ)other)._TIMP017OutputLineGRAPHICEQ.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return
                this.IsValidGRAPHICEQ_ENABLE(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE)
                || this.IsValidGRAPHICEQ_GAIN_1(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1)
                || this.IsValidGRAPHICEQ_GAIN_2(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2)
                || this.IsValidGRAPHICEQ_GAIN_3(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3)
                || this.IsValidGRAPHICEQ_GAIN_4(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4)
                || this.IsValidGRAPHICEQ_GAIN_5(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5)
                || this.IsValidGRAPHICEQ_GAIN_6(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6)
                || this.IsValidGRAPHICEQ_GAIN_7(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7)
                || this.IsValidGRAPHICEQ_GAIN_8(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8)
                || this.IsValidGRAPHICEQ_GAIN_9(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9)
                || this.IsValidGRAPHICEQ_GAIN_10(this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10)
                || this.IsValidID(this._TIMP017OutputLineGRAPHICEQ.ID)
                || this.IsValidLabel(this._TIMP017OutputLineGRAPHICEQ.Label);
        }

        /// <summary>
        /// Builds a type 705 payload. Byte 0 holds the enable code. Each gain fills a 16-byte slot
        /// starting at 1, 17, 33 and so on up to 145, whose first 4 bytes are a single-precision
        /// float. The ID takes bytes 161 to 164, and the serialized label payload starts at 165.
        /// Returns false if any step throws, in which case the payload may be only partly filled.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean success = true;
            // Called before the try block, so the out parameter is assigned on every path, as C#
            // requires for out arguments.
            C1Packet.InitPayload(out payload, 705, 2);
            try
            {
                C1Packet.SPayload labelPayload;
                UInt32 iPayload = 0;
                // The 165 fixed bytes are 1 enable byte, ten 16-byte gain slots (160 bytes) and 4
                // ID bytes.
                UInt32 payloadSize = 165;
                // The label is packed as its own nested payload first, so its length is known
                // before the buffer is allocated.
                labelPayload = C1Packet.CreateStringPayload(_TIMP017OutputLineGRAPHICEQ.Label, 0);
                // For example, a label payload whose header reports 20 bytes makes the buffer 185
                // bytes long.
                payloadSize += labelPayload.Header.PayloadLength;
                // A new byte array is zero-filled, so the 12 bytes after each gain's float stay
                // zero.
                payload.Payload = new byte[payloadSize];
                payload.Payload[iPayload++] = _TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE;

                // The decimal is narrowed to a float, and BitConverter emits its 4 bytes in the
                // machine's byte order. SetPayloadData reads them back with BitConverter.ToSingle
                // under the same ordering.
                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1).CopyTo(payload.Payload, iPayload);
                // Advances by the full 16-byte slot, not by the 4 bytes written. SetPayloadData
                // skips by the same amount, so the two must change together.
                iPayload += 16;

                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2).CopyTo(payload.Payload, iPayload);
                iPayload += 16;

                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3).CopyTo(payload.Payload, iPayload);
                iPayload += 16;

                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4).CopyTo(payload.Payload, iPayload);
                iPayload += 16;

                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5).CopyTo(payload.Payload, iPayload);
                iPayload += 16;

                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6).CopyTo(payload.Payload, iPayload);
                iPayload += 16;

                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7).CopyTo(payload.Payload, iPayload);
                iPayload += 16;

                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8).CopyTo(payload.Payload, iPayload);
                iPayload += 16;

                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9).CopyTo(payload.Payload, iPayload);
                iPayload += 16;

                BitConverter.GetBytes((float)this._TIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10).CopyTo(payload.Payload, iPayload);
                iPayload += 16;

                // The ID follows the tenth slot at offset 161, written as a 4-byte unsigned
                // integer.
                BitConverter.GetBytes(_TIMP017OutputLineGRAPHICEQ.ID).CopyTo(payload.Payload, iPayload);
                iPayload += 4;
                // The label payload is copied last, at offset 165, into the room reserved from its
                // header length.
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, iPayload);
                iPayload += labelPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, including one from building or copying the label, becomes a false
                // return instead of propagating to the caller.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reverse of GetPayloadData: reads the same offsets and assigns through the setters, so
        /// stored values are clamped. With isCopy true, this instance keeps its own ID. With
        /// sendNotifications false, the per-property events are replaced by one event named
        /// TIMP017OutputLineGRAPHICEQ at the end.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, bool sendNotifications = true)
        {
            Boolean success = true;

            // Only payloads of type 705 are decoded. Any other type returns false and leaves every
            // field as it was.
            if (payload.Header.PayloadType == 705)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        // Mutes OnPropertyChanged for every setter call below, until it is
                        // restored after the label or in the catch.
                        this._SendNotification = false;
                    }
                    UInt32 iPayload = 0;
                    // Byte 0 is the enable code. The setter clamps it, so a received 9 is stored
                    // as 2.
                    this.GRAPHICEQ_ENABLE = payload.Payload[iPayload++];
                    // Reads the 4-byte float at offset 1 and converts it to decimal. A NaN or
                    // infinite float makes this conversion throw OverflowException, which the
                    // catch turns into false after earlier fields have already been set.
                    this.GRAPHICEQ_GAIN_1 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    // Skips the rest of the 16-byte slot, matching the stride GetPayloadData uses.
                    iPayload += 16;
                    this.GRAPHICEQ_GAIN_2 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    iPayload += 16;
                    this.GRAPHICEQ_GAIN_3 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    iPayload += 16;
                    this.GRAPHICEQ_GAIN_4 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    iPayload += 16;
                    this.GRAPHICEQ_GAIN_5 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    iPayload += 16;
                    this.GRAPHICEQ_GAIN_6 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    iPayload += 16;
                    this.GRAPHICEQ_GAIN_7 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    iPayload += 16;
                    this.GRAPHICEQ_GAIN_8 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    iPayload += 16;
                    this.GRAPHICEQ_GAIN_9 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    iPayload += 16;
                    this.GRAPHICEQ_GAIN_10 = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iPayload);
                    // After the tenth gain the offset is 161, where the ID starts.
                    iPayload += 16;
                    // When isCopy is true, the incoming ID is ignored, so applying another
                    // instance's packet leaves this instance's ID unchanged.
                    if (isCopy == false)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (Int32)iPayload);
                    }
                    // Advanced outside the if, so the label is found at offset 165 whether or not
                    // the ID was read.
                    iPayload += 4;
                    C1Packet.SPayload labelPayload;
                    // Decodes the nested label payload starting at offset 165. The index is passed
                    // by ref so the helper can move it.
                    labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iPayload);
                    // The label bytes are read as UTF-8. The setter ignores a result longer than
                    // 255 characters, so the old label stays while the rest of the packet is
                    // already applied.
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
                    if (sendNotifications == false)
                    {
                        // Notifications are restored before the aggregate event is raised;
                        // otherwise OnPropertyChanged would drop it.
                        this._SendNotification = true;
                        // This name matches no property, so a subscriber that tracks individual
                        // fields has to treat it as a sign that any of them may have changed.
                        this.OnPropertyChanged("TIMP017OutputLineGRAPHICEQ");
                    }
                }
                catch
                {
                    // Re-enables notifications even if the failure happened while they were muted.
                    // No aggregate event is raised on this path, and fields decoded before the
                    // error keep their new values.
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
        /// Builds a prefix from sub-block 6 and this instance's ID, then lets the overload append
        /// one line per setting. configString is appended to, not replaced.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning;
            // For example, with ID 42 the prefix is 6,42, including the trailing comma.
            configBeginning = String.Format("{0},{1},", ((ushort)6), this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends eleven lines: one for the enable code and one per gain. Each is the given
        /// beginning, then 6, the parameter number and the value, ending in CR LF. For example,
        /// GAIN_3 at its default under 6,42, gives 6,42,6,4,0.000. ID and Label are not written as
        /// parameter lines.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            String parameterBeginning;

            // Parameter 1 is the enable code, matching GRAPHICEQ_ENABLE_ParameterNumber. A byte
            // formats the same in any culture, so this line passes no format provider.
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)1));
            // Gains print with their stored decimal scale and the invariant culture. A default gain
            // prints as "0.000", while one loaded from a packet prints as "0".
            configString += String.Format("{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_ENABLE);
            // Parameters 2 to 11 follow in gain order. These numbers must agree with the
            // ParameterNumber statics and the cases of GetEPAMacroString.
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)2));
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_1);
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)3));
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_2);
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)4));
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_3);
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)5));
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_4);
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)6));
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_5);
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)7));
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_6);
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)8));
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_7);
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)9));
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_8);
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)10));
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_9);
            parameterBeginning = String.Format("{0}{1},{2},", configBeginning, ((UInt16)6), ((UInt16)11));
            // The last line is GAIN_10 as parameter 11. Nothing else is appended after its CR LF.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}\r\n", parameterBeginning, this.GRAPHICEQ_GAIN_10);
        }

        /// <summary>
        /// Overwrites configString, rather than appending, with sub-block 6 and the ID and no
        /// trailing comma. For example, ID 42 gives 6,42.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", ((ushort)6), this.ID);
        }

        /// <summary>
        /// Sets macrostring to the prefix, a comma and the value of the setting that
        /// parameterNumber selects within sub-block 6. Any other sub-block or parameter number
        /// leaves macrostring unchanged. For example, prefix M, sub-block 6, parameter 4 and GAIN_3
        /// equal to 5 give M,5.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String command;

            command = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 6 is the one this block uses in all of its EPA config strings.
            if (subBlockNumber == 6)
            {
                switch (parameterNumber)
                {
                    // The case numbers equal the ParameterNumber statics: 1 is the enable code,
                    // and 2 to 11 are gains 1 to 10.
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, this.GRAPHICEQ_ENABLE);
                        break;
                    case 2:
                        // Gains are formatted with the invariant culture, so the decimal separator
                        // is always a dot, whatever the machine's locale.
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_1);
                        break;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_2);
                        break;
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_3);
                        break;
                    case 5:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_4);
                        break;
                    case 6:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_5);
                        break;
                    case 7:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_6);
                        break;
                    case 8:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_7);
                        break;
                    case 9:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_8);
                        break;
                    case 10:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_9);
                        break;
                    case 11:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GRAPHICEQ_GAIN_10);
                        break;
                }
            }
        }

        /// <summary>
        /// Reports the total field width of the EPA command payload as text. The sum is 3 + 10 × 6
        /// + 0 = 63, so the result is always 63, whatever the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 nPayloadLength;
            nPayloadLength = (CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10_MaxParameterSize + CTIMP017OutputLineGRAPHICEQ.ID_MaxParameterSize);
            payloadLength = String.Format("{0}", nPayloadLength);
        }

        /// <summary>
        /// Appends the enable code and the ten gains in parameter order, each through
        /// C1Packet.ConvertNumberToString with its MaxParameterSize and the length of its current
        /// text. ID and Label are not included, and SetEPACommandPayload must read the fields back
        /// in this order with the same widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The text length comes from ToString with the current culture. For a gain stored as
            // 0.000, that length is 5.
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_ENABLE, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE_MaxParameterSize, this.GRAPHICEQ_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_1, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1_MaxParameterSize, this.GRAPHICEQ_GAIN_1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_2, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2_MaxParameterSize, this.GRAPHICEQ_GAIN_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_3, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3_MaxParameterSize, this.GRAPHICEQ_GAIN_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_4, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4_MaxParameterSize, this.GRAPHICEQ_GAIN_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_5, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5_MaxParameterSize, this.GRAPHICEQ_GAIN_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_6, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6_MaxParameterSize, this.GRAPHICEQ_GAIN_6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_7, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7_MaxParameterSize, this.GRAPHICEQ_GAIN_7.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_8, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8_MaxParameterSize, this.GRAPHICEQ_GAIN_8.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_9, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9_MaxParameterSize, this.GRAPHICEQ_GAIN_9.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_10, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10_MaxParameterSize, this.GRAPHICEQ_GAIN_10.ToString().Length);
        }

        /// <summary>
        /// Parses fields in the order GetEPACommandPayload writes them, with iPayload advancing
        /// across each width. There is no try/catch here, so a parse or conversion error propagates
        /// and leaves earlier fields already set.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int iPayload = 0;
            // The enable field is 3 wide and is converted to a byte before the setter clamps it.
            this.GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE_MaxParameterSize));
            // Each gain field is 6 wide, and the parsed number goes through the setter, so it ends
            // up within -12..12.
            this.GRAPHICEQ_GAIN_1 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1_MaxParameterSize);
            this.GRAPHICEQ_GAIN_2 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2_MaxParameterSize);
            this.GRAPHICEQ_GAIN_3 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3_MaxParameterSize);
            this.GRAPHICEQ_GAIN_4 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4_MaxParameterSize);
            this.GRAPHICEQ_GAIN_5 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5_MaxParameterSize);
            this.GRAPHICEQ_GAIN_6 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6_MaxParameterSize);
            this.GRAPHICEQ_GAIN_7 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7_MaxParameterSize);
            this.GRAPHICEQ_GAIN_8 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8_MaxParameterSize);
            this.GRAPHICEQ_GAIN_9 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9_MaxParameterSize);
            this.GRAPHICEQ_GAIN_10 = C1Packet.ConvertStringToNumber(payload, ref iPayload, CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10_MaxParameterSize);
        }
        #endregion  // Functions

        #region Protected
        /// <summary>
        /// Checks the range 0 to 2 and the step of 1. The maximum is accepted even when it is not
        /// on a step, so a range whose width is not a multiple of the increment still admits its
        /// top value.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_ENABLE(byte graphiceq_enable)
        {
            Boolean isValid = true;
            if (graphiceq_enable < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE_Min || graphiceq_enable > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE_Max)
            {
                isValid = false;
            }
            else if (
                (graphiceq_enable % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE_Increment != 0)
                && (graphiceq_enable != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// A range test on -12..12, then a step test on the integer part combined with the minimum.
        /// The cast to Int32 drops any fraction and the increment is 1, so the remainder is always
        /// zero and every in-range value passes, 3.5 included.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_1(decimal graphiceq_gain_1)
        {
            Boolean isValid = true;
            if (graphiceq_gain_1 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1_Min || graphiceq_gain_1 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_1 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1_Increment != 0)
                && (graphiceq_gain_1 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule as for GAIN_1, using GAIN_2's statics: -12 and 12 pass, while -12.5 fails the
        /// range test.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_2(decimal graphiceq_gain_2)
        {
            Boolean isValid = true;
            if (graphiceq_gain_2 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2_Min || graphiceq_gain_2 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_2 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2_Increment != 0)
                && (graphiceq_gain_2 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule for GAIN_3: 12.01 fails the range test, and 11.9 passes both tests.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_3(decimal graphiceq_gain_3)
        {
            Boolean isValid = true;
            if (graphiceq_gain_3 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3_Min || graphiceq_gain_3 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_3 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3_Increment != 0)
                && (graphiceq_gain_3 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule for GAIN_4. The setter calls it only after clamping, so there it returns true.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_4(decimal graphiceq_gain_4)
        {
            Boolean isValid = true;
            if (graphiceq_gain_4 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4_Min || graphiceq_gain_4 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_4 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4_Increment != 0)
                && (graphiceq_gain_4 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule for GAIN_5, with bounds -12 and 12 and a step of 1.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_5(decimal graphiceq_gain_5)
        {
            Boolean isValid = true;
            if (graphiceq_gain_5 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5_Min || graphiceq_gain_5 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_5 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5_Increment != 0)
                && (graphiceq_gain_5 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule for GAIN_6. Because of the explicit Max clause, the top value 12 is accepted
        /// even if a different increment ever left it off the step grid.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_6(decimal graphiceq_gain_6)
        {
            Boolean isValid = true;
            if (graphiceq_gain_6 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6_Min || graphiceq_gain_6 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_6 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6_Increment != 0)
                && (graphiceq_gain_6 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule for GAIN_7, using its own statics, so changing one gain's bounds affects only
        /// that gain's check.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_7(decimal graphiceq_gain_7)
        {
            Boolean isValid = true;
            if (graphiceq_gain_7 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7_Min || graphiceq_gain_7 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_7 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7_Increment != 0)
                && (graphiceq_gain_7 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule for GAIN_8.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_8(decimal graphiceq_gain_8)
        {
            Boolean isValid = true;
            if (graphiceq_gain_8 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8_Min || graphiceq_gain_8 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_8 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8_Increment != 0)
                && (graphiceq_gain_8 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule for GAIN_9.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_9(decimal graphiceq_gain_9)
        {
            Boolean isValid = true;
            if (graphiceq_gain_9 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9_Min || graphiceq_gain_9 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_9 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9_Increment != 0)
                && (graphiceq_gain_9 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule for GAIN_10, the last of the gain checks.
        /// </summary>
        protected Boolean IsValidGRAPHICEQ_GAIN_10(decimal graphiceq_gain_10)
        {
            Boolean isValid = true;
            if (graphiceq_gain_10 < CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10_Min || graphiceq_gain_10 > CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10_Max)
            {
                isValid = false;
            }
            else if (
                (((Int32)graphiceq_gain_10 - -CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10_Min) % CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10_Increment != 0)
                && (graphiceq_gain_10 != CTIMP017OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Any uint from 0 to ID_Max passes. A step of 1 divides every integer, and ID_Max is also
        /// accepted explicitly.
        /// </summary>
        protected Boolean IsValidID(uint id)
        {
            Boolean isValid = true;
            if (id < CTIMP017OutputLineGRAPHICEQ.ID_Min || id > CTIMP017OutputLineGRAPHICEQ.ID_Max)
            {
                isValid = false;
            }
            else if (
                (id % CTIMP017OutputLineGRAPHICEQ.ID_Increment != 0)
                && (id != CTIMP017OutputLineGRAPHICEQ.ID_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters. Only characters are counted, so a
        /// 255-character label can take more than 255 bytes once encoded as UTF-8.
        /// </summary>
        protected Boolean IsValidLabel(String label)
        {
            Boolean isValid = true;
            if (label == null || label.Length < CTIMP017OutputLineGRAPHICEQ.Label_Min || label.Length > CTIMP017OutputLineGRAPHICEQ.Label_Max)
            {
                isValid = false;
            }
            return isValid;
        }

        #region STIMP017OutputLineGRAPHICEQ
        /// <summary>
        /// Sequential layout with 1-byte packing and an automatic character set. The class reads
        /// and writes its members directly and serializes them by hand, field by field, in
        /// GetPayloadData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017OutputLineGRAPHICEQ
        {
            #region Properties
            #region GRAPHICEQ_ENABLE
            /// <summary>
            /// Holds the enable code as a single byte, which is also its size in the binary payload
            /// at offset 0.
            /// </summary>
            public byte GRAPHICEQ_ENABLE;
            #endregion  // GRAPHICEQ_ENABLE

            #region GRAPHICEQ_GAIN_1
            /// <summary>
            /// Stored as a decimal while the payload carries a float, so digits beyond a float's
            /// precision are lost on a round trip through GetPayloadData and SetPayloadData.
            /// </summary>
            public decimal GRAPHICEQ_GAIN_1;
            #endregion  // GRAPHICEQ_GAIN_1

            #region GRAPHICEQ_GAIN_2
            public decimal GRAPHICEQ_GAIN_2;
            #endregion  // GRAPHICEQ_GAIN_2

            #region GRAPHICEQ_GAIN_3
            public decimal GRAPHICEQ_GAIN_3;
            #endregion  // GRAPHICEQ_GAIN_3

            #region GRAPHICEQ_GAIN_4
            public decimal GRAPHICEQ_GAIN_4;
            #endregion  // GRAPHICEQ_GAIN_4

            #region GRAPHICEQ_GAIN_5
            public decimal GRAPHICEQ_GAIN_5;
            #endregion  // GRAPHICEQ_GAIN_5

            #region GRAPHICEQ_GAIN_6
            public decimal GRAPHICEQ_GAIN_6;
            #endregion  // GRAPHICEQ_GAIN_6

            #region GRAPHICEQ_GAIN_7
            public decimal GRAPHICEQ_GAIN_7;
            #endregion  // GRAPHICEQ_GAIN_7

            #region GRAPHICEQ_GAIN_8
            public decimal GRAPHICEQ_GAIN_8;
            #endregion  // GRAPHICEQ_GAIN_8

            #region GRAPHICEQ_GAIN_9
            public decimal GRAPHICEQ_GAIN_9;
            #endregion  // GRAPHICEQ_GAIN_9

            #region GRAPHICEQ_GAIN_10
            public decimal GRAPHICEQ_GAIN_10;
            #endregion  // GRAPHICEQ_GAIN_10

            #region ID
            /// <summary>
            /// Written as 4 bytes at payload offset 161.
            /// </summary>
            public uint ID;
            #endregion  // ID

            #region Label
            /// <summary>
            /// Null only in the zeroed struct, before the constructor's first line runs. After that
            /// the setter keeps it non-null.
            /// </summary>
            public String Label;
            #endregion  // Label
            #endregion  // Properties
        }
        #endregion

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are not muted
        /// by SetPayloadData. Handlers run synchronously on the thread that called the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (null != this.PropertyChanged && this._SendNotification == true)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        ~CTIMP017OutputLineGRAPHICEQ()
        {
        }
        #endregion  // Protected
    }
}
