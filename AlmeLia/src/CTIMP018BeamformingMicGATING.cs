/*
 * Holds one block of gating settings as typed fields with fixed ranges and steps, and moves them
 * between that block and several binary and text forms. Every public setter clamps the value to
 * its range, then checks the step with the matching IsValid method, and stores the value and
 * raises PropertyChanged only when that check passes. SetDefaultValues, SetValues, SetPayloadData
 * and SetEPACommandPayload all assign through these setters, so they all follow the same rules.
 * GetPayloadData and SetPayloadData write and read one binary layout at fixed offsets. The EPA
 * methods build or parse text in parameter order 1 to 11, and the _SendNotification flag lets
 * SetPayloadData mute per-property events during a bulk load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace AlmeLia
{
    /// <summary>
    /// All values live in one private struct, so Equals and both payload methods read that struct
    /// directly, while outside callers go through the clamping properties.
    /// </summary>
    public class CTIMP018BeamformingMicGATING : INotifyPropertyChanged
    {

        /// <summary>
        /// Raised only from OnPropertyChanged, and only while _SendNotification is true.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #region PropertyConstants

        /// <summary>
        /// Each setting has a group of static constants: range, default, step, display precision,
        /// its parameter number in the EPA text forms, the field width used by GetEPAPayloadLength
        /// and the EPA command payload, and a property ID. The setters, validators and
        /// SetDefaultValues repeat these numbers as literals instead of reading the constants, so a
        /// range or default change has to be made in both places to stay consistent.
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
		/// The decimal settings use a step of 0.5, or 0.01 for hold time, and a field width of 7,
		/// against 5 for the byte settings.
		/// </summary>
		public static decimal GATING_AMB_LEVEL_Max { get { return 0.000M; } }
	    public static decimal GATING_AMB_LEVEL_Min { get { return -80.000M; } }
	    public static decimal GATING_AMB_LEVEL_Default { get { return -40.000M; } }
	    public static decimal GATING_AMB_LEVEL_Increment { get { return 0.500M; } }
        public static byte GATING_AMB_LEVEL_Precision { get { return 1; } }
        public static bool GATING_AMB_LEVEL_ReadOnly { get { return false; } }
        public static UInt32 GATING_AMB_LEVEL_ArrayCount { get { return 0; } }
        public static string GATING_AMB_LEVEL_Description { get { return "AMB_LEVEL"; } }
		public static UInt32 GATING_AMB_LEVEL_ParameterNumber { get { return 7; } }
        public static UInt32 GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } }
        public static UInt32 GATING_AMB_LEVEL_PropertyID { get { return 24; } }
		public static decimal GATING_OFF_ATTEN_Max { get { return 60.000M; } }
	    public static decimal GATING_OFF_ATTEN_Min { get { return 0.000M; } }
	    public static decimal GATING_OFF_ATTEN_Default { get { return 12.000M; } }
	    public static decimal GATING_OFF_ATTEN_Increment { get { return 0.500M; } }
        public static byte GATING_OFF_ATTEN_Precision { get { return 1; } }
        public static bool GATING_OFF_ATTEN_ReadOnly { get { return false; } }
        public static UInt32 GATING_OFF_ATTEN_ArrayCount { get { return 0; } }
        public static string GATING_OFF_ATTEN_Description { get { return "OFF_ATTEN"; } }
		public static UInt32 GATING_OFF_ATTEN_ParameterNumber { get { return 8; } }
        public static UInt32 GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } }
        public static UInt32 GATING_OFF_ATTEN_PropertyID { get { return 25; } }
		public static decimal GATING_GATE_RATIO_Max { get { return 50.000M; } }
	    public static decimal GATING_GATE_RATIO_Min { get { return 0.000M; } }
	    public static decimal GATING_GATE_RATIO_Default { get { return 15.000M; } }
	    public static decimal GATING_GATE_RATIO_Increment { get { return 0.500M; } }
        public static byte GATING_GATE_RATIO_Precision { get { return 1; } }
        public static bool GATING_GATE_RATIO_ReadOnly { get { return false; } }
        public static UInt32 GATING_GATE_RATIO_ArrayCount { get { return 0; } }
        public static string GATING_GATE_RATIO_Description { get { return "GATE_RATIO"; } }
		public static UInt32 GATING_GATE_RATIO_ParameterNumber { get { return 9; } }
        public static UInt32 GATING_GATE_RATIO_MaxParameterSize { get { return 7; } }
        public static UInt32 GATING_GATE_RATIO_PropertyID { get { return 26; } }
		public static decimal GATING_HOLD_TIME_Max { get { return 8.000M; } }
	    public static decimal GATING_HOLD_TIME_Min { get { return 0.100M; } }
	    public static decimal GATING_HOLD_TIME_Default { get { return 0.300M; } }
	    public static decimal GATING_HOLD_TIME_Increment { get { return 0.010M; } }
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
		public static UInt32 ID_Max { get { return Convert.ToUInt32(0xFFFFFF00); } }
	    public static UInt32 ID_Min { get { return 0; } }
	    public static UInt32 ID_Default { get { return 0; } }
	    public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
		/// <summary>
		/// ID and Label have parameter number 0 and width 0. The per-parameter EPA forms leave them
		/// out, and ID appears only in the prefixes built by GetEPAConfigString and
		/// GetEPAGroupConfigString.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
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
		#endregion
        #region PrivateStructs

        /// <summary>
        /// Sequential layout with Pack=1 only matters if the struct is marshaled. The binary
        /// payload here is built field by field in GetPayloadData, not from this struct's memory
        /// layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP018BeamformingMicGATING
        {
			public byte GATING_GROUP;
			public byte GATING_NONE;
			public byte GATING_MODE;
			public byte GATING_CHAIRMAN;
			public byte GATING_PA_ADAPT;
			public byte GATING_ADAPT_AMB;
			public decimal GATING_AMB_LEVEL;
			public decimal GATING_OFF_ATTEN;
			public decimal GATING_GATE_RATIO;
			public decimal GATING_HOLD_TIME;
			public byte GATING_DECAY_RATE;
			public UInt32 ID;
			public string Label;
        }
        #endregion

        #region PrivateVariables

        /// <summary>
        /// A value-type struct, so this instance owns its own copy of every setting. Copying
        /// between instances goes through SetValues rather than sharing storage.
        /// </summary>
        private STIMP018BeamformingMicGATING _TIMP018BeamformingMicGATING;
        /// <summary>
        /// Cleared by SetPayloadData when the caller asks for no notifications, and set back to
        /// true on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// No handler can be attached yet while the constructor runs, so the events raised by
        /// SetDefaultValues reach no one.
        /// </summary>
        public CTIMP018BeamformingMicGATING()
        {
			// The struct's string field starts as null. IsValidLabel rejects null, so the field
			// would keep null if an assignment through the property failed.
			_TIMP018BeamformingMicGATING.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each value through the setters. A null
        /// argument throws on the first property read in SetValues.
        /// </summary>
        public CTIMP018BeamformingMicGATING(CTIMP018BeamformingMicGATING timp018beamformingmicgating)
            : this()
        {

            SetValues(timp018beamformingmicgating);
        }

        ~CTIMP018BeamformingMicGATING()
        {
        }

        #endregion

        #region PublicProperties

        public byte GATING_GROUP
        {
            get { return _TIMP018BeamformingMicGATING.GATING_GROUP; }
            set
            {
                // Clamping runs before validation. For example, 0 becomes 1 and 12 becomes 8, and
                // either is then stored instead of rejected.
                byte val = value;
                if (val > 8)
                                val = 8;
                if (val < 1)
                                val = 1;
                                // With a step of 1 the remainder test in the validator never
                                // rejects a whole number, so every clamped byte value is stored.
                                if (IsValidGATING_GROUP(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_GROUP = val;
                                    OnPropertyChanged("GATING_GROUP");
                                }
            }
        }
        /// <summary>
        /// Range 0 to 2 with default 1. Any byte above 2 becomes 2.
        /// </summary>
        public byte GATING_NONE
        {
            get { return _TIMP018BeamformingMicGATING.GATING_NONE; }
            set
            {
                byte val = value;
                if (val > 2)
                                val = 2;
                if (val < 0)
                                val = 0;
                                if (IsValidGATING_NONE(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_NONE = val;
                                    OnPropertyChanged("GATING_NONE");
                                }
            }
        }
        /// <summary>
        /// Range 1 to 3. Values 0 and 4 and above are pulled to 1 and 3.
        /// </summary>
        public byte GATING_MODE
        {
            get { return _TIMP018BeamformingMicGATING.GATING_MODE; }
            set
            {
                byte val = value;
                if (val > 3)
                                val = 3;
                if (val < 1)
                                val = 1;
                                if (IsValidGATING_MODE(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_MODE = val;
                                    OnPropertyChanged("GATING_MODE");
                                }
            }
        }
        /// <summary>
        /// Range 0 to 2. Values above 2 become 2.
        /// </summary>
        public byte GATING_CHAIRMAN
        {
            get { return _TIMP018BeamformingMicGATING.GATING_CHAIRMAN; }
            set
            {
                byte val = value;
                if (val > 2)
                                val = 2;
                if (val < 0)
                                val = 0;
                                if (IsValidGATING_CHAIRMAN(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_CHAIRMAN = val;
                                    OnPropertyChanged("GATING_CHAIRMAN");
                                }
            }
        }
        public byte GATING_PA_ADAPT
        {
            get { return _TIMP018BeamformingMicGATING.GATING_PA_ADAPT; }
            set
            {
                byte val = value;
                if (val > 2)
                                val = 2;
                if (val < 0)
                                val = 0;
                                if (IsValidGATING_PA_ADAPT(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_PA_ADAPT = val;
                                    OnPropertyChanged("GATING_PA_ADAPT");
                                }
            }
        }
        public byte GATING_ADAPT_AMB
        {
            get { return _TIMP018BeamformingMicGATING.GATING_ADAPT_AMB; }
            set
            {
                byte val = value;
                if (val > 2)
                                val = 2;
                if (val < 0)
                                val = 0;
                                if (IsValidGATING_ADAPT_AMB(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_ADAPT_AMB = val;
                                    OnPropertyChanged("GATING_ADAPT_AMB");
                                }
            }
        }
        /// <summary>
        /// Clamped to -80 to 0, so -100 is stored as -80. A value off the 0.5 step, such as -40.3,
        /// passes the clamp but fails IsValidGATING_AMB_LEVEL, so the old value stays and no event
        /// is raised.
        /// </summary>
        public decimal GATING_AMB_LEVEL
        {
            get { return _TIMP018BeamformingMicGATING.GATING_AMB_LEVEL; }
            set
            {
                decimal val = value;
                if (val > 0.000M)
                                val = 0.000M;
                if (val < -80.000M)
                                val = -80.000M;
                                if (IsValidGATING_AMB_LEVEL(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_AMB_LEVEL = val;
                                    OnPropertyChanged("GATING_AMB_LEVEL");
                                }
            }
        }
        /// <summary>
        /// Clamped to 0 to 60. For example, 70 is stored as 60, while 12.3 is dropped because 12300
        /// % 500 = 300.
        /// </summary>
        public decimal GATING_OFF_ATTEN
        {
            get { return _TIMP018BeamformingMicGATING.GATING_OFF_ATTEN; }
            set
            {
                decimal val = value;
                if (val > 60.000M)
                                val = 60.000M;
                if (val < 0.000M)
                                val = 0.000M;
                                if (IsValidGATING_OFF_ATTEN(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_OFF_ATTEN = val;
                                    OnPropertyChanged("GATING_OFF_ATTEN");
                                }
            }
        }
        /// <summary>
        /// Clamped to 0 to 50 on a 0.5 step. For example, 15.5 is stored and 15.2 is ignored.
        /// </summary>
        public decimal GATING_GATE_RATIO
        {
            get { return _TIMP018BeamformingMicGATING.GATING_GATE_RATIO; }
            set
            {
                decimal val = value;
                if (val > 50.000M)
                                val = 50.000M;
                if (val < 0.000M)
                                val = 0.000M;
                                if (IsValidGATING_GATE_RATIO(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_GATE_RATIO = val;
                                    OnPropertyChanged("GATING_GATE_RATIO");
                                }
            }
        }
        /// <summary>
        /// Clamped to 0.1 to 8 on a 0.01 step. For example, 0.05 becomes 0.100, and 0.305 is
        /// ignored because 305 % 10 = 5.
        /// </summary>
        public decimal GATING_HOLD_TIME
        {
            get { return _TIMP018BeamformingMicGATING.GATING_HOLD_TIME; }
            set
            {
                decimal val = value;
                if (val > 8.000M)
                                val = 8.000M;
                if (val < 0.100M)
                                val = 0.100M;
                                if (IsValidGATING_HOLD_TIME(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_HOLD_TIME = val;
                                    OnPropertyChanged("GATING_HOLD_TIME");
                                }
            }
        }
        public byte GATING_DECAY_RATE
        {
            get { return _TIMP018BeamformingMicGATING.GATING_DECAY_RATE; }
            set
            {
                byte val = value;
                if (val > 3)
                                val = 3;
                if (val < 1)
                                val = 1;
                                if (IsValidGATING_DECAY_RATE(val))
                                {
                                    _TIMP018BeamformingMicGATING.GATING_DECAY_RATE = val;
                                    OnPropertyChanged("GATING_DECAY_RATE");
                                }
            }
        }
        /// <summary>
        /// Anything above ID_Max is pulled down to it, so IsValidID then always passes and every ID
        /// assignment is stored.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018BeamformingMicGATING.ID; }
            set
            {
                UInt32 val = value;
                if (val > Convert.ToUInt32(0xFFFFFF00))
                                val = Convert.ToUInt32(0xFFFFFF00);
                if (val < 0)
                                val = 0;
                                if (IsValidID(val))
                                {
                                    _TIMP018BeamformingMicGATING.ID = val;
                                    OnPropertyChanged("ID");
                                }
            }
        }
		public String Label
        {
            get { return _TIMP018BeamformingMicGATING.Label; }
            // Not clamped. Null or text longer than 255 characters is dropped without an error,
            // and the previous label stays.
            set { if (IsValidLabel(value)) { _TIMP018BeamformingMicGATING.Label = value; OnPropertyChanged("Label"); } }
        }
        #endregion

        #region PublicFunctions

        /// <summary>
        /// Checks both for subscribers and for the mute flag. Every setter calls this only after it
        /// has stored a value.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        { 
            if(PropertyChanged != null && _SendNotification == true)
            PropertyChanged(this, new PropertyChangedEventArgs(name));     
        }

        /// <summary>
        /// These literals equal the _Default constants. Each assignment goes through its setter and
        /// raises its own event when handlers are attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			GATING_GROUP = 1;
			GATING_NONE = 1;
			GATING_MODE = 1;
			GATING_CHAIRMAN = 0;
			GATING_PA_ADAPT = 0;
			GATING_ADAPT_AMB = 1;
			GATING_AMB_LEVEL = -40.000M;
			GATING_OFF_ATTEN = 12.000M;
			GATING_GATE_RATIO = 15.000M;
			GATING_HOLD_TIME = 0.300M;
			GATING_DECAY_RATE = 2;
			ID = 0;
			Label = "";
        }

        /// <summary>
        /// Copies property by property through the setters, so each copied value is clamped and
        /// validated again and raises one event per field.
        /// </summary>
        public void SetValues(CTIMP018BeamformingMicGATING timp018beamformingmicgating)
        {
            GATING_GROUP = timp018beamformingmicgating.GATING_GROUP;
            GATING_NONE = timp018beamformingmicgating.GATING_NONE;
            GATING_MODE = timp018beamformingmicgating.GATING_MODE;
            GATING_CHAIRMAN = timp018beamformingmicgating.GATING_CHAIRMAN;
            GATING_PA_ADAPT = timp018beamformingmicgating.GATING_PA_ADAPT;
            GATING_ADAPT_AMB = timp018beamformingmicgating.GATING_ADAPT_AMB;
            GATING_AMB_LEVEL = timp018beamformingmicgating.GATING_AMB_LEVEL;
            GATING_OFF_ATTEN = timp018beamformingmicgating.GATING_OFF_ATTEN;
            GATING_GATE_RATIO = timp018beamformingmicgating.GATING_GATE_RATIO;
            GATING_HOLD_TIME = timp018beamformingmicgating.GATING_HOLD_TIME;
            GATING_DECAY_RATE = timp018beamformingmicgating.GATING_DECAY_RATE;
            ID = timp018beamformingmicgating.ID;
            Label = timp018beamformingmicgating.Label;
        }

        /// <summary>
        /// Compares the stored struct fields of both objects, including Label by string value. ID
        /// is part of the comparison, so two blocks with equal settings but different IDs are not
        /// equal.
        /// </summary>
        public override bool Equals(object other)
        {
            
            // The type test comes first, so null or another type returns false before any cast is
            // tried.
            return other is CTIMP018BeamformingMicGATING &&
            (_TIMP018BeamformingMicGATING.GATING_GROUP == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_GROUP) && 
            (_TIMP018BeamformingMicGATING.GATING_NONE == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_NONE) && 
            (_TIMP018BeamformingMicGATING.GATING_MODE == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_MODE) && 
            (_TIMP018BeamformingMicGATING.GATING_CHAIRMAN == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_CHAIRMAN) && 
            (_TIMP018BeamformingMicGATING.GATING_PA_ADAPT == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_PA_ADAPT) && 
            (_TIMP018BeamformingMicGATING.GATING_ADAPT_AMB == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_ADAPT_AMB) && 
            (_TIMP018BeamformingMicGATING.GATING_AMB_LEVEL == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_AMB_LEVEL) && 
            (_TIMP018BeamformingMicGATING.GATING_OFF_ATTEN == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_OFF_ATTEN) && 
            (_TIMP018BeamformingMicGATING.GATING_GATE_RATIO == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_GATE_RATIO) && 
            (_TIMP018BeamformingMicGATING.GATING_HOLD_TIME == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_HOLD_TIME) && 
            (_TIMP018BeamformingMicGATING.GATING_DECAY_RATE == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.GATING_DECAY_RATE) && 
            (_TIMP018BeamformingMicGATING.ID == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.ID) && 
            (_TIMP018BeamformingMicGATING.Label == ((CTIMP018BeamformingMicGATING)other)._TIMP018BeamformingMicGATING.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The per-field checks are joined with ||, so the result is true as soon as one stored
        /// field passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return             IsValidGATING_GROUP(_TIMP018BeamformingMicGATING.GATING_GROUP) || 
            IsValidGATING_NONE(_TIMP018BeamformingMicGATING.GATING_NONE) || 
            IsValidGATING_MODE(_TIMP018BeamformingMicGATING.GATING_MODE) || 
            IsValidGATING_CHAIRMAN(_TIMP018BeamformingMicGATING.GATING_CHAIRMAN) || 
            IsValidGATING_PA_ADAPT(_TIMP018BeamformingMicGATING.GATING_PA_ADAPT) || 
            IsValidGATING_ADAPT_AMB(_TIMP018BeamformingMicGATING.GATING_ADAPT_AMB) || 
            IsValidGATING_AMB_LEVEL(_TIMP018BeamformingMicGATING.GATING_AMB_LEVEL) || 
            IsValidGATING_OFF_ATTEN(_TIMP018BeamformingMicGATING.GATING_OFF_ATTEN) || 
            IsValidGATING_GATE_RATIO(_TIMP018BeamformingMicGATING.GATING_GATE_RATIO) || 
            IsValidGATING_HOLD_TIME(_TIMP018BeamformingMicGATING.GATING_HOLD_TIME) || 
            IsValidGATING_DECAY_RATE(_TIMP018BeamformingMicGATING.GATING_DECAY_RATE) || 
            IsValidID(_TIMP018BeamformingMicGATING.ID) || IsValidLabel(_TIMP018BeamformingMicGATING.Label);
        }

        /// <summary>
        /// Serializes the block as payload type 1401. On success, payload holds 75 fixed bytes
        /// followed by the label's nested payload, and the method returns true.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var retVal = true;

            // Boiler plate C1 code to initialize payload structure.
            C1Packet.InitPayload(out payload, (ushort)1401, (ushort)2);


            try
            {
                // The label payload is built first because its length decides the size of the byte
                // array.
                var tempLabel = C1Packet.CreateStringPayload(_TIMP018BeamformingMicGATING.Label, 0);

                UInt32 hostOffset = 0;
                // 75 = six one-byte settings + four 16-byte slots for the decimals + one byte for
                // decay rate + four bytes of ID (6 + 64 + 1 + 4).
                UInt32 payloadLength = (UInt32)(75 + tempLabel.Header.PayloadLength);

                payload.Payload = new byte[payloadLength];
                
                // Byte settings go to offsets 0 to 5, in parameter order.
                payload.Payload[hostOffset++] = _TIMP018BeamformingMicGATING.GATING_GROUP;
                
                payload.Payload[hostOffset++] = _TIMP018BeamformingMicGATING.GATING_NONE;
                
                payload.Payload[hostOffset++] = _TIMP018BeamformingMicGATING.GATING_MODE;
                
                payload.Payload[hostOffset++] = _TIMP018BeamformingMicGATING.GATING_CHAIRMAN;
                
                payload.Payload[hostOffset++] = _TIMP018BeamformingMicGATING.GATING_PA_ADAPT;
                
                payload.Payload[hostOffset++] = _TIMP018BeamformingMicGATING.GATING_ADAPT_AMB;
                
                // Each decimal is written as a 4-byte Single in host byte order at the start of a
                // 16-byte slot. The remaining 12 bytes of the slot stay zero. The slots start at
                // offsets 6, 22, 38 and 54.
                BitConverter.GetBytes((Single)_TIMP018BeamformingMicGATING.GATING_AMB_LEVEL).CopyTo(payload.Payload, hostOffset);
                hostOffset += 16;

                
                BitConverter.GetBytes((Single)_TIMP018BeamformingMicGATING.GATING_OFF_ATTEN).CopyTo(payload.Payload, hostOffset);
                hostOffset += 16;

                
                BitConverter.GetBytes((Single)_TIMP018BeamformingMicGATING.GATING_GATE_RATIO).CopyTo(payload.Payload, hostOffset);
                hostOffset += 16;

                
                BitConverter.GetBytes((Single)_TIMP018BeamformingMicGATING.GATING_HOLD_TIME).CopyTo(payload.Payload, hostOffset);
                hostOffset += 16;

                
                // Decay rate sits at offset 70, right after the last slot.
                payload.Payload[hostOffset++] = _TIMP018BeamformingMicGATING.GATING_DECAY_RATE;
                
                // ID occupies offsets 71 to 74 in host byte order. The label's nested payload
                // starts at 75.
                BitConverter.GetBytes(_TIMP018BeamformingMicGATING.ID).CopyTo(payload.Payload, hostOffset);
                hostOffset += 4;

                


                C1Packet.PayloadToByteArray(tempLabel).CopyTo(payload.Payload, hostOffset);
                hostOffset += (uint)tempLabel.Header.PayloadLength;

                // Finish up payload calculations and init.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception gives false. The payload may already be partly filled at that
                // point.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData. isCopy keeps this object's ID, and
        /// sendNotifications set to false replaces the per-field events with one summary event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            var retVal = true;

            // Any other payload type returns false without touching a field.
            if (payload.Header.PayloadType == (ushort)1401)
            {
                try
                {
                    // Prevent notification if needed.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 hostOffset = 0;

                    // Every field is assigned through its setter. An out-of-range byte is clamped,
                    // and a decimal off its step is ignored and keeps the current value.
                    GATING_GROUP = (byte)payload.Payload[hostOffset++];
                    
                    GATING_NONE = (byte)payload.Payload[hostOffset++];
                    
                    GATING_MODE = (byte)payload.Payload[hostOffset++];
                    
                    GATING_CHAIRMAN = (byte)payload.Payload[hostOffset++];
                    
                    GATING_PA_ADAPT = (byte)payload.Payload[hostOffset++];
                    
                    GATING_ADAPT_AMB = (byte)payload.Payload[hostOffset++];
                    
                    // Reads the 4-byte float at the start of each 16-byte slot, at the same
                    // offsets GetPayloadData used, and converts it to decimal.
                    GATING_AMB_LEVEL = (decimal)BitConverter.ToSingle(payload.Payload, (int)hostOffset);
                    hostOffset += 16;

                    
                    GATING_OFF_ATTEN = (decimal)BitConverter.ToSingle(payload.Payload, (int)hostOffset);
                    hostOffset += 16;

                    
                    GATING_GATE_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)hostOffset);
                    hostOffset += 16;

                    
                    GATING_HOLD_TIME = (decimal)BitConverter.ToSingle(payload.Payload, (int)hostOffset);
                    hostOffset += 16;

                    
                    GATING_DECAY_RATE = (byte)payload.Payload[hostOffset++];
                    
                    // In copy mode the stored ID is left alone, but the offset still advances past
                    // the four ID bytes so the label is read from offset 75.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)hostOffset);
                    }
                    hostOffset += 4;

                    


                    // ByteArrayToPayload receives the offset by reference and reads the nested
                    // label payload that GetPayloadData appended.
                    C1Packet.SPayload TempLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref hostOffset);

                    // The label bytes are decoded as UTF-8 and go through the Label setter, so
                    // null or text over 255 characters leaves the old label.
                    Label = Encoding.UTF8.GetString(TempLabelPayload.Payload);


                    // Reset notification flag
                    if (sendNotifications == false)
                    {
                        // The flag is restored before the manual trigger so that this one event is
                        // actually raised, using the block name instead of a field name.
                        _SendNotification = true;

                        // Do a manual trigger instead.
                        OnPropertyChanged("TIMP018BeamformingMicGATING");
                    }
                }
                catch
                {
                    // On failure the fields assigned before the exception keep their new values.
                    // The flag is restored, but no summary event is sent.
                    _SendNotification = true;
                    retVal = false;
                    
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds the prefix "14,&lt;ID&gt;," and then appends one line per parameter. For ID 5 and
        /// group 1, the first line is "14,5,14,1,1" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {

	    String tempString = String.Format("{0},{1},", (UInt16)14, ID);

            GetEPAConfigString(tempString, ref configString);



        }

        /// <summary>
        /// Appends to configString and never clears it. A null string is treated as empty by +=, so
        /// a caller may start from null or from existing text.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
			// Writes one CR LF terminated line per parameter: the beginning, sub-block 14,
			// parameter number 1 to 11, then the value. The numbers match the ParameterNumber
			// constants. String.Format uses the invariant culture, so decimal values always take
			// '.' as their decimal separator.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)1, GATING_GROUP);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)2, GATING_NONE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)3, GATING_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)4, GATING_CHAIRMAN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)5, GATING_PA_ADAPT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)6, GATING_ADAPT_AMB);
			// The four decimal lines pass InvariantCulture explicitly. The byte lines have no
			// separator to format.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)7, GATING_AMB_LEVEL);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)8, GATING_OFF_ATTEN);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)9, GATING_GATE_RATIO);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)10, GATING_HOLD_TIME);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)14, (UInt16)11, GATING_DECAY_RATE);
        }

        /// <summary>
        /// Replaces configString with "14,&lt;ID&gt;" instead of appending, for example "14,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)14, ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for one parameter. For example,
        /// prefix "M" with parameter 8 at its default gives "M,12.000", because the decimal keeps
        /// the scale of the literal it was set from.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {

            string tempPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

	    // Only sub-block 14 is handled. Any other sub-block, or a parameter number outside 1 to
	    // 11, leaves macrostring unchanged.
	    if(subBlockNumber == (UInt16)14)
	    {
			switch(parameterNumber)
			{
				case 1:	macrostring = String.Format("{0},{1}", prefix, GATING_GROUP);  break;
				case 2:	macrostring = String.Format("{0},{1}", prefix, GATING_NONE);  break;
				case 3:	macrostring = String.Format("{0},{1}", prefix, GATING_MODE);  break;
				case 4:	macrostring = String.Format("{0},{1}", prefix, GATING_CHAIRMAN);  break;
				case 5:	macrostring = String.Format("{0},{1}", prefix, GATING_PA_ADAPT);  break;
				case 6:	macrostring = String.Format("{0},{1}", prefix, GATING_ADAPT_AMB);  break;
				case 7:	macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_AMB_LEVEL);  break;
				case 8:	macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_OFF_ATTEN);  break;
				case 9:	macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_GATE_RATIO);  break;
				case 10:	macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_HOLD_TIME);  break;
				case 11:	macrostring = String.Format("{0},{1}", prefix, GATING_DECAY_RATE);  break;
			}
//Doesn't have any Strings
	    }


        }

        /// <summary>
        /// Sums the field widths: seven byte settings at 5 plus four decimals at 7, giving 35 + 28
        /// = 63, and ID adds 0. So payloadLength becomes "63".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
	    UInt32 size = GATING_GROUP_MaxParameterSize  + GATING_NONE_MaxParameterSize  + GATING_MODE_MaxParameterSize  + GATING_CHAIRMAN_MaxParameterSize  + GATING_PA_ADAPT_MaxParameterSize  + GATING_ADAPT_AMB_MaxParameterSize  + GATING_AMB_LEVEL_MaxParameterSize  + GATING_OFF_ATTEN_MaxParameterSize  + GATING_GATE_RATIO_MaxParameterSize  + GATING_HOLD_TIME_MaxParameterSize  + GATING_DECAY_RATE_MaxParameterSize;
            size += ID_MaxParameterSize; 
 	    payloadLength = String.Format("{0}", size);
        }

        /// <summary>
        /// Appends parameters 1 to 11 in order using each one's width, and leaves out ID and Label.
        /// The third argument is the length of the value's text, for example 1 for a decay rate of
        /// 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
			payload += C1Packet.ConvertNumberToString(GATING_GROUP, GATING_GROUP_MaxParameterSize, GATING_GROUP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_NONE, GATING_NONE_MaxParameterSize, GATING_NONE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_MODE, GATING_MODE_MaxParameterSize, GATING_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_CHAIRMAN, GATING_CHAIRMAN_MaxParameterSize, GATING_CHAIRMAN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_PA_ADAPT, GATING_PA_ADAPT_MaxParameterSize, GATING_PA_ADAPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_ADAPT_AMB, GATING_ADAPT_AMB_MaxParameterSize, GATING_ADAPT_AMB.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_AMB_LEVEL, GATING_AMB_LEVEL_MaxParameterSize, GATING_AMB_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_OFF_ATTEN, GATING_OFF_ATTEN_MaxParameterSize, GATING_OFF_ATTEN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_GATE_RATIO, GATING_GATE_RATIO_MaxParameterSize, GATING_GATE_RATIO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_HOLD_TIME, GATING_HOLD_TIME_MaxParameterSize, GATING_HOLD_TIME.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_DECAY_RATE, GATING_DECAY_RATE_MaxParameterSize, GATING_DECAY_RATE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields in the same order and widths that GetEPACommandPayload writes them. The
        /// shared offset is advanced by each call, so reordering either method breaks the other.
        /// There is no try/catch, so a parse error or a Convert.ToByte overflow leaves the earlier
        /// fields already set.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {

            var offset = 0;

			GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GATING_GROUP_MaxParameterSize));
			GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GATING_NONE_MaxParameterSize));
			GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GATING_MODE_MaxParameterSize));
			GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GATING_CHAIRMAN_MaxParameterSize));
			GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GATING_PA_ADAPT_MaxParameterSize));
			GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GATING_ADAPT_AMB_MaxParameterSize));
			GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref offset, GATING_AMB_LEVEL_MaxParameterSize);
			GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref offset, GATING_OFF_ATTEN_MaxParameterSize);
			GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref offset, GATING_GATE_RATIO_MaxParameterSize);
			GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref offset, GATING_HOLD_TIME_MaxParameterSize);
			GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GATING_DECAY_RATE_MaxParameterSize));
        }

        #endregion

        #region ProtectedFunctions

        /// <summary>
        /// Each byte validator first checks the range and then the step. With a step of 1 the
        /// remainder is always 0, so only the range decides.
        /// </summary>
        protected bool IsValidGATING_GROUP( byte gating_group )
        {
            bool retVal = true;
            if (gating_group < 1 || gating_group > 8)
            {
                retVal = false;
            }
            else if (((gating_group - 1) % 1 != 0) && gating_group != 8)
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidGATING_NONE( byte gating_none )
        {
            bool retVal = true;
            if (gating_none < 0 || gating_none > 2)
            {
                retVal = false;
            }
            else if (((gating_none - 0) % 1 != 0) && gating_none != 2)
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidGATING_MODE( byte gating_mode )
        {
            bool retVal = true;
            if (gating_mode < 1 || gating_mode > 3)
            {
                retVal = false;
            }
            else if (((gating_mode - 1) % 1 != 0) && gating_mode != 3)
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidGATING_CHAIRMAN( byte gating_chairman )
        {
            bool retVal = true;
            if (gating_chairman < 0 || gating_chairman > 2)
            {
                retVal = false;
            }
            else if (((gating_chairman - 0) % 1 != 0) && gating_chairman != 2)
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidGATING_PA_ADAPT( byte gating_pa_adapt )
        {
            bool retVal = true;
            if (gating_pa_adapt < 0 || gating_pa_adapt > 2)
            {
                retVal = false;
            }
            else if (((gating_pa_adapt - 0) % 1 != 0) && gating_pa_adapt != 2)
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidGATING_ADAPT_AMB( byte gating_adapt_amb )
        {
            bool retVal = true;
            if (gating_adapt_amb < 0 || gating_adapt_amb > 2)
            {
                retVal = false;
            }
            else if (((gating_adapt_amb - 0) % 1 != 0) && gating_adapt_amb != 2)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Decimal validators scale by 1000 to Int64 and test the remainder against step × 1000.
        /// For example, -40.0 gives -40000 % 500 = 0 and is valid, while -40.3 gives -40300 % 500 =
        /// -300 and is rejected. The value equal to the maximum is accepted whatever its remainder.
        /// </summary>
        protected bool IsValidGATING_AMB_LEVEL( decimal gating_amb_level )
        {
            bool retVal = true;
            // Convert.ToInt64 rounds to the nearest whole number, so extra digits past the third
            // decimal are rounded away. For example, -40.0002 scales to -40000, passes, and is
            // stored unrounded.
            if (Convert.ToInt64(gating_amb_level * 1000) < Convert.ToInt64(-80.000M * 1000) || Convert.ToInt64(gating_amb_level * 1000) > Convert.ToInt64(0.000M * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(gating_amb_level * 1000) % Convert.ToInt64(0.500M * 1000) != 0) && gating_amb_level != 0.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidGATING_OFF_ATTEN( decimal gating_off_atten )
        {
            bool retVal = true;
            if (Convert.ToInt64(gating_off_atten * 1000) < Convert.ToInt64(0.000M * 1000) || Convert.ToInt64(gating_off_atten * 1000) > Convert.ToInt64(60.000M * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(gating_off_atten * 1000) % Convert.ToInt64(0.500M * 1000) != 0) && gating_off_atten != 60.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidGATING_GATE_RATIO( decimal gating_gate_ratio )
        {
            bool retVal = true;
            if (Convert.ToInt64(gating_gate_ratio * 1000) < Convert.ToInt64(0.000M * 1000) || Convert.ToInt64(gating_gate_ratio * 1000) > Convert.ToInt64(50.000M * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(gating_gate_ratio * 1000) % Convert.ToInt64(0.500M * 1000) != 0) && gating_gate_ratio != 50.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// The step here is 10 thousandths. For example, 0.3 gives 300 % 10 = 0 and is valid, and
        /// 8.0 is valid as the maximum.
        /// </summary>
        protected bool IsValidGATING_HOLD_TIME( decimal gating_hold_time )
        {
            bool retVal = true;
            if (Convert.ToInt64(gating_hold_time * 1000) < Convert.ToInt64(0.100M * 1000) || Convert.ToInt64(gating_hold_time * 1000) > Convert.ToInt64(8.000M * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(gating_hold_time * 1000) % Convert.ToInt64(0.010M * 1000) != 0) && gating_hold_time != 8.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidGATING_DECAY_RATE( byte gating_decay_rate )
        {
            bool retVal = true;
            if (gating_decay_rate < 1 || gating_decay_rate > 3)
            {
                retVal = false;
            }
            else if (((gating_decay_rate - 1) % 1 != 0) && gating_decay_rate != 3)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Only the upper bound is checked. A UInt32 cannot be negative, so ID_Min needs no test.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;

            if (id > Convert.ToUInt32(0xFFFFFF00))
            {
                retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Empty text is valid. Null and text longer than 255 characters are not, which matches
        /// Label_Max as a character count.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;

            // min is 0 
            if (label == null || label.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }
        #endregion

    }
}
