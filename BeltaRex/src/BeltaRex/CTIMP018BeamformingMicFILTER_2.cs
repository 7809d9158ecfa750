using RenneMex;
namespace BeltaRex
{ 
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    /// <summary>
    /// CTIMP018BeamformingMicFILTER_2 wraps the IXDEZOTimp protocol packet STIMP018BeamformingMicFILTER_2 
    /// </summary>
    public class CTIMP018BeamformingMicFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// CTIMP018BeamformingMicFILTER_2 constructor
        /// </summary>
        public CTIMP018BeamformingMicFILTER_2()
        {
			// Initialize strings and arrays
            _TIMP018BeamformingMicFILTER_2.FILTER_2_FCY = string.Empty; 
            // The string fields hold non-null values before any setter runs.
            _TIMP018BeamformingMicFILTER_2.FILTER_2_GAIN = string.Empty; 
            _TIMP018BeamformingMicFILTER_2.FILTER_2_SLOPE = string.Empty; 
            _TIMP018BeamformingMicFILTER_2.FILTER_2_SFT = string.Empty; 
            _TIMP018BeamformingMicFILTER_2.FILTER_2_BW = string.Empty; 
            _TIMP018BeamformingMicFILTER_2.RmrLabel = string.Empty; 

			// Initialize to defaults
			this.SetDefaultValues();
        }

        /// <summary>
        /// CTIMP018BeamformingMicFILTER_2 constructor
        /// </summary>
		/// <param name="timp018beamformingmicfilter_2">The CTIMP018BeamformingMicFILTER_2 to construct from.</param>
        public CTIMP018BeamformingMicFILTER_2(CTIMP018BeamformingMicFILTER_2 timp018beamformingmicfilter_2) 
            : this() // invoke parameterless constructor first
        {
			// This runs after the parameterless constructor has applied defaults, then overwrites
			// every field through its setter.
			this.SetValues(timp018beamformingmicfilter_2);
		}

        /// <summary>
        /// CTIMP018BeamformingMicFILTER_2 destructor
        /// </summary>
        ~CTIMP018BeamformingMicFILTER_2() 
        {
        }

        // 
        // Parameter: 1 - FILTER_2_TYPE: 
        //
        /// <summary>
        /// Gets or sets filter_2_type 
        /// </summary>
        /// <value>A Byte property</value>
        public Byte FILTER_2_TYPE
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE;
            }
            set
            {
                Boolean valid;
                Byte filter_2_type = value;
                // Out-of-range input is clamped rather than rejected, so 200 becomes 11. After
                // clamping the range check always passes. Every assignment therefore stores a
                // value and raises the event, even when the value equals the current one.
                if (filter_2_type > CTIMP018BeamformingMicFILTER_2.FILTER_2_TYPE_MaximumValue) filter_2_type = CTIMP018BeamformingMicFILTER_2.FILTER_2_TYPE_MaximumValue;
                if (filter_2_type < CTIMP018BeamformingMicFILTER_2.FILTER_2_TYPE_MinimumValue) filter_2_type = CTIMP018BeamformingMicFILTER_2.FILTER_2_TYPE_MinimumValue;
                valid = this.IsValidFILTER_2_TYPE(filter_2_type);
                if (valid)
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE = filter_2_type;
                    this.OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        // 
        // Parameter: 2 - FILTER_2_FCY: freqery point of pass/stop band
        //
        /// <summary>
        /// Gets or sets filter_2_fcy freqery point of pass/stop band
        /// </summary>
        /// <value>A String property</value>
        public String FILTER_2_FCY
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_FCY;
            }
            set
            {
                Boolean valid;
                String filter_2_fcy = value;
                // String fields are not clamped. Null, or text longer than the limit, is dropped
                // silently: the old value stays and no event is raised. For example, an
                // 11-character frequency is ignored, while the empty string is accepted.
                valid = this.IsValidFILTER_2_FCY(filter_2_fcy);
                if (valid)
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_FCY = filter_2_fcy;
                    this.OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        // 
        // Parameter: 3 - FILTER_2_GAIN: gain at CF in dB
        //
        /// <summary>
        /// Gets or sets filter_2_gain gain at CF in dB
        /// </summary>
        /// <value>A String property</value>
        public String FILTER_2_GAIN
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_GAIN;
            }
            set
            {
                Boolean valid;
                String filter_2_gain = value;
                valid = this.IsValidFILTER_2_GAIN(filter_2_gain);
                if (valid)
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_GAIN = filter_2_gain;
                    this.OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }

        // 
        // Parameter: 4 - FILTER_2_SLOPE: slope multiplied By Q (in dB)
        //
        /// <summary>
        /// Gets or sets filter_2_slope slope multiplied By Q (in dB)
        /// </summary>
        /// <value>A String property</value>
        public String FILTER_2_SLOPE
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_SLOPE;
            }
            set
            {
                Boolean valid;
                String filter_2_slope = value;
                valid = this.IsValidFILTER_2_SLOPE(filter_2_slope);
                if (valid)
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_SLOPE = filter_2_slope;
                    this.OnPropertyChanged("FILTER_2_SLOPE");
                }
            }
        }

        // 
        // Parameter: 5 - FILTER_2_SFT: semitones 0-99
        //
        /// <summary>
        /// Gets or sets filter_2_sft semitones 0-99
        /// </summary>
        /// <value>A String property</value>
        public String FILTER_2_SFT
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_SFT;
            }
            set
            {
                Boolean valid;
                String filter_2_sft = value;
                valid = this.IsValidFILTER_2_SFT(filter_2_sft);
                if (valid)
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_SFT = filter_2_sft;
                    this.OnPropertyChanged("FILTER_2_SFT");
                }
            }
        }

        // 
        // Parameter: 6 - FILTER_2_BW: Bandwidth (in dB)
        //
        /// <summary>
        /// Gets or sets filter_2_bw Bandwidth (in dB)
        /// </summary>
        /// <value>A String property</value>
        public String FILTER_2_BW
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_BW;
            }
            set
            {
                Boolean valid;
                String filter_2_bw = value;
                valid = this.IsValidFILTER_2_BW(filter_2_bw);
                if (valid)
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_BW = filter_2_bw;
                    this.OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        // 
        // Parameter: 7 - FILTER_2_ENABLE: 
        //
        /// <summary>
        /// Gets or sets filter_2_enable 
        /// </summary>
        /// <value>A Byte property</value>
        public Byte FILTER_2_ENABLE
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE;
            }
            set
            {
                Boolean valid;
                Byte filter_2_enable = value;
                // Enable is clamped to the range 0 to 2, so 5 becomes 2.
                if (filter_2_enable > CTIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE_MaximumValue) filter_2_enable = CTIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE_MaximumValue;
                if (filter_2_enable < CTIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE_MinimumValue) filter_2_enable = CTIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE_MinimumValue;
                valid = this.IsValidFILTER_2_ENABLE(filter_2_enable);
                if (valid)
                {
                    _TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE = filter_2_enable;
                    this.OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }

        // 
        // Parameter: 1041 - ID: 
        //
        /// <summary>
        /// Gets or sets id 
        /// </summary>
        /// <value>A UInt property</value>
        public UInt32 ID
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.ID;
            }
            set
            {
                Boolean valid;
                UInt32 id = value;
                // Values above the maximum are clamped, so 4294967295 is stored as 4294967040.
                if (id > CTIMP018BeamformingMicFILTER_2.ID_MaximumValue) id = CTIMP018BeamformingMicFILTER_2.ID_MaximumValue;
                if (id < CTIMP018BeamformingMicFILTER_2.ID_MinimumValue) id = CTIMP018BeamformingMicFILTER_2.ID_MinimumValue;
                valid = this.IsValidID(id);
                if (valid)
                {
                    _TIMP018BeamformingMicFILTER_2.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        // 
        // Property: RmrLabel: 
        //
        /// <summary>
        /// Gets or sets rmrlabel 
        /// </summary>
        /// <value>A String property</value>
        public String RmrLabel
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_2.RmrLabel;
            }
            set
            {
                Boolean valid;
                String rmrlabel = value;
                valid = this.IsValidRmrLabel(rmrlabel);
                if (valid)
                {
                    _TIMP018BeamformingMicFILTER_2.RmrLabel = rmrlabel;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

		//
        // Parameter: 1 - FILTER_2_TYPE: 
		//
        /// <summary>
        /// Gets or sets FILTER_2_TYPE_ParameterNumber : 1
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_TYPE_ParameterNumber
		{
			// Parameter numbers 1 to 7 are also written as literals in the config lines and the
			// macro switch, so renumbering here does not change those.
			get { return 1; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_TYPE_MaxParameterSize : 3
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_TYPE_MaxParameterSize
		{
			// MaxParameterSize is the field's width in the command payload. For text fields it
			// matches the length limit the setter enforces: 10 for frequency, 7 for gain, slope
			// and bandwidth, and 3 for semitones.
			get { return 3; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_TYPE_PropertyID : 37
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_TYPE_PropertyID
		{
			// Property IDs run from 37 to 43 in parameter order.
			get { return 37; }
		}

		//
        // Parameter: 2 - FILTER_2_FCY: freqery point of pass/stop band
		//
        /// <summary>
        /// Gets or sets FILTER_2_FCY_ParameterNumber : 2
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_FCY_MaxParameterSize : 10
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_FCY_MaxParameterSize
		{
			get { return 10; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_FCY_PropertyID : 38
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_FCY_PropertyID
		{
			get { return 38; }
		}

		//
        // Parameter: 3 - FILTER_2_GAIN: gain at CF in dB
		//
        /// <summary>
        /// Gets or sets FILTER_2_GAIN_ParameterNumber : 3
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_GAIN_MaxParameterSize : 7
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_GAIN_PropertyID : 39
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_GAIN_PropertyID
		{
			get { return 39; }
		}

		//
        // Parameter: 4 - FILTER_2_SLOPE: slope multiplied By Q (in dB)
		//
        /// <summary>
        /// Gets or sets FILTER_2_SLOPE_ParameterNumber : 4
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_SLOPE_ParameterNumber
		{
			get { return 4; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_SLOPE_MaxParameterSize : 7
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_SLOPE_PropertyID : 40
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_SLOPE_PropertyID
		{
			get { return 40; }
		}

		//
        // Parameter: 5 - FILTER_2_SFT: semitones 0-99
		//
        /// <summary>
        /// Gets or sets FILTER_2_SFT_ParameterNumber : 5
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_SFT_ParameterNumber
		{
			get { return 5; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_SFT_MaxParameterSize : 3
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_SFT_MaxParameterSize
		{
			get { return 3; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_SFT_PropertyID : 41
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_SFT_PropertyID
		{
			get { return 41; }
		}

		//
        // Parameter: 6 - FILTER_2_BW: Bandwidth (in dB)
		//
        /// <summary>
        /// Gets or sets FILTER_2_BW_ParameterNumber : 6
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_BW_ParameterNumber
		{
			get { return 6; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_BW_MaxParameterSize : 7
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_BW_PropertyID : 42
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_BW_PropertyID
		{
			get { return 42; }
		}

		//
        // Parameter: 7 - FILTER_2_ENABLE: 
		//
        /// <summary>
        /// Gets or sets FILTER_2_ENABLE_ParameterNumber : 7
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_ENABLE_ParameterNumber
		{
			get { return 7; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_ENABLE_MaxParameterSize : 6
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

        /// <summary>
        /// Gets or sets FILTER_2_ENABLE_PropertyID : 43
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 FILTER_2_ENABLE_PropertyID
		{
			get { return 43; }
		}

		//
        // Parameter: 1041 - ID: 
		//
        /// <summary>
        /// Gets or sets ID_ParameterNumber : 0
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 ID_ParameterNumber
		{
			// A parameter number and size of zero keep ID out of the command payload. ID appears
			// only in the config prefix and the group string.
			get { return 0; }
		}

        /// <summary>
        /// Gets or sets ID_MaxParameterSize : 0
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

        /// <summary>
        /// Gets or sets ID_PropertyID : 1041
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 ID_PropertyID
		{
			get { return 1041; }
		}

		//
        // Property: RmrLabel: 
		//
        /// <summary>
        /// Gets or sets RmrLabel_ParameterNumber : 0
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 RmrLabel_ParameterNumber
		{
			// RmrLabel is carried in neither the payload nor the config strings. Its only limit is
			// the 255-character length check.
			get { return 0; }
		}

        /// <summary>
        /// Gets or sets RmrLabel_MaxParameterSize : 0
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

        /// <summary>
        /// Gets or sets RmrLabel_PropertyID : 65538
        /// </summary>
        /// <value>A UInt32 property</value>
		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		/// <summary>
		/// Set the data members to default values.
		/// </summary>
        public virtual void SetDefaultValues()
        {
			// Set to defaults:
            this.FILTER_2_TYPE = CTIMP018BeamformingMicFILTER_2.FILTER_2_TYPE_DefaultValue;
            this.FILTER_2_FCY = CTIMP018BeamformingMicFILTER_2.FILTER_2_FCY_DefaultValue;
            this.FILTER_2_GAIN = CTIMP018BeamformingMicFILTER_2.FILTER_2_GAIN_DefaultValue;
            this.FILTER_2_SLOPE = CTIMP018BeamformingMicFILTER_2.FILTER_2_SLOPE_DefaultValue;
            this.FILTER_2_SFT = CTIMP018BeamformingMicFILTER_2.FILTER_2_SFT_DefaultValue;
            this.FILTER_2_BW = CTIMP018BeamformingMicFILTER_2.FILTER_2_BW_DefaultValue;
            this.FILTER_2_ENABLE = CTIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE_DefaultValue;
            // ID has no default constant. Zero is also its minimum, so it always passes
            // validation.
            this.ID = 0;
            this.RmrLabel = CTIMP018BeamformingMicFILTER_2.RmrLabel_DefaultValue;
		}

		/// <summary>
		/// Sets the data members from another CTIMP018BeamformingMicFILTER_2.
		/// </summary>
        /// <param name="timp018beamformingmicfilter_2">The CTIMP018BeamformingMicFILTER_2 to set from.</param>
		public void SetValues(CTIMP018BeamformingMicFILTER_2 timp018beamformingmicfilter_2)
		{
            // Every field goes through its setter, so values are revalidated and each assignment
            // raises PropertyChanged on this instance. A null argument throws
            // NullReferenceException here, before anything is copied.
            this.FILTER_2_TYPE = timp018beamformingmicfilter_2.FILTER_2_TYPE;
            this.FILTER_2_FCY = timp018beamformingmicfilter_2.FILTER_2_FCY;
            this.FILTER_2_GAIN = timp018beamformingmicfilter_2.FILTER_2_GAIN;
            this.FILTER_2_SLOPE = timp018beamformingmicfilter_2.FILTER_2_SLOPE;
            this.FILTER_2_SFT = timp018beamformingmicfilter_2.FILTER_2_SFT;
            this.FILTER_2_BW = timp018beamformingmicfilter_2.FILTER_2_BW;
            this.FILTER_2_ENABLE = timp018beamformingmicfilter_2.FILTER_2_ENABLE;
            this.ID = timp018beamformingmicfilter_2.ID;
            this.RmrLabel = timp018beamformingmicfilter_2.RmrLabel;
		}

		/// <summary>
		/// Tests for equality of two CTIMP018BeamformingMicFILTER_2 objects.
		/// </summary>
		/// <param name="other">The object to test against</param>
		/// <returns>True if the objects are equal, false otherwise. </returns>
		public override bool Equals(object other)
		{
			// Strings are compared with String equality, which is an ordinal comparison of values.
			// ID and RmrLabel take part, so two stages with identical filter settings but
			// different IDs or labels are not equal. Fields are read straight from the struct, so
			// no getters run.
			return ((other is CTIMP018BeamformingMicFILTER_2) &&
                    (this._TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE) &&
                    (this._TIMP018BeamformingMicFILTER_2.FILTER_2_FCY == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_FCY) &&
                    (this._TIMP018BeamformingMicFILTER_2.FILTER_2_GAIN == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_GAIN) &&
                    (this._TIMP018BeamformingMicFILTER_2.FILTER_2_SLOPE == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_SLOPE) &&
                    (this._TIMP018BeamformingMicFILTER_2.FILTER_2_SFT == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_SFT) &&
                    (this._TIMP018BeamformingMicFILTER_2.FILTER_2_BW == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_BW) &&
                    (this._TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE) &&
                    (this._TIMP018BeamformingMicFILTER_2.ID == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.ID) &&
                    (this._TIMP018BeamformingMicFILTER_2.RmrLabel == ((CTIMP018BeamformingMicFILTER_2)other)._TIMP018BeamformingMicFILTER_2.RmrLabel));
		}

		//
		/// <summary>
		/// Generates a hash code for a STIMP018BeamformingMicFILTER_2.
		/// </summary>
		/// <returns>The hash code for this object.</returns>
		public override int GetHashCode()
		{
			// Ok to use base's implementation in our case.
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true if STIMP018BeamformingMicFILTER_2 valid and false otherwise.
		/// </summary>
		/// <returns>Returns true if packet valid and false otherwise.</returns>
		public virtual bool IsValid()
		{
			// Check range constraints
			return (IsValidFILTER_2_TYPE(_TIMP018BeamformingMicFILTER_2.FILTER_2_TYPE) || IsValidFILTER_2_FCY(_TIMP018BeamformingMicFILTER_2.FILTER_2_FCY) || IsValidFILTER_2_GAIN(_TIMP018BeamformingMicFILTER_2.FILTER_2_GAIN) || IsValidFILTER_2_SLOPE(_TIMP018BeamformingMicFILTER_2.FILTER_2_SLOPE) || IsValidFILTER_2_SFT(_TIMP018BeamformingMicFILTER_2.FILTER_2_SFT) || IsValidFILTER_2_BW(_TIMP018BeamformingMicFILTER_2.FILTER_2_BW) || IsValidFILTER_2_ENABLE(_TIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE) || IsValidID(_TIMP018BeamformingMicFILTER_2.ID) || IsValidRmrLabel(_TIMP018BeamformingMicFILTER_2.RmrLabel));
		}
		
		/// <summary>
		/// Get the IXDEZO config string for the STIMP018BeamformingMicFILTER_2 packet.
		/// </summary>
		/// <returns>The STIMP018BeamformingMicFILTER_2 config string.</returns>
		public virtual void GetEPAConfigString(ref String configString)
		{
			// Compute the config beginning
			String configBeginning = String.Format("{0},{1},", CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber, ID);
			// The prefix is "11,<ID>,", so each line carries the sub-block number twice: once in
			// the prefix and once in the line itself.
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Get the IXDEZO config string for the STIMP018BeamformingMicFILTER_2 packet.
		/// </summary>
		/// <returns>The STIMP018BeamformingMicFILTER_2 config string.</returns>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
            // Each line is prefix, sub-block number, parameter number, then value. With ID 5 and
            // type 3 the first line is "11,5,11,1,3\r\n". An empty text field gives a line ending
            // in a comma, such as "11,5,11,2,\r\n". Lines are appended to configString, so the
            // caller must clear it to start fresh.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber, 1, FILTER_2_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber, 2, FILTER_2_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber, 3, FILTER_2_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber, 4, FILTER_2_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber, 5, FILTER_2_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber, 6, FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber, 7, FILTER_2_ENABLE);
		}

		/// <summary>
		/// Get the IXDEZO config string for the SubBlock group.
		/// </summary>
		/// <returns>the filter_2 config string.</returns>
		/// <remarks>
		/// The filter_2 config string is comprised of the following comma delimited fields:
		/// 1. SubBlockNumber     = 11         - The Sub-Block number.
		/// 2. ID     = ID             - The ID of this Sub-Block.
		/// </remarks>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// This replaces configString instead of appending to it, unlike the config-string
			// methods. With ID 5 the result is "11,5", with no line ending.
			configString = String.Format("{0},{1}", CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber, ID);
		}

		/// <summary>
		/// Get the IXDEZO config string for the SubBlock macro.
		/// </summary>
		/// <returns>the specified parameter value formatted as a macrostring</returns>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			String editValue = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// Only sub-block 11 and parameters 1 to 7 are handled. Any other number leaves
			// macrostring as the caller passed it.
			switch (subBlockNumber)
			{
				case CTIMP018BeamformingMicFILTER_2.IXDEZOSubBlockNumber:
				{
					switch (parameterNumber)
					{
						// Parameter: 1: FILTER_2_TYPE
						case 1: 
						{
							// The macro string holds only the prefix and the value, such as "P,3"
							// for prefix "P" and type 3. The sub-block and parameter numbers are
							// not included.
							macrostring = String.Format("{0},{1}", prefix, FILTER_2_TYPE);
							break;
						}
						
						// Parameter: 2: FILTER_2_FCY
						case 2: 
						{
							macrostring = String.Format("{0},{1}", prefix, FILTER_2_FCY);
							break;
						}
						
						// Parameter: 3: FILTER_2_GAIN
						case 3: 
						{
							macrostring = String.Format("{0},{1}", prefix, FILTER_2_GAIN);
							break;
						}
						
						// Parameter: 4: FILTER_2_SLOPE
						case 4: 
						{
							macrostring = String.Format("{0},{1}", prefix, FILTER_2_SLOPE);
							break;
						}
						
						// Parameter: 5: FILTER_2_SFT
						case 5: 
						{
							macrostring = String.Format("{0},{1}", prefix, FILTER_2_SFT);
							break;
						}
						
						// Parameter: 6: FILTER_2_BW
						case 6: 
						{
							macrostring = String.Format("{0},{1}", prefix, FILTER_2_BW);
							break;
						}
						
						// Parameter: 7: FILTER_2_ENABLE
						case 7: 
						{
							macrostring = String.Format("{0},{1}", prefix, FILTER_2_ENABLE);
							break;
						}
						
					}
					break;
				}
			}
		}

		/// <summary>
		/// Get the payload length.
		/// </summary>
		/// <returns>the payload length in bytes.</returns>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Worked sum: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds 0 because it is not carried
			// in the command payload, and RmrLabel is not counted at all.
			UInt32 length = FILTER_2_TYPE_MaxParameterSize +
			FILTER_2_FCY_MaxParameterSize +
			FILTER_2_GAIN_MaxParameterSize +
			FILTER_2_SLOPE_MaxParameterSize +
			FILTER_2_SFT_MaxParameterSize +
			FILTER_2_BW_MaxParameterSize +
			FILTER_2_ENABLE_MaxParameterSize +
			ID_MaxParameterSize;
			// The length is returned as decimal text, such as "43", replacing whatever the caller
			// passed in.
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// Get the STIMP018BeamformingMicFILTER_2 command payload.
		/// </summary>
		/// <remarks>
		/// The STIMP018BeamformingMicFILTER_2 command payload is comprised of the following comma delimited fields:
		/// 1. FILTER_2_TYPE
		/// 2. FILTER_2_FCY
		/// 3. FILTER_2_GAIN
		/// 4. FILTER_2_SLOPE
		/// 5. FILTER_2_SFT
		/// 6. FILTER_2_BW
		/// 7. FILTER_2_ENABLE
		/// </remarks>
		/// <returns>the command payload.</returns>
		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Type and enable are written through C1Packet.ConvertNumberToString with widths 3 and
			// 6, the same widths SetEPACommandPayload reads them with.
			payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
			// Text fields are padded with NUL to the fixed widths 10, 7, 7, 3 and 7 that the
			// reader cuts them at.
			payload += FILTER_2_FCY.PadRight(10, '\0');
			payload += FILTER_2_GAIN.PadRight(7, '\0');
			payload += FILTER_2_SLOPE.PadRight(7, '\0');
			payload += FILTER_2_SFT.PadRight(3, '\0');
			payload += FILTER_2_BW.PadRight(7, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Set the STIMP018BeamformingMicFILTER_2 command payload.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			int offset = 0;
			// The type field is read first, and offset is passed by reference, so the text cuts
			// that follow start wherever this read leaves it. Convert.ToByte throws
			// OverflowException for numbers outside 0 to 255. Numbers 12 to 255 are accepted here
			// and then clamped to 11 by the setter.
			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_TYPE_MaxParameterSize));
			// Each text field is cut at a fixed width equal to its MaxParameterSize (10, 7, 7, 3,
			// 7) and then stripped of NUL padding at both ends. The result can never exceed the
			// setter's length limit, so it is always stored. A payload too short for any cut makes
			// Substring throw ArgumentOutOfRangeException, and the fields read before it have
			// already been updated.
			FILTER_2_FCY = payload.Substring(offset, 10).Trim('\0'); offset += 10;
			FILTER_2_GAIN = payload.Substring(offset, 7).Trim('\0'); offset += 7;
			FILTER_2_SLOPE = payload.Substring(offset, 7).Trim('\0'); offset += 7;
			FILTER_2_SFT = payload.Substring(offset, 3).Trim('\0'); offset += 3;
			FILTER_2_BW = payload.Substring(offset, 7).Trim('\0'); offset += 7;
			// Enable is read last, after 34 characters of text fields. A decoded 3 to 255 is
			// clamped to 2 by the setter.
			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Check the data member for filter_2_type.
		/// </summary>
		/// <param name="filter_2_type">A Byte value to validate.</param>
		/// <returns>True if the value is valid or false otherwise.</returns>
		protected Boolean IsValidFILTER_2_TYPE(Byte filter_2_type)
		{
			Boolean valid = true;
			
			// Check value range:
			if (filter_2_type < CTIMP018BeamformingMicFILTER_2.FILTER_2_TYPE_MinimumValue ||
			    filter_2_type > CTIMP018BeamformingMicFILTER_2.FILTER_2_TYPE_MaximumValue) { valid = false; }
			
			// Check interval/enumeration:
			else { if((filter_2_type % 1 != 0) && (filter_2_type != 11)) { valid = false; } }
			
			return valid;
		}

		/// <summary>
		/// Check the data member for filter_2_fcy.
		/// </summary>
		/// <param name="filter_2_fcy">A String value to validate.</param>
		/// <returns>True if the value is valid or false otherwise.</returns>
		protected Boolean IsValidFILTER_2_FCY(String filter_2_fcy)
		{
			Boolean valid = true;
			
			// Check value range:
			if (filter_2_fcy == null ||
			    filter_2_fcy.Length < CTIMP018BeamformingMicFILTER_2.FILTER_2_FCY_MinimumValue ||
			    filter_2_fcy.Length > CTIMP018BeamformingMicFILTER_2.FILTER_2_FCY_MaximumValue) { valid = false; }
			
			return valid;
		}

		/// <summary>
		/// Check the data member for filter_2_gain.
		/// </summary>
		/// <param name="filter_2_gain">A String value to validate.</param>
		/// <returns>True if the value is valid or false otherwise.</returns>
		protected Boolean IsValidFILTER_2_GAIN(String filter_2_gain)
		{
			Boolean valid = true;
			
			// Check value range:
			if (filter_2_gain == null ||
			    filter_2_gain.Length < CTIMP018BeamformingMicFILTER_2.FILTER_2_GAIN_MinimumValue ||
			    filter_2_gain.Length > CTIMP018BeamformingMicFILTER_2.FILTER_2_GAIN_MaximumValue) { valid = false; }
			
			return valid;
		}

		/// <summary>
		/// Check the data member for filter_2_slope.
		/// </summary>
		/// <param name="filter_2_slope">A String value to validate.</param>
		/// <returns>True if the value is valid or false otherwise.</returns>
		protected Boolean IsValidFILTER_2_SLOPE(String filter_2_slope)
		{
			Boolean valid = true;
			
			// Check value range:
			if (filter_2_slope == null ||
			    filter_2_slope.Length < CTIMP018BeamformingMicFILTER_2.FILTER_2_SLOPE_MinimumValue ||
			    filter_2_slope.Length > CTIMP018BeamformingMicFILTER_2.FILTER_2_SLOPE_MaximumValue) { valid = false; }
			
			return valid;
		}

		/// <summary>
		/// Check the data member for filter_2_sft.
		/// </summary>
		/// <param name="filter_2_sft">A String value to validate.</param>
		/// <returns>True if the value is valid or false otherwise.</returns>
		protected Boolean IsValidFILTER_2_SFT(String filter_2_sft)
		{
			Boolean valid = true;
			
			// Check value range:
			if (filter_2_sft == null ||
			    filter_2_sft.Length < CTIMP018BeamformingMicFILTER_2.FILTER_2_SFT_MinimumValue ||
			    filter_2_sft.Length > CTIMP018BeamformingMicFILTER_2.FILTER_2_SFT_MaximumValue) { valid = false; }
			
			return valid;
		}

		/// <summary>
		/// Check the data member for filter_2_bw.
		/// </summary>
		/// <param name="filter_2_bw">A String value to validate.</param>
		/// <returns>True if the value is valid or false otherwise.</returns>
		protected Boolean IsValidFILTER_2_BW(String filter_2_bw)
		{
			Boolean valid = true;
			
			// Check value range:
			if (filter_2_bw == null ||
			    filter_2_bw.Length < CTIMP018BeamformingMicFILTER_2.FILTER_2_BW_MinimumValue ||
			    filter_2_bw.Length > CTIMP018BeamformingMicFILTER_2.FILTER_2_BW_MaximumValue) { valid = false; }
			
			return valid;
		}

		/// <summary>
		/// Check the data member for filter_2_enable.
		/// </summary>
		/// <param name="filter_2_enable">A Byte value to validate.</param>
		/// <returns>True if the value is valid or false otherwise.</returns>
		protected Boolean IsValidFILTER_2_ENABLE(Byte filter_2_enable)
		{
			Boolean valid = true;
			
			// Check value range:
			if (filter_2_enable < CTIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE_MinimumValue ||
			    filter_2_enable > CTIMP018BeamformingMicFILTER_2.FILTER_2_ENABLE_MaximumValue) { valid = false; }
			
			// Check interval/enumeration:
			else { if((filter_2_enable % 1 != 0) && (filter_2_enable != 2)) { valid = false; } }
			
			return valid;
		}

		/// <summary>
		/// Check the data member for id.
		/// </summary>
		/// <param name="id">A UInt32 value to validate.</param>
		/// <returns>True if the value is valid or false otherwise.</returns>
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean valid = true;
			
			// Check value range:
			if (id < CTIMP018BeamformingMicFILTER_2.ID_MinimumValue ||
			    id > CTIMP018BeamformingMicFILTER_2.ID_MaximumValue) { valid = false; }
			
			// Check interval/enumeration:
			else { if((id % 1 != 0) && (id != 4294967040)) { valid = false; } }
			
			return valid;
		}

		/// <summary>
		/// Check the data member for rmrlabel.
		/// </summary>
		/// <param name="rmrlabel">A String value to validate.</param>
		/// <returns>True if the value is valid or false otherwise.</returns>
		protected Boolean IsValidRmrLabel(String rmrlabel)
		{
			Boolean valid = true;
			
			// Check value range:
			if (rmrlabel == null ||
			    rmrlabel.Length < CTIMP018BeamformingMicFILTER_2.RmrLabel_MinimumValue ||
			    rmrlabel.Length > CTIMP018BeamformingMicFILTER_2.RmrLabel_MaximumValue) { valid = false; }
			
			return valid;
		}

		/// <summary>
		/// PropertyChanged event.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// OnPropertyChanged.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			// No handler can be attached while a constructor runs, so applying defaults there
			// raises no events. _SendNotification starts true and nothing in this class changes
			// it. The event is raised synchronously on the thread that called the setter.
			if (PropertyChanged != null && _SendNotification)
			{
				// Invoke the event
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

        /// <summary>
        /// The STIMP018BeamformingMicFILTER_2 data structure definition
        /// </summary>
		/// <remarks>
		/// This structure has information about available packet properties.
		/// </remarks>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP018BeamformingMicFILTER_2
		{
			/// <summary>
			/// Parameter: 1 - FILTER_2_TYPE: 
			/// </summary>
			/// <value>The value is of type Byte</value>
			/// <remarks>
			/// FILTER_2_TYPE min: 0, max: 11
			///{
			///  Fpass 1kHz passes 48kHz. Fpass 2kHz passes 22Hz.
			///  0:  Q brickWall,         Fpass = fcy/Q 
			///  2:  Q highPassFirstOrder, Fcy = (SR/2) * 2^(-Q/100)
			///  3:  Q highPassSecondOrder, Gain = 0dB at Q=0
			///  4:  Q lowPassFirstOrder, Bandwidth = 0dB at Q=0
			///  5:  Q lowPassSecondOrder, Slope(mutiplied by Q) = 0dB at Q=0
			///  6:  Q bandPass,           Semitones = 0 at Q=0
			///  7:  dB lowShelf
			///  8:  dB highShelf
			///  9:  dB peakNotch,         
			///  10: mV noiseGate,         
			///  11: macro,  macro is another filter for cross_over or Q-difference
			///}
			///
			/// </remarks>
			public Byte FILTER_2_TYPE;
			/// <summary>
			/// Parameter: 2 - FILTER_2_FCY: freqery point of pass/stop band
			/// </summary>
			/// <value>The value is of type String</value>
			public String FILTER_2_FCY;
			/// <summary>
			/// Parameter: 3 - FILTER_2_GAIN: gain at CF in dB
			/// </summary>
			/// <value>The value is of type String</value>
			public String FILTER_2_GAIN;
			/// <summary>
			/// Parameter: 4 - FILTER_2_SLOPE: slope multiplied By Q (in dB)
			/// </summary>
			/// <value>The value is of type String</value>
			public String FILTER_2_SLOPE;
			/// <summary>
			/// Parameter: 5 - FILTER_2_SFT: semitones 0-99
			/// </summary>
			/// <value>The value is of type String</value>
			public String FILTER_2_SFT;
			/// <summary>
			/// Parameter: 6 - FILTER_2_BW: Bandwidth (in dB)
			/// </summary>
			/// <value>The value is of type String</value>
			public String FILTER_2_BW;
			/// <summary>
			/// Parameter: 7 - FILTER_2_ENABLE: 
			/// </summary>
			/// <value>The value is of type Byte</value>
			/// <remarks>
			/// FILTER_2_ENABLE min: 0, max: 2
			///{2:under microscope,0:bypass,1:normal}
			/// </remarks>
			public Byte FILTER_2_ENABLE;
			/// <summary>
			/// Parameter: 1041 - ID: 
			/// </summary>
			/// <value>The value is of type UInt32</value>
			/// <remarks>
			/// ID min: 0, max: 4294967040
			/// </remarks>
			public UInt32 ID;
			/// <summary>
			/// Property: RmrLabel: 
			/// </summary>
			/// <value>The value is of type String</value>
			public String RmrLabel;
			
		}
	
		/// <summary>
        /// The STIMP018BeamformingMicFILTER_2 data structure.
        /// </summary>
		private STIMP018BeamformingMicFILTER_2 _TIMP018BeamformingMicFILTER_2;
		
		/// <summary>
        /// The notification flag.
        /// </summary>
		private Boolean _SendNotification = true;

		// Sub-block number and value limits
		private const UInt16 IXDEZOSubBlockNumber = 11;
		/// <summary>
		/// Type is a byte from 0 to 11 and defaults to 0. The setter clamps into this range before
		/// validating.
		/// </summary>
		private const Byte FILTER_2_TYPE_MinimumValue = 0;
		private const Byte FILTER_2_TYPE_MaximumValue = 11;
		private const Byte FILTER_2_TYPE_DefaultValue = 0;
		/// <summary>
		/// For string fields, Minimum and Maximum are character counts, not numeric values. A
		/// minimum of 0 admits the empty string, which is also the default.
		/// </summary>
		private const Int64 FILTER_2_FCY_MinimumValue = 0;
		private const Int64 FILTER_2_FCY_MaximumValue = 10;
		private const String FILTER_2_FCY_DefaultValue = "";
		private const Int64 FILTER_2_GAIN_MinimumValue = 0;
		private const Int64 FILTER_2_GAIN_MaximumValue = 7;
		private const String FILTER_2_GAIN_DefaultValue = "";
		private const Int64 FILTER_2_SLOPE_MinimumValue = 0;
		private const Int64 FILTER_2_SLOPE_MaximumValue = 7;
		private const String FILTER_2_SLOPE_DefaultValue = "";
		private const Int64 FILTER_2_SFT_MinimumValue = 0;
		private const Int64 FILTER_2_SFT_MaximumValue = 3;
		private const String FILTER_2_SFT_DefaultValue = "";
		private const Int64 FILTER_2_BW_MinimumValue = 0;
		private const Int64 FILTER_2_BW_MaximumValue = 7;
		private const String FILTER_2_BW_DefaultValue = "";
		private const Byte FILTER_2_ENABLE_MinimumValue = 0;
		private const Byte FILTER_2_ENABLE_MaximumValue = 2;
		private const Byte FILTER_2_ENABLE_DefaultValue = 0;
		private const UInt32 ID_MinimumValue = 0;
		/// <summary>
		/// The maximum ID is 4294967040, which is below UInt32.MaxValue. The setter enforces it by
		/// clamping.
		/// </summary>
		private const UInt32 ID_MaximumValue = 4294967040;
		private const Int64 RmrLabel_MinimumValue = 0;
		private const Int64 RmrLabel_MaximumValue = 255;
		private const String RmrLabel_DefaultValue = "";
	}
}
