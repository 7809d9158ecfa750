/*
 * Holds one block's settings in a private struct: an enable byte, ten gain values documented as
 * dB, an ID and a label. Each value is exposed as a property whose setter clamps to static Min/Max
 * limits, validates, stores and raises PropertyChanged. The same state is converted to and from
 * three external forms: a binary packet payload of type 675 (GetPayloadData and SetPayloadData),
 * text lines for the EPA configuration and macro strings, and a fixed-width EPA command payload
 * string. Apart from the constructor's first Label assignment, every write goes through the
 * property setters, so clamping and notification apply whether a value comes from a caller, a
 * copy, a packet or a command string. The _SendNotification flag lets SetPayloadData store many
 * fields and then raise a single notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	public class CTIMP013OutputLineGRAPHICEQ : INotifyPropertyChanged
	{
        /// <summary>
        /// Sequential layout with one-byte packing fixes the field order if the struct is ever
        /// marshaled. In this file its fields are only read and written directly, and
        /// GetPayloadData builds the binary payload by hand field by field rather than by copying
        /// this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013OutputLineGRAPHICEQ
		{
			public byte GRAPHICEQ_ENABLE; // ENABLE
			public decimal GRAPHICEQ_GAIN_1; // GAIN_1
			public decimal GRAPHICEQ_GAIN_2; // GAIN_2
			public decimal GRAPHICEQ_GAIN_3; // GAIN_3
			public decimal GRAPHICEQ_GAIN_4; // GAIN_4
			public decimal GRAPHICEQ_GAIN_5; // GAIN_5
			public decimal GRAPHICEQ_GAIN_6; // GAIN_6
			public decimal GRAPHICEQ_GAIN_7; // GAIN_7
			public decimal GRAPHICEQ_GAIN_8; // GAIN_8
			public decimal GRAPHICEQ_GAIN_9; // GAIN_9
			public decimal GRAPHICEQ_GAIN_10; // GAIN_10
			/// <summary>
			/// ID is not one of the numbered EPA parameters. It is the second element of each EPA
			/// config line and is carried in the binary payload after the ten gain slots.
			/// </summary>
			public uint ID; 
			/// <summary>
			/// A new struct holds null here until it is assigned; the default constructor sets it
			/// to an empty string before anything else runs.
			/// </summary>
			public string Label;
		}

        #region Constructors
		/// <summary>
		/// Every instance, including one made by the copy constructor, passes through here first,
		/// so defaults are always applied before any other values.
		/// </summary>
		public CTIMP013OutputLineGRAPHICEQ()
		{
            // Label is set straight on the struct, bypassing the setter and its event, so it is
            // non-null even if an override of the virtual SetDefaultValues skips Label. Such an
            // override runs before a derived class's constructor body, so it cannot rely on fields
            // that body initializes.
            _TIMP013OutputLineGRAPHICEQ.Label = string.Empty;
            // The defaults go through the property setters, so each one is clamped and an event is
            // attempted, but no handler can be attached yet during construction, so none is
            // delivered.
            SetDefaultValues();
        }

		public CTIMP013OutputLineGRAPHICEQ(CTIMP013OutputLineGRAPHICEQ timp013outputlinegraphiceq)
            : this()
        {
            // Runs after this() has applied the defaults and then overwrites every field, ID and
            // Label included, through the setters. A null source throws NullReferenceException
            // before any field of this instance changes.
            SetValues(timp013outputlinegraphiceq);
        }

        ~CTIMP013OutputLineGRAPHICEQ()
        {

        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Transmits:  false = Disable, true = Enable
        /// </summary>
        public byte GRAPHICEQ_ENABLE
        {
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE; }
            set
            {
                // The setter clamps first and validates second. With Min 0 and Max 2, assigning 5
                // becomes 2 and is stored. A clamped byte is always in range and every byte is a
                // multiple of the increment 1, so IsValidGRAPHICEQ_ENABLE accepts every clamped
                // value and an assignment always stores something.
                byte tempValue = value;
                if (tempValue > GRAPHICEQ_ENABLE_Max)
                {
                    tempValue = GRAPHICEQ_ENABLE_Max;
                }
                if (tempValue < GRAPHICEQ_ENABLE_Min)
                {
                    tempValue = GRAPHICEQ_ENABLE_Min;
                }
                if (IsValidGRAPHICEQ_ENABLE(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE = tempValue;
                    // The event fires on every accepted assignment, even when the new value equals
                    // the old one, so listeners may see repeated notifications for the same value.
                    this.OnPropertyChanged("GRAPHICEQ_ENABLE");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_1
        {
            // GAIN_1 is parameter number 2 and property ID 183. In the binary payload it occupies
            // the 16-byte slot at offset 1. In GetEPAConfigString it is the line with parameter 2,
            // and in GetEPAMacroString it is case 2.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1; }
            set
            {
                // Uses the same clamp-then-validate pattern as GRAPHICEQ_ENABLE with limits -12 to
                // 12: assigning 15 stores 12.000 and assigning -20 stores -12.000. Fractional
                // values inside the range, such as 3.5, are stored unchanged, because the validity
                // check truncates before testing the step (see IsValidGRAPHICEQ_GAIN_1).
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_1_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_1_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_1_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_1_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_1(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_1");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_2
        {
            // GAIN_2 is parameter 3 and property ID 184, and its 16-byte payload slot starts at
            // offset 17. Its setter follows the GAIN_1 pattern with the same -12 to 12 limits.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2; }
            set
            {
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_2_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_2_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_2_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_2_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_2(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_2");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_3
        {
            // GAIN_3 is parameter 3 + 1 = 4 and property ID 185, with its payload slot at offset
            // 33 (1 + 2 × 16). Clamping and validation match GAIN_1.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3; }
            set
            {
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_3_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_3_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_3_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_3_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_3(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_3");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_4
        {
            // GAIN_4 is parameter 5 and property ID 186. Its payload slot starts at offset 49, and
            // it is case 5 in GetEPAMacroString.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4; }
            set
            {
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_4_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_4_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_4_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_4_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_4(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_4");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_5
        {
            // GAIN_5 is parameter 6 and property ID 187, with its payload slot at offset 65. It is
            // the sixth EPA config line after the enable line's prefix.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5; }
            set
            {
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_5_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_5_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_5_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_5_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_5(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_5");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_6
        {
            // GAIN_6 is parameter 7 and property ID 188, with its payload slot at offset 81. Note
            // that it is case 7, not case 6, in GetEPAMacroString, because the enable byte takes
            // parameter 1.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6; }
            set
            {
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_6_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_6_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_6_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_6_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_6(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_6");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_7
        {
            // GAIN_7 is parameter 8 and property ID 189, with its payload slot at offset 97.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7; }
            set
            {
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_7_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_7_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_7_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_7_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_7(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_7");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_8
        {
            // GAIN_8 is parameter 9 and property ID 190, with its payload slot at offset 113.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8; }
            set
            {
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_8_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_8_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_8_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_8_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_8(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_8");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_9
        {
            // GAIN_9 is parameter 10 and property ID 191, with its payload slot at offset 129.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9; }
            set
            {
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_9_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_9_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_9_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_9_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_9(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_9");
                }
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public decimal GRAPHICEQ_GAIN_10
        {
            // GAIN_10 is parameter 11 and property ID 192. Its payload slot at offset 145 is the
            // last gain slot, ending at offset 161 where ID begins.
            get { return _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10; }
            set
            {
                decimal tempValue = value;
                if (tempValue > GRAPHICEQ_GAIN_10_Max)
                {
                    tempValue = GRAPHICEQ_GAIN_10_Max;
                }
                if (tempValue < GRAPHICEQ_GAIN_10_Min)
                {
                    tempValue = GRAPHICEQ_GAIN_10_Min;
                }
                if (IsValidGRAPHICEQ_GAIN_10(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10 = tempValue;
                    this.OnPropertyChanged("GRAPHICEQ_GAIN_10");
                }
            }
        }
		public uint ID
        {
            // ID is written into the binary payload at offset 161, after the enable byte and the
            // ten 16-byte gain slots, and it forms the second field of every EPA config line.
            get { return _TIMP013OutputLineGRAPHICEQ.ID; }
            set
            {
                // ID is clamped to 0..ID_Max, so a value above ID_Max, such as uint.MaxValue, is
                // stored as ID_Max. Because the increment is 1, every clamped value passes
                // IsValidID.
                uint tempValue = value;
                if (tempValue > ID_Max)
                {
                    tempValue = ID_Max;
                }
                if (tempValue < ID_Min)
                {
                    tempValue = ID_Min;
                }
                if (IsValidID(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.ID = tempValue;
                    this.OnPropertyChanged("ID");
                }
            }
        }

		public string Label
        {
            get { return _TIMP013OutputLineGRAPHICEQ.Label; }
            set
            {
                // Label is not clamped or truncated. A null string, or one longer than Label_Max
                // (255) characters, is rejected silently: the previous value stays and no event is
                // raised. The empty string is accepted.
                string tempValue = value;
                if (IsValidLabel(tempValue))
                {
                    _TIMP013OutputLineGRAPHICEQ.Label = tempValue;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        #endregion Properties

        #region Public Static Properties
        /// <summary>
        /// Transmits:  false = Disable, true = Enable
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Max
        {
            get
            {
                // Upper clamp for the enable byte. The values 0, 1 and 2 are all accepted by the
                // setter and by IsValidGRAPHICEQ_ENABLE.
                return 2;
            }
        }

        /// <summary>
        /// Transmits:  false = Disable, true = Enable
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Transmits:  false = Disable, true = Enable
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Transmits:  false = Disable, true = Enable
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Increment
        {
            get
            {
                // Step used by IsValidGRAPHICEQ_ENABLE. With a step of 1 the modulo test never
                // rejects a byte.
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  false = Disable, true = Enable
        /// </summary>
        public static byte GRAPHICEQ_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  false = Disable, true = Enable
        /// </summary>
        public static bool GRAPHICEQ_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  false = Disable, true = Enable
        /// </summary>
        public static uint GRAPHICEQ_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_ENABLE
        /// </summary>
        public static string GRAPHICEQ_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_ENABLE
        /// </summary>
        public static uint GRAPHICEQ_ENABLE_ParameterNumber
        {
            get
            {
                // Parameter 1 is the number hard-coded for the enable line in GetEPAConfigString
                // and for case 1 in GetEPAMacroString; keep those in step if this changes.
                return 1;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_ENABLE
        /// </summary>
        public static uint GRAPHICEQ_ENABLE_MaxParameterSize
        {
            get
            {
                // Width budget for the enable field. GetEPAPayloadLength adds it, and
                // GetEPACommandPayload and SetEPACommandPayload pass it as the field size, so both
                // sides must agree on it.
                return 3;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_ENABLE
        /// </summary>
        public static uint GRAPHICEQ_ENABLE_PropertyID
        {
            get
            {
                // The ten gain property IDs continue consecutively from this one, 183 through 192.
                return 182;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_1_Max
        {
            get
            {
                // The M suffix makes this a decimal literal that keeps its three-digit scale. A
                // gain clamped to this value is therefore formatted as "12.000" by the EPA string
                // methods.
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_1_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_1_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_1_Increment
        {
            get
            {
                // Step for the gain validity test. See IsValidGRAPHICEQ_GAIN_1 for why a step of 1
                // does not reject fractional gains.
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_1_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_1_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_1_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_1
        /// </summary>
        public static string GRAPHICEQ_GAIN_1_Description
        {
            get
            {
                return "GAIN_1";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_1
        /// </summary>
        public static uint GRAPHICEQ_GAIN_1_ParameterNumber
        {
            get
            {
                // Matches the parameter number 2 used for GAIN_1 in GetEPAConfigString and in case
                // 2 of GetEPAMacroString.
                return 2;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_1
        /// </summary>
        public static uint GRAPHICEQ_GAIN_1_MaxParameterSize
        {
            get
            {
                // Each gain reserves 6 characters in the EPA command payload. Ten gains at 6 plus
                // the enable byte's 3 give the 63 that GetEPAPayloadLength reports.
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_1
        /// </summary>
        public static uint GRAPHICEQ_GAIN_1_PropertyID
        {
            get
            {
                return 183;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_2_Max
        {
            get
            {
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_2_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_2_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_2_Increment
        {
            get
            {
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_2_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_2_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_2_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_2
        /// </summary>
        public static string GRAPHICEQ_GAIN_2_Description
        {
            get
            {
                return "GAIN_2";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_2
        /// </summary>
        public static uint GRAPHICEQ_GAIN_2_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_2
        /// </summary>
        public static uint GRAPHICEQ_GAIN_2_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_2
        /// </summary>
        public static uint GRAPHICEQ_GAIN_2_PropertyID
        {
            get
            {
                return 184;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_3_Max
        {
            get
            {
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_3_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_3_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_3_Increment
        {
            get
            {
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_3_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_3_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_3_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_3
        /// </summary>
        public static string GRAPHICEQ_GAIN_3_Description
        {
            get
            {
                return "GAIN_3";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_3
        /// </summary>
        public static uint GRAPHICEQ_GAIN_3_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_3
        /// </summary>
        public static uint GRAPHICEQ_GAIN_3_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_3
        /// </summary>
        public static uint GRAPHICEQ_GAIN_3_PropertyID
        {
            get
            {
                return 185;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_4_Max
        {
            get
            {
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_4_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_4_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_4_Increment
        {
            get
            {
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_4_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_4_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_4_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_4
        /// </summary>
        public static string GRAPHICEQ_GAIN_4_Description
        {
            get
            {
                return "GAIN_4";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_4
        /// </summary>
        public static uint GRAPHICEQ_GAIN_4_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_4
        /// </summary>
        public static uint GRAPHICEQ_GAIN_4_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_4
        /// </summary>
        public static uint GRAPHICEQ_GAIN_4_PropertyID
        {
            get
            {
                return 186;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_5_Max
        {
            get
            {
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_5_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_5_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_5_Increment
        {
            get
            {
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_5_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_5_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_5_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_5
        /// </summary>
        public static string GRAPHICEQ_GAIN_5_Description
        {
            get
            {
                return "GAIN_5";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_5
        /// </summary>
        public static uint GRAPHICEQ_GAIN_5_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_5
        /// </summary>
        public static uint GRAPHICEQ_GAIN_5_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_5
        /// </summary>
        public static uint GRAPHICEQ_GAIN_5_PropertyID
        {
            get
            {
                return 187;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_6_Max
        {
            get
            {
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_6_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_6_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_6_Increment
        {
            get
            {
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_6_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_6_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_6_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_6
        /// </summary>
        public static string GRAPHICEQ_GAIN_6_Description
        {
            get
            {
                return "GAIN_6";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_6
        /// </summary>
        public static uint GRAPHICEQ_GAIN_6_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_6
        /// </summary>
        public static uint GRAPHICEQ_GAIN_6_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_6
        /// </summary>
        public static uint GRAPHICEQ_GAIN_6_PropertyID
        {
            get
            {
                return 188;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_7_Max
        {
            get
            {
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_7_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_7_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_7_Increment
        {
            get
            {
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_7_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_7_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_7_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_7
        /// </summary>
        public static string GRAPHICEQ_GAIN_7_Description
        {
            get
            {
                return "GAIN_7";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_7
        /// </summary>
        public static uint GRAPHICEQ_GAIN_7_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_7
        /// </summary>
        public static uint GRAPHICEQ_GAIN_7_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_7
        /// </summary>
        public static uint GRAPHICEQ_GAIN_7_PropertyID
        {
            get
            {
                return 189;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_8_Max
        {
            get
            {
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_8_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_8_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_8_Increment
        {
            get
            {
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_8_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_8_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_8_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_8
        /// </summary>
        public static string GRAPHICEQ_GAIN_8_Description
        {
            get
            {
                return "GAIN_8";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_8
        /// </summary>
        public static uint GRAPHICEQ_GAIN_8_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_8
        /// </summary>
        public static uint GRAPHICEQ_GAIN_8_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_8
        /// </summary>
        public static uint GRAPHICEQ_GAIN_8_PropertyID
        {
            get
            {
                return 190;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_9_Max
        {
            get
            {
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_9_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_9_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_9_Increment
        {
            get
            {
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_9_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_9_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_9_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_9
        /// </summary>
        public static string GRAPHICEQ_GAIN_9_Description
        {
            get
            {
                return "GAIN_9";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_9
        /// </summary>
        public static uint GRAPHICEQ_GAIN_9_ParameterNumber
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_9
        /// </summary>
        public static uint GRAPHICEQ_GAIN_9_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_9
        /// </summary>
        public static uint GRAPHICEQ_GAIN_9_PropertyID
        {
            get
            {
                return 191;
            }
        }
        
        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_10_Max
        {
            get
            {
                return 12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_10_Min
        {
            get
            {
                return -12.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_10_Default
        {
            get
            {
                return 0.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static decimal GRAPHICEQ_GAIN_10_Increment
        {
            get
            {
                return 1.000M;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static byte GRAPHICEQ_GAIN_10_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static bool GRAPHICEQ_GAIN_10_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Transmits:  Gain dB
        /// </summary>
        public static uint GRAPHICEQ_GAIN_10_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description for:  GRAPHICEQ_GAIN_10
        /// </summary>
        public static string GRAPHICEQ_GAIN_10_Description
        {
            get
            {
                return "GAIN_10";
            }
        }

        /// <summary>
        /// Parameter Number for: GRAPHICEQ_GAIN_10
        /// </summary>
        public static uint GRAPHICEQ_GAIN_10_ParameterNumber
        {
            get
            {
                return 11;
            }
        }

        /// <summary>
        /// Parameter Max Length for: GRAPHICEQ_GAIN_10
        /// </summary>
        public static uint GRAPHICEQ_GAIN_10_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter Protocol Type for: GRAPHICEQ_GAIN_10
        /// </summary>
        public static uint GRAPHICEQ_GAIN_10_PropertyID
        {
            get
            {
                return 192;
            }
        }
        
		public static uint ID_Max
		{
			get
			{
				// Upper clamp for ID, used by both the ID setter and IsValidID.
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
				// ID has parameter number 0 and, below, a size of 0, so it adds nothing to
				// GetEPAPayloadLength and is not part of the command payload strings.
				return 0;
			}
		}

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

		public static uint Label_Max
		{
			get
			{
				// Maximum Label length in characters, compared with string.Length in IsValidLabel.
				// It does not bound the UTF-8 byte count, which can be larger for non-ASCII text.
				return 255;
			}
		}

		public static uint Label_Min
		{
			get
			{
				// With a minimum of 0, the empty string is a valid label.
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
		#endregion Public Static Properties

        #region Public Methods
        /// <summary>
        /// Sets all the values to default values.
        /// </summary>
		public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so each reset raises its own PropertyChanged event, 13
            // in all, when a handler is attached and notifications are on. The numeric literals
            // equal the corresponding _Default properties.
            this.GRAPHICEQ_ENABLE = 0;
            this.GRAPHICEQ_GAIN_1 = 0.000M;
            this.GRAPHICEQ_GAIN_2 = 0.000M;
            this.GRAPHICEQ_GAIN_3 = 0.000M;
            this.GRAPHICEQ_GAIN_4 = 0.000M;
            this.GRAPHICEQ_GAIN_5 = 0.000M;
            this.GRAPHICEQ_GAIN_6 = 0.000M;
            this.GRAPHICEQ_GAIN_7 = 0.000M;
            this.GRAPHICEQ_GAIN_8 = 0.000M;
            this.GRAPHICEQ_GAIN_9 = 0.000M;
            this.GRAPHICEQ_GAIN_10 = 0.000M;
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Sets all the properties from another CTIMP013OutputLineGRAPHICEQ class.
        /// </summary>
        /// <param name="timp013outputlinegraphiceq">Class to copy from.</param>
		public void SetValues(CTIMP013OutputLineGRAPHICEQ timp013outputlinegraphiceq)
        {
            // Copies through the setters, so each value is re-clamped and re-validated and raises
            // its own event. ID is always copied here, unlike SetPayloadData with isCopy set. A
            // null argument throws NullReferenceException at this first line, before anything is
            // changed.
            this.GRAPHICEQ_ENABLE = timp013outputlinegraphiceq.GRAPHICEQ_ENABLE; // ENABLE
			this.GRAPHICEQ_GAIN_1 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_1; // GAIN_1
			this.GRAPHICEQ_GAIN_2 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_2; // GAIN_2
			this.GRAPHICEQ_GAIN_3 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_3; // GAIN_3
			this.GRAPHICEQ_GAIN_4 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_4; // GAIN_4
			this.GRAPHICEQ_GAIN_5 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_5; // GAIN_5
			this.GRAPHICEQ_GAIN_6 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_6; // GAIN_6
			this.GRAPHICEQ_GAIN_7 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_7; // GAIN_7
			this.GRAPHICEQ_GAIN_8 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_8; // GAIN_8
			this.GRAPHICEQ_GAIN_9 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_9; // GAIN_9
			this.GRAPHICEQ_GAIN_10 = timp013outputlinegraphiceq.GRAPHICEQ_GAIN_10; // GAIN_10
			this.ID = timp013outputlinegraphiceq.ID;
            this.Label = timp013outputlinegraphiceq.Label;
        }

        /// <summary>
        /// Test the classes for equivalence.
        /// </summary>
        /// <param name="other">Object to test.</param>
        /// <returns>True if Equal.</returns>
        public override bool Equals(object other)
        {
            // The is test also returns false for null, so Equals(null) never throws.
            if (!(other is CTIMP013OutputLineGRAPHICEQ))
            {
                return false;
            }
            // Compares the stored struct fields directly, so no property logic runs. Decimals
            // compare by value, so 0.000M equals 0M. Label uses string ==, an ordinal,
            // case-sensitive comparison.
            return (
                (this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE) && // ENABLE
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1) && // GAIN_1
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2) && // GAIN_2
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3) && // GAIN_3
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4) && // GAIN_4
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5) && // GAIN_5
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6) && // GAIN_6
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7) && // GAIN_7
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8) && // GAIN_8
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9) && // GAIN_9
				(this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10 == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10) && // GAIN_10
				(this._TIMP013OutputLineGRAPHICEQ.ID == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.ID) &&
				(this._TIMP013OutputLineGRAPHICEQ.Label == ((CTIMP013OutputLineGRAPHICEQ)other)._TIMP013OutputLineGRAPHICEQ.Label)
                );
        }

        /// <summary>
        /// Returns the hash code.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Tests that all the properties have valid values.
        /// </summary>
        /// <returns>True if valid.</returns>
        public virtual bool IsValid()
        {
            return 

			IsValidGRAPHICEQ_ENABLE(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE) || // ENABLE
			IsValidGRAPHICEQ_GAIN_1(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1) || // GAIN_1
			IsValidGRAPHICEQ_GAIN_2(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2) || // GAIN_2
			IsValidGRAPHICEQ_GAIN_3(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3) || // GAIN_3
			IsValidGRAPHICEQ_GAIN_4(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4) || // GAIN_4
			IsValidGRAPHICEQ_GAIN_5(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5) || // GAIN_5
			IsValidGRAPHICEQ_GAIN_6(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6) || // GAIN_6
			IsValidGRAPHICEQ_GAIN_7(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7) || // GAIN_7
			IsValidGRAPHICEQ_GAIN_8(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8) || // GAIN_8
			IsValidGRAPHICEQ_GAIN_9(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9) || // GAIN_9
			IsValidGRAPHICEQ_GAIN_10(_TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10) || // GAIN_10
			IsValidID(_TIMP013OutputLineGRAPHICEQ.ID) ||
			IsValidLabel(_TIMP013OutputLineGRAPHICEQ.Label) ;
        }

        /// <summary>
        /// Gets the packet payload.
        /// </summary>
        /// <param name="payload">Payload.</param>
        /// <returns>True if valid.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool valid = true;
            // 675 is the payload type SetPayloadData checks for, so a payload produced here can be
            // read back by it.
            C1Packet.InitPayload(out payload, 675, 2);
            try
            {
                // The label is wrapped in its own nested payload first, because its encoded length
                // is needed to size the outer byte array below.
                C1Packet.SPayload label_payload = C1Packet.CreateStringPayload(this._TIMP013OutputLineGRAPHICEQ.Label, 0);

                int location = 0;
                // The size is 1 + 10 × 16 + 4 + the label length, since each gain is given
                // sizeof(decimal) = 16 bytes. With a 10-byte label payload the array is 175 bytes:
                // ENABLE at offset 0, GAIN_1 at 1, GAIN_10 at 145, ID at 161 and the label at 165.
                int payloadlen = (sizeof(byte) + (sizeof(decimal) * 10) + sizeof(uint) + (int)label_payload.Header.PayloadLength);
                payload.Payload = new byte[payloadlen];
                // The enable byte is copied as is, and the postfix increment moves the cursor to
                // offset 1 for the first gain.
                payload.Payload[location++] = this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE; // ENABLE
                // Each gain is converted to a 4-byte float and written at the start of its 16-byte
                // slot, and the other 12 bytes stay zero. The float conversion rounds values that
                // float cannot represent exactly, such as 0.1. BitConverter uses the machine's
                // byte order, and SetPayloadData reads with the same assumption.
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1).CopyTo(payload.Payload, location); // GAIN_1
				// The cursor advances by 16, not 4, matching the stride SetPayloadData uses when
				// reading.
				location += sizeof(decimal);
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2).CopyTo(payload.Payload, location); // GAIN_2
				location += sizeof(decimal);
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3).CopyTo(payload.Payload, location); // GAIN_3
				location += sizeof(decimal);
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4).CopyTo(payload.Payload, location); // GAIN_4
				location += sizeof(decimal);
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5).CopyTo(payload.Payload, location); // GAIN_5
				location += sizeof(decimal);
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6).CopyTo(payload.Payload, location); // GAIN_6
				location += sizeof(decimal);
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7).CopyTo(payload.Payload, location); // GAIN_7
				location += sizeof(decimal);
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8).CopyTo(payload.Payload, location); // GAIN_8
				location += sizeof(decimal);
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9).CopyTo(payload.Payload, location); // GAIN_9
				location += sizeof(decimal);
                BitConverter.GetBytes((float)this._TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10).CopyTo(payload.Payload, location); // GAIN_10
				location += sizeof(decimal);
                // ID is written as 4 bytes directly after the last gain slot.
                BitConverter.GetBytes(this._TIMP013OutputLineGRAPHICEQ.ID).CopyTo(payload.Payload, location);
				location += sizeof(uint);
                // The serialized label payload fills the tail of the array. SetPayloadData unpacks
                // it with C1Packet.ByteArrayToPayload.
                C1Packet.PayloadToByteArray(label_payload).CopyTo(payload.Payload, location);
                location += ((int)label_payload.Header.PayloadLength);

                // Called only after the byte array is fully filled, so the header is derived from
                // the final contents.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building leaves payload partly filled and returns false, so
                // callers must check the return value before using payload.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Set the packet payload.
        /// </summary>
        /// <param name="payload">Payload.</param>
        /// <param name="isCopy">True if loading from a saved file, false if from the EPA device.</param>
        /// <returns>True if valid.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool valid = true;
            // Only type 675, the type GetPayloadData produces, is decoded. Any other type returns
            // false without touching the fields.
            if (payload.Header.PayloadType == 675)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // While the flag is false, each setter below stores its value without
                        // raising PropertyChanged. One summary event is raised at the end instead.
                        _SendNotification = false;
                    }
                    // The cursor follows GetPayloadData's layout: one byte, ten 16-byte gain slots
                    // each read as a 4-byte float, a 4-byte ID, then the nested label.
                    uint location = 0;
                    this.GRAPHICEQ_ENABLE = payload.Payload[location++]; // ENABLE
                    // Each float is converted to decimal and then clamped by the setter, so a
                    // stored 20.0 arrives as 12.000. A NaN or infinite float makes the decimal
                    // conversion throw OverflowException, which the catch below turns into a false
                    // result.
                    this.GRAPHICEQ_GAIN_1 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_1
					location += sizeof(decimal);
                    this.GRAPHICEQ_GAIN_2 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_2
					location += sizeof(decimal);
                    this.GRAPHICEQ_GAIN_3 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_3
					location += sizeof(decimal);
                    this.GRAPHICEQ_GAIN_4 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_4
					location += sizeof(decimal);
                    this.GRAPHICEQ_GAIN_5 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_5
					location += sizeof(decimal);
                    this.GRAPHICEQ_GAIN_6 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_6
					location += sizeof(decimal);
                    this.GRAPHICEQ_GAIN_7 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_7
					location += sizeof(decimal);
                    this.GRAPHICEQ_GAIN_8 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_8
					location += sizeof(decimal);
                    this.GRAPHICEQ_GAIN_9 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_9
					location += sizeof(decimal);
                    this.GRAPHICEQ_GAIN_10 = (decimal)BitConverter.ToSingle(payload.Payload, (int)location); // GAIN_10
					location += sizeof(decimal);
                    // With isCopy true, the ID bytes are skipped but the cursor still moves past
                    // them, so the label is found at the same offset either way and the instance
                    // keeps its own ID.
                    if (!isCopy)
                    {
					    this.ID = BitConverter.ToUInt32(payload.Payload, (int)location);
                    }
					location += sizeof(uint);
                    // location is passed by reference so the call can move it past the label. The
                    // bytes of the nested payload are then decoded as UTF-8.
                    C1Packet.SPayload label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref location);
                    // If the decoded label is longer than 255 characters, the setter rejects it
                    // and the old label stays, yet the method still returns true.
                    this.Label = Encoding.UTF8.GetString(label_payload.Payload);
                    if (!sendNotifications)
                    {
                        // The flag must be re-enabled before the summary event, because
                        // OnPropertyChanged checks it. The name passed matches none of the
                        // property names, so listeners receive it as one change for the whole
                        // block rather than per field.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013OutputLineGRAPHICEQ");
                    }
                }
                catch
                {
                    // Restores notifications whether or not they were suppressed. Fields assigned
                    // before the failure keep their new values, and no summary event is raised.
                    _SendNotification = true;
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }
            return valid;
        }

        #region Base EPA commands
        /// <summary>
        /// Gets the EPA configuration string.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the number 6 followed by this block's ID; for ID 3 it is "6,3,".
            string configBeginning = string.Format("{0},{1},", 6, this.ID);
            // Delegates so that callers can supply a different prefix through the overload below
            // while the per-parameter lines stay the same.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the EPA configuration string.
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, then 6, the parameter number and the value, ending in CRLF.
            // With prefix "6,3," and the enable byte 1, the first line is "6,3,6,1,1". Lines are
            // appended, so text already in configString is kept.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 1, this.GRAPHICEQ_ENABLE);
            // Gains use the invariant culture so the decimal separator is always a period. A
            // decimal keeps its scale, so the default 0.000M prints as "0.000", not "0". Parameter
            // numbers 2 to 11 match GAIN_1 to GAIN_10.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 2, this.GRAPHICEQ_GAIN_1);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 3, this.GRAPHICEQ_GAIN_2);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 4, this.GRAPHICEQ_GAIN_3);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 5, this.GRAPHICEQ_GAIN_4);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 6, this.GRAPHICEQ_GAIN_5);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 7, this.GRAPHICEQ_GAIN_6);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 8, this.GRAPHICEQ_GAIN_7);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 9, this.GRAPHICEQ_GAIN_8);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 10, this.GRAPHICEQ_GAIN_9);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 11, this.GRAPHICEQ_GAIN_10);
        }

        /// <summary>
        /// Gets the EPA group configuration part.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config and command methods, this assigns rather than appends, replacing
            // whatever configString held. For ID 3 the result is "6,3", with no trailing comma or
            // newline.
            configString = string.Format("{0},{1}", 6, this.ID);
        }

        /// <summary>
        /// Gets the EPA macro string.
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefixstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 6 is handled. For any other sub-block, and for parameter numbers
            // outside 1 to 11 (the default case), macrostring is left exactly as the caller passed
            // it.
            if (subBlockNumber == 6)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The result is the prefix, a comma and the value; for prefix "P" and
                        // enable byte 1 it is "P,1". The sub-block and parameter numbers select
                        // the value but do not appear in the result.
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            this.GRAPHICEQ_ENABLE);
                        break;
                    case 2:
                        // Gain cases use the invariant culture so the value is written with a
                        // period as the decimal separator whatever the machine's locale; -12.000M
                        // becomes "P,-12.000".
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_1);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_2);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_3);
                        break;
                    case 5:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_4);
                        break;
                    case 6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_5);
                        break;
                    case 7:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_6);
                        break;
                    case 8:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_7);
                        break;
                    case 9:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_8);
                        break;
                    case 10:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_9);
                        break;
                    case 11:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                            prefix,
                            this.GRAPHICEQ_GAIN_10);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the theoretical payload length.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the per-field size budgets: 3 for the enable byte, 6 for each of the ten gains
            // and 0 for ID, giving 63. The Label is not part of this count.
            uint length =
                GRAPHICEQ_ENABLE_MaxParameterSize
                + GRAPHICEQ_GAIN_1_MaxParameterSize
                + GRAPHICEQ_GAIN_2_MaxParameterSize
                + GRAPHICEQ_GAIN_3_MaxParameterSize
                + GRAPHICEQ_GAIN_4_MaxParameterSize
                + GRAPHICEQ_GAIN_5_MaxParameterSize
                + GRAPHICEQ_GAIN_6_MaxParameterSize
                + GRAPHICEQ_GAIN_7_MaxParameterSize
                + GRAPHICEQ_GAIN_8_MaxParameterSize
                + GRAPHICEQ_GAIN_9_MaxParameterSize
                + GRAPHICEQ_GAIN_10_MaxParameterSize
                + ID_MaxParameterSize
;
            // The total is returned as a decimal string, "63", replacing the caller's value rather
            // than appending to it.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the EPA command payload string.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
    		// Fields are appended in parameter order, enable then GAIN_1 to GAIN_10, each with its
    		// MaxParameterSize. SetEPACommandPayload reads them back in exactly this order with
    		// the same sizes, so reordering or resizing on one side needs the same change on the
    		// other. ID and Label are not included. The third argument is the length of the
    		// value's current-culture ToString, for example 1 for the enable byte 1.
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_ENABLE, GRAPHICEQ_ENABLE_MaxParameterSize, this.GRAPHICEQ_ENABLE.ToString().Length);
    		// For a gain of 3.500M the length argument is 5, the length of "3.500"; the scale of
    		// the stored decimal therefore affects this argument.
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_1, GRAPHICEQ_GAIN_1_MaxParameterSize, this.GRAPHICEQ_GAIN_1.ToString().Length);
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_2, GRAPHICEQ_GAIN_2_MaxParameterSize, this.GRAPHICEQ_GAIN_2.ToString().Length);
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_3, GRAPHICEQ_GAIN_3_MaxParameterSize, this.GRAPHICEQ_GAIN_3.ToString().Length);
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_4, GRAPHICEQ_GAIN_4_MaxParameterSize, this.GRAPHICEQ_GAIN_4.ToString().Length);
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_5, GRAPHICEQ_GAIN_5_MaxParameterSize, this.GRAPHICEQ_GAIN_5.ToString().Length);
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_6, GRAPHICEQ_GAIN_6_MaxParameterSize, this.GRAPHICEQ_GAIN_6.ToString().Length);
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_7, GRAPHICEQ_GAIN_7_MaxParameterSize, this.GRAPHICEQ_GAIN_7.ToString().Length);
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_8, GRAPHICEQ_GAIN_8_MaxParameterSize, this.GRAPHICEQ_GAIN_8.ToString().Length);
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_9, GRAPHICEQ_GAIN_9_MaxParameterSize, this.GRAPHICEQ_GAIN_9.ToString().Length);
    		payload += C1Packet.ConvertNumberToString(this.GRAPHICEQ_GAIN_10, GRAPHICEQ_GAIN_10_MaxParameterSize, this.GRAPHICEQ_GAIN_10.ToString().Length);
        }

        /// <summary>
        /// Sets the values from the EPA command payload string.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // location is shared by reference across the calls, and each call consumes one field
            // of the given width starting where the previous one stopped.
            int location = 0;

    		// Convert.ToByte throws OverflowException for values outside 0..255. There is no catch
    		// here, so an exception stops parsing and leaves the earlier fields already assigned.
    		this.GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_ENABLE_MaxParameterSize));
    		// Parsed gains pass through the setters, so they are clamped to -12..12 like any other
    		// assignment and raise one event per field.
    		this.GRAPHICEQ_GAIN_1 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_1_MaxParameterSize);
    		this.GRAPHICEQ_GAIN_2 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_2_MaxParameterSize);
    		this.GRAPHICEQ_GAIN_3 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_3_MaxParameterSize);
    		this.GRAPHICEQ_GAIN_4 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_4_MaxParameterSize);
    		this.GRAPHICEQ_GAIN_5 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_5_MaxParameterSize);
    		this.GRAPHICEQ_GAIN_6 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_6_MaxParameterSize);
    		this.GRAPHICEQ_GAIN_7 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_7_MaxParameterSize);
    		this.GRAPHICEQ_GAIN_8 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_8_MaxParameterSize);
    		this.GRAPHICEQ_GAIN_9 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_9_MaxParameterSize);
    		this.GRAPHICEQ_GAIN_10 = C1Packet.ConvertStringToNumber(payload, ref location, GRAPHICEQ_GAIN_10_MaxParameterSize);
        }

        #endregion ///< Base EPA Commands
        #endregion ///< Methods

        #region Protected Methods

        /// <summary>
        /// Test GRAPHICEQ_ENABLE for validity.
        /// </summary>
        /// <param name="graphiceq_enable">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_ENABLE(byte graphiceq_enable)
        {
            bool valid = true;
            // Rejects values outside 0..2. The step test cannot fail with an increment of 1, and
            // Max itself is exempt from the step test even if the increment is later changed.
            if ((graphiceq_enable < GRAPHICEQ_ENABLE_Min) || (graphiceq_enable > GRAPHICEQ_ENABLE_Max))
            {
                valid = false;
            }
            else if (((graphiceq_enable % GRAPHICEQ_ENABLE_Increment) != 0) && (graphiceq_enable != GRAPHICEQ_ENABLE_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_1 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_1">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_1(decimal graphiceq_gain_1)
        {
            bool valid = true;
            // The range check comes first, then a step check on the distance from Min. The
            // distance is cast to int before the modulo, so the fraction is dropped: for 3.5 the
            // distance 15.5 becomes 15, and 15 % 1.000 is 0, so 3.5 is valid. A value whose
            // integer part equals Max is exempt from the step check.
            if ((graphiceq_gain_1 < GRAPHICEQ_GAIN_1_Min) || (graphiceq_gain_1 > GRAPHICEQ_GAIN_1_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_1 - GRAPHICEQ_GAIN_1_Min)) % GRAPHICEQ_GAIN_1_Increment != 0) && (((int)graphiceq_gain_1) != GRAPHICEQ_GAIN_1_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_2 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_2">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_2(decimal graphiceq_gain_2)
        {
            bool valid = true;
            // For -12 the distance from Min is 0, so the lower limit itself is valid.
            if ((graphiceq_gain_2 < GRAPHICEQ_GAIN_2_Min) || (graphiceq_gain_2 > GRAPHICEQ_GAIN_2_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_2 - GRAPHICEQ_GAIN_2_Min)) % GRAPHICEQ_GAIN_2_Increment != 0) && (((int)graphiceq_gain_2) != GRAPHICEQ_GAIN_2_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_3 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_3">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_3(decimal graphiceq_gain_3)
        {
            bool valid = true;
            // For 12 the distance is 24, a whole number of steps, so the upper limit passes even
            // without its exemption.
            if ((graphiceq_gain_3 < GRAPHICEQ_GAIN_3_Min) || (graphiceq_gain_3 > GRAPHICEQ_GAIN_3_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_3 - GRAPHICEQ_GAIN_3_Min)) % GRAPHICEQ_GAIN_3_Increment != 0) && (((int)graphiceq_gain_3) != GRAPHICEQ_GAIN_3_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_4 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_4">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_4(decimal graphiceq_gain_4)
        {
            bool valid = true;
            // For -0.5 the distance 11.5 truncates to 11, which the step of 1 divides, so the
            // value is valid.
            if ((graphiceq_gain_4 < GRAPHICEQ_GAIN_4_Min) || (graphiceq_gain_4 > GRAPHICEQ_GAIN_4_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_4 - GRAPHICEQ_GAIN_4_Min)) % GRAPHICEQ_GAIN_4_Increment != 0) && (((int)graphiceq_gain_4) != GRAPHICEQ_GAIN_4_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_5 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_5">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_5(decimal graphiceq_gain_5)
        {
            bool valid = true;
            // For 12.5 the range test fails first and the step test is never reached.
            if ((graphiceq_gain_5 < GRAPHICEQ_GAIN_5_Min) || (graphiceq_gain_5 > GRAPHICEQ_GAIN_5_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_5 - GRAPHICEQ_GAIN_5_Min)) % GRAPHICEQ_GAIN_5_Increment != 0) && (((int)graphiceq_gain_5) != GRAPHICEQ_GAIN_5_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_6 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_6">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_6(decimal graphiceq_gain_6)
        {
            bool valid = true;
            // For -12.001 the range test fails, since decimal comparison is exact and no rounding
            // brings the value back to -12.
            if ((graphiceq_gain_6 < GRAPHICEQ_GAIN_6_Min) || (graphiceq_gain_6 > GRAPHICEQ_GAIN_6_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_6 - GRAPHICEQ_GAIN_6_Min)) % GRAPHICEQ_GAIN_6_Increment != 0) && (((int)graphiceq_gain_6) != GRAPHICEQ_GAIN_6_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_7 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_7">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_7(decimal graphiceq_gain_7)
        {
            bool valid = true;
            // The setter calls this only after clamping, so on that path it returns true. It
            // returns false only when called directly with an out-of-range value.
            if ((graphiceq_gain_7 < GRAPHICEQ_GAIN_7_Min) || (graphiceq_gain_7 > GRAPHICEQ_GAIN_7_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_7 - GRAPHICEQ_GAIN_7_Min)) % GRAPHICEQ_GAIN_7_Increment != 0) && (((int)graphiceq_gain_7) != GRAPHICEQ_GAIN_7_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_8 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_8">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_8(decimal graphiceq_gain_8)
        {
            bool valid = true;
            // A value with several decimal places, such as 0.333, passes: its distance 12.333
            // truncates to 12.
            if ((graphiceq_gain_8 < GRAPHICEQ_GAIN_8_Min) || (graphiceq_gain_8 > GRAPHICEQ_GAIN_8_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_8 - GRAPHICEQ_GAIN_8_Min)) % GRAPHICEQ_GAIN_8_Increment != 0) && (((int)graphiceq_gain_8) != GRAPHICEQ_GAIN_8_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_9 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_9">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_9(decimal graphiceq_gain_9)
        {
            bool valid = true;
            // The int cast cannot overflow, because the range test has already limited the
            // distance to 0..24.
            if ((graphiceq_gain_9 < GRAPHICEQ_GAIN_9_Min) || (graphiceq_gain_9 > GRAPHICEQ_GAIN_9_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_9 - GRAPHICEQ_GAIN_9_Min)) % GRAPHICEQ_GAIN_9_Increment != 0) && (((int)graphiceq_gain_9) != GRAPHICEQ_GAIN_9_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test GRAPHICEQ_GAIN_10 for validity.
        /// </summary>
        /// <param name="graphiceq_gain_10">Value to test.</param>
        /// <returns>True if valid.</returns>
        protected bool IsValidGRAPHICEQ_GAIN_10(decimal graphiceq_gain_10)
        {
            bool valid = true;
            // Limits are read from the static properties on each call, so changing
            // GRAPHICEQ_GAIN_10_Min or _Max changes both the setter's clamp and this test
            // together.
            if ((graphiceq_gain_10 < GRAPHICEQ_GAIN_10_Min) || (graphiceq_gain_10 > GRAPHICEQ_GAIN_10_Max))
            {
                valid = false;
            }
            else if ((((int)(graphiceq_gain_10 - GRAPHICEQ_GAIN_10_Min)) % GRAPHICEQ_GAIN_10_Increment != 0) && (((int)graphiceq_gain_10) != GRAPHICEQ_GAIN_10_Max))
            {
                valid = false;
            }
            return valid;
        }
protected bool IsValidID(uint id)
		{
			bool valid = true;
			// ID_Min is 0, so the lower test can never fail for a uint. Only values above ID_Max
			// are rejected, and the step of 1 accepts every in-range value.
			if ((id < ID_Min) || (id > ID_Max))
			{
				valid = false;
			}
			else if (((id % ID_Increment) != 0) && (id != ID_Max))
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidLabel(string label)
		{
			bool valid = true;
			// Null is rejected before Length is read. Otherwise only the character count is
			// checked, 0 to 255, so any content, including commas or line breaks, is accepted.
			if (label == null) 
			{
				valid = false;
			}
			else if ((label.Length < Label_Min) || (label.Length > Label_Max))
			{
				valid = false;
			}
			return valid;
		}
		#endregion Method

        #region Property Change Receiver
		/// <summary>
		/// Listeners receive the property name for each single change, or the block-wide name after
		/// a batched SetPayloadData.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
            // The event is raised only when a handler is attached and notifications are not
            // suspended by SetPayloadData. Handlers run synchronously on the calling thread before
            // the setter returns.
            if(PropertyChanged != null && _SendNotification)
			    PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
        #endregion

        #region Properties
        /// <summary>
        /// This struct is the single store for every value. Properties, Equals and the serializers
        /// all read or write it, so there is no separate backing field per property.
        /// </summary>
        private STIMP013OutputLineGRAPHICEQ _TIMP013OutputLineGRAPHICEQ;
        /// <summary>
        /// True except while SetPayloadData is decoding with sendNotifications false.
        /// SetPayloadData sets it back to true both on success and in its catch.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
	}
}
