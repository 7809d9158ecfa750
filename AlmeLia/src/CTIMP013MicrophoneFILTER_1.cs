/*
 * Keeps eight microphone filter settings (type, frequency, gain, bandwidth, enable, a short
 * string, a numeric ID and a label) in one private struct and exposes them as properties that
 * clamp, validate and raise PropertyChanged. Every write path uses those setters, so defaults,
 * copies, binary decoding and command decoding all clamp and check values the same way.
 * GetPayloadData and SetPayloadData convert the state to and from a binary payload of message type
 * 416, using the same field order and offsets in both directions. The GetEPA methods write text
 * forms: config lines, a group prefix, single-value macro strings and a fixed-width command
 * payload, which SetEPACommandPayload reads back. SetPayloadData can clear _SendNotification so
 * that a bulk update raises one summary event instead of one event per property.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// A collection of functions for displaying and manipulating filter 1 attributes of a microphone.
    /// </summary>
    public class CTIMP013MicrophoneFILTER_1 : INotifyPropertyChanged
    {
		#region Non-Public Data Members

        /// <summary>
        /// The only store for all eight values. Getters and Equals read it directly, while every
        /// write goes through a property setter.
        /// </summary>
        private STIMP013MicrophoneFILTER_1 _TIMP013MicrophoneFILTER_1;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it
        /// sets it back to true both after unpacking and in its catch block.
        /// </summary>
        private bool _SendNotification = true;

        #endregion // Non-Public Data Members

        #region Parameters

		/// <summary>
        /// Definition of the microphone with filter 1 attributes.
		/// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013MicrophoneFILTER_1
        {
			/// <summary>
            /// Parameter 1: Filter 1 Type: The filter 1 type setting.<br/>
            /// <list type="table">
            /// <listheader>
            /// <term>Parameter Name:</term><description>FILTER_1_TYPE</description>
            /// </listheader><item>
            /// <term>Maximum value</term><description>11</description>
            /// </item><item>
            /// <term>Minimum value:</term><description>0</description>
            /// </item><item>
            /// <term>Default value:</term><description>0</description>
            /// </item><item>
            /// <term>Increment value:</term><description>1</description>
            /// </item><item>
            /// <term>Precision:</term><description>1</description>
            /// </item>
            /// </list>
			/// </summary>
            public byte FILTER_1_TYPE;

			/// <summary>
            /// Parameter 2: Filter 1 Frequency: The center or corner frequency, depending on type of the Filter 1.<br/>
            /// <list type="table">
            /// <listheader>
            /// <term>Parameter Name:</term><description>FILTER_1_FCY</description>
            /// </listheader><item>
            /// <term>Units</term><description>Hertz</description>
            /// </item><item>
            /// <term>Maximum value</term><description>20 kHz</description>
            /// </item><item>
            /// <term>Minimum value:</term><description>20 Hz</description>
            /// </item><item>
            /// <term>Default value:</term><description>1 kHz</description>
            /// </item><item>
            /// <term>Increment value:</term><description>0.01 Hz</description>
            /// </item><item>
            /// <term>Precision:</term><description>2</description>
            /// </item>
            /// </list>
			/// </summary>
            public decimal FILTER_1_FCY;

			/// <summary>
            /// Parameter 3: Filter 1 Gain: The filter 1 gain setting in decibels.<br/>
            /// <list type="table">
            /// <listheader>
            /// <term>Parameter Name:</term><description>FILTER_1_GAIN</description>
            /// </listheader><item>
            /// <term>Units</term><description>dB</description>
            /// </item><item>
            /// <term>Maximum value</term><description>15 dB</description>
            /// </item><item>
            /// <term>Minimum value:</term><description>-15 dB</description>
            /// </item><item>
            /// <term>Default value:</term><description>0.00 dB</description>
            /// </item><item>
            /// <term>Increment value:</term><description>0.01 dB</description>
            /// </item><item>
            /// <term>Precision:</term><description>2</description>
            /// </item>
            /// </list>
			/// </summary>
            public decimal FILTER_1_GAIN;

			/// <summary>
            /// Parameter 4: Filter 1 BW: The bandwidth of the filter 1 in octaves.<br/>
            /// <list type="table">
            /// <listheader>
            /// <term>Parameter Name:</term><description>FILTER_1_BW</description>
            /// </listheader><item>
            /// <term>Units</term><description>Octaves</description>
            /// </item><item>
            /// <term>Maximum value</term><description>5 Octaves</description>
            /// </item><item>
            /// <term>Minimum value:</term><description>0.05 Octaves</description>
            /// </item><item>
            /// <term>Default value:</term><description>0.33 Octaves</description>
            /// </item><item>
            /// <term>Increment value:</term><description>0.001 Octaves</description>
            /// </item><item>
            /// <term>Precision:</term><description>2</description>
            /// </item>
            /// </list>
			/// </summary>
            public decimal FILTER_1_BW;

			/// <summary>
            /// Parameter 5: Filter 1 enable: Filter 1 enable.<br/>
            /// <list type="table">
            /// <listheader>
            /// <term>Parameter Name:</term><description>FILTER_1_ENABLE</description>
            /// </listheader><item>
            /// <term>Maximum value</term><description>2</description>
            /// </item><item>
            /// <term>Minimum value:</term><description>0</description>
            /// </item><item>
            /// <term>Default value:</term><description>0</description>
            /// </item><item>
            /// <term>Increment value:</term><description>1</description>
            /// </item><item>
            /// <term>Precision:</term><description>1</description>
            /// </item>
            /// </list>
			/// </summary>
            public byte FILTER_1_ENABLE;

			/// <summary>
            /// Parameter 6: Filter 1 All: Filter 1 all.<br/>
            /// <list type="table">
            /// <listheader>
            /// <term>Parameter Name:</term><description>FILTER_1_ALL</description>
            /// </listheader><item>
            /// <term>Maximum value</term><description>3</description>
            /// </item><item>
            /// <term>Minimum value:</term><description>0</description>
            /// </item><item>
            /// <term>Default value:</term><description>1</description>
            /// </item><item>
            /// <term>Increment value:</term><description>1</description>
            /// </item><item>
            /// <term>Precision:</term><description>1</description>
            /// </item>
            /// </list>
			/// </summary>
            public string FILTER_1_ALL;

			/// <summary>
            /// Identifier: Assigns a unique instance ID to the object.
            /// <list type="table">
            /// <listheader>
            /// <term>Parameter Name:</term><description>ID</description>
            /// </listheader><item>
            /// <term>Maximum value</term><description>4294967040</description>
            /// </item><item>
            /// <term>Minimum value:</term><description>0</description>
            /// </item><item>
            /// <term>Default value:</term><description>0</description>
            /// </item><item>
            /// <term>Increment value:</term><description>1</description>
            /// </item><item>
            /// <term>Precision:</term><description>1</description>
            /// </item>
            /// </list>
			/// </summary>
            public uint ID;

			/// <summary>
            /// Identifier: Assigns a label to the object.
            /// <list type="table">
            /// <listheader>
            /// <term>Parameter Name:</term><description>Label</description>
            /// </listheader><item>
            /// <term>Maximum value</term><description>255 Bytes</description>
            /// </item><item>
            /// <term>Minimum value:</term><description>0 Bytes</description>
            /// </item><item>
            /// <term>Default value:</term><description>Empty</description>
            /// </item><item>
            /// <term>Increment value:</term><description>1 Byte</description>
            /// </item><item>
            /// <term>Precision:</term><description>1</description>
            /// </item>
            /// </list>
			/// </summary>
            public string Label;
        };
        #endregion Parameters

		#region Construction

        /// <summary>
        /// Initializes a new instance of the CTIMP013MicrophoneFILTER_1 object.
        /// </summary>
        public CTIMP013MicrophoneFILTER_1()
		{
            // The struct's string fields start as null. Setting them to empty first means the
            // getters never return null, even before the defaults are applied.
            _TIMP013MicrophoneFILTER_1.FILTER_1_ALL = String.Empty;
            _TIMP013MicrophoneFILTER_1.Label = String.Empty;

            // Defaults go through the property setters and are checked like any other value. No
            // handler can be attached yet, so the events raised here reach no one.
            SetDefaultValues();
		}

		/// <summary>
        /// Initializes a new instance of the CTIMP013MicrophoneFILTER_1 object to the specified value.
		/// </summary>
		public CTIMP013MicrophoneFILTER_1(CTIMP013MicrophoneFILTER_1 timp013microphonefilter_1) : this()
		{
            // this() runs first, so the copy starts from defaults and each source value then
            // passes through the setters. A null source throws when its first property is read.
            SetValues(timp013microphonefilter_1);
        }

        /// <summary>
        /// Destroys an instance of the CTIMP013MicrophoneFILTER_1 object.
        /// </summary>
        ~CTIMP013MicrophoneFILTER_1()
        {
        }

		#endregion // Construction

		#region Public Members

        #region Parameters

		/// <summary>
        /// Gets or sets the filter 1 type setting.
		/// </summary>
		public byte FILTER_1_TYPE
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_TYPE; }

			set
			{
                byte filter_1_type = value;

                // Out-of-range input is clamped, not rejected; 20 becomes 11.
                if (filter_1_type > FILTER_1_TYPE_Max) { filter_1_type = FILTER_1_TYPE_Max; }
                if (filter_1_type < FILTER_1_TYPE_Min) { filter_1_type = FILTER_1_TYPE_Min; }

                // With Increment 1, a clamped value always passes. A rejected value would leave
                // the field unchanged and raise no event.
                if (IsValidFILTER_1_TYPE(filter_1_type))
                {
				    _TIMP013MicrophoneFILTER_1.FILTER_1_TYPE = filter_1_type;
                    // Raised on every accepted assignment, even when the value did not change.
                    OnPropertyChanged("FILTER_1_TYPE");
                }
			}
        }

		/// <summary>
        /// Gets or sets the center or corner frequency, depending on type of the Filter 1.
		/// </summary>
		public decimal FILTER_1_FCY
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_FCY; }

			set
			{
                decimal filter_1_fcy = value;

                // Clamp example: 25000 becomes 20000, and 5 becomes 20.
                if (filter_1_fcy > FILTER_1_FCY_Max) { filter_1_fcy = FILTER_1_FCY_Max; }
                if (filter_1_fcy < FILTER_1_FCY_Min) { filter_1_fcy = FILTER_1_FCY_Min; }

                // Values off the 0.01 Hz step are dropped after clamping. For 1000.005, the
                // validator gets 1000005 % 10 = 5, so the old value stays and no event fires.
                if (IsValidFILTER_1_FCY(filter_1_fcy))
                {
				    _TIMP013MicrophoneFILTER_1.FILTER_1_FCY = filter_1_fcy;
                    OnPropertyChanged("FILTER_1_FCY");
                }
			}
        }

		/// <summary>
        /// Gets or sets the filter 1 gain setting in decibels.
		/// </summary>
		public decimal FILTER_1_GAIN
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_GAIN; }

			set
			{
                decimal filter_1_gain = value;

                // -20 is clamped to -15, and 20 to 15.
                if (filter_1_gain > FILTER_1_GAIN_Max) { filter_1_gain = FILTER_1_GAIN_Max; }
                if (filter_1_gain < FILTER_1_GAIN_Min) { filter_1_gain = FILTER_1_GAIN_Min; }

                // 2.34 passes (2340 % 10 = 0). 2.345 fails (2345 % 10 = 5) and is discarded
                // silently.
                if (IsValidFILTER_1_GAIN(filter_1_gain))
                {
				    _TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = filter_1_gain;
                    OnPropertyChanged("FILTER_1_GAIN");
                }
			}
        }

		/// <summary>
        /// Gets or sets the bandwidth of the filter 1 in octaves.
		/// </summary>
		public decimal FILTER_1_BW
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_BW; }

			set
			{
                decimal filter_1_bw = value;

                // 6 becomes 5, and 0.01 becomes 0.05.
                if (filter_1_bw > FILTER_1_BW_Max) { filter_1_bw = FILTER_1_BW_Max; }
                if (filter_1_bw < FILTER_1_BW_Min) { filter_1_bw = FILTER_1_BW_Min; }

                // Increment 0.001 scales to 1, so any value that rounds to whole thousandths
                // passes. Finer digits are still stored: 0.3304 rounds to 330, passes, and is kept
                // as 0.3304.
                if (IsValidFILTER_1_BW(filter_1_bw))
                {
				    _TIMP013MicrophoneFILTER_1.FILTER_1_BW = filter_1_bw;
                    OnPropertyChanged("FILTER_1_BW");
                }
			}
        }

		/// <summary>
        /// Gets or sets the filter 1 enable.
		/// </summary>
		public byte FILTER_1_ENABLE
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE; }

			set
			{
                byte filter_1_enable = value;

                // 5 becomes 2, leaving 0, 1 and 2 as the only storable values.
                if (filter_1_enable > FILTER_1_ENABLE_Max) { filter_1_enable = FILTER_1_ENABLE_Max; }
                if (filter_1_enable < FILTER_1_ENABLE_Min) { filter_1_enable = FILTER_1_ENABLE_Min; }

                if (IsValidFILTER_1_ENABLE(filter_1_enable))
                {
				    _TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE = filter_1_enable;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
			}
        }

		/// <summary>
        /// Gets or sets the filter 1 all.
		/// </summary>
		public string FILTER_1_ALL
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_ALL; }

			set
			{
                string filter_1_all = value;

                // Strings are not clamped. Null, or more than three characters, is rejected whole
                // rather than truncated, and the old value stays.
                if (IsValidFILTER_1_ALL(filter_1_all))
                {
				    _TIMP013MicrophoneFILTER_1.FILTER_1_ALL = filter_1_all;
                    OnPropertyChanged("FILTER_1_ALL");
                }
			}
        }

		/// <summary>
        /// Gets or sets the assigns a unique instance id to the object.
		/// </summary>
		public uint ID
		{
			get { return _TIMP013MicrophoneFILTER_1.ID; }

			set
			{
                uint id = value;

                // Values above 0xffffff00 are clamped down to it.
                if (id > ID_Max) { id = ID_Max; }
                if (id < ID_Min) { id = ID_Min; }

                if (IsValidID(id))
                {
				    _TIMP013MicrophoneFILTER_1.ID = id;
                    OnPropertyChanged("ID");
                }
			}
        }

		/// <summary>
        /// Gets or sets the assigns a label to the object.
		/// </summary>
		public string Label
		{
			get { return _TIMP013MicrophoneFILTER_1.Label; }

			set
			{
                string label = value;

                // Uses the same length rule with a 255 limit, counted in UTF-16 characters rather
                // than bytes.
                if (IsValidLabel(label))
                {
				    _TIMP013MicrophoneFILTER_1.Label = label;
                    OnPropertyChanged("Label");
                }
			}
        }

        #endregion Parameters


        #region Max Min Default Functions

        #region Parameters

        /// <summary>
        /// Every parameter has this same set of static descriptors. Max, Min and Increment drive
        /// the setters and validators. MaxParameterSize sets the field widths for the command
        /// payload and its length. ParameterNumber matches the numbers that GetEPAConfigString
        /// writes directly.
        /// </summary>
        public static byte FILTER_1_TYPE_Max
        {
            get { return 11; }
        }
        public static byte FILTER_1_TYPE_Min
        {
            get { return 0; }
        }
        public static byte FILTER_1_TYPE_Default
        {
            get { return 0; }
        }
        public static byte FILTER_1_TYPE_Increment
        {
            get { return 1; }
        }
        public static byte FILTER_1_TYPE_Precision
        {
            get { return 1; }
        }
        public static bool FILTER_1_TYPE_ReadOnly
        {
            get { return false; }
        }
        public static uint FILTER_1_TYPE_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_1_TYPE_Description
        {
            get { return "TYPE"; }
        }
        public static uint FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        public static uint FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FILTER_1_TYPE_PropertyID
        {
            get { return 29; }
        }
        /// <summary>
        /// Frequency bounds have three decimals. The validators scale them by 1000, so the range
        /// 20.000–20000.000 becomes 20000–20000000.
        /// </summary>
        public static decimal FILTER_1_FCY_Max
        {
            get { return 20000.000m; }
        }
        public static decimal FILTER_1_FCY_Min
        {
            get { return 20.000m; }
        }
        public static decimal FILTER_1_FCY_Default
        {
            get { return 1000.000m; }
        }
        public static decimal FILTER_1_FCY_Increment
        {
            get { return 0.010m; }
        }
        public static byte FILTER_1_FCY_Precision
        {
            get { return 2; }
        }
        public static bool FILTER_1_FCY_ReadOnly
        {
            get { return false; }
        }
        public static uint FILTER_1_FCY_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_1_FCY_Description
        {
            get { return "FCY"; }
        }
        public static uint FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// The widest field: ten characters in GetEPACommandPayload, and counted in the
        /// GetEPAPayloadLength sum.
        /// </summary>
        public static uint FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint FILTER_1_FCY_PropertyID
        {
            get { return 30; }
        }
        public static decimal FILTER_1_GAIN_Max
        {
            get { return 15.000m; }
        }
        public static decimal FILTER_1_GAIN_Min
        {
            get { return -15.000m; }
        }
        public static decimal FILTER_1_GAIN_Default
        {
            get { return 0.000m; }
        }
        public static decimal FILTER_1_GAIN_Increment
        {
            get { return 0.010m; }
        }
        public static byte FILTER_1_GAIN_Precision
        {
            get { return 2; }
        }
        public static bool FILTER_1_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static uint FILTER_1_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_1_GAIN_Description
        {
            get { return "GAIN"; }
        }
        public static uint FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static uint FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint FILTER_1_GAIN_PropertyID
        {
            get { return 31; }
        }
        public static decimal FILTER_1_BW_Max
        {
            get { return 5.000m; }
        }
        public static decimal FILTER_1_BW_Min
        {
            get { return 0.050m; }
        }
        public static decimal FILTER_1_BW_Default
        {
            get { return 0.330m; }
        }
        public static decimal FILTER_1_BW_Increment
        {
            get { return 0.001m; }
        }
        public static byte FILTER_1_BW_Precision
        {
            get { return 2; }
        }
        public static bool FILTER_1_BW_ReadOnly
        {
            get { return false; }
        }
        public static uint FILTER_1_BW_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_1_BW_Description
        {
            get { return "BW"; }
        }
        public static uint FILTER_1_BW_ParameterNumber
        {
            get { return 4; }
        }
        public static uint FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint FILTER_1_BW_PropertyID
        {
            get { return 32; }
        }
        public static byte FILTER_1_ENABLE_Max
        {
            get { return 2; }
        }
        public static byte FILTER_1_ENABLE_Min
        {
            get { return 0; }
        }
        public static byte FILTER_1_ENABLE_Default
        {
            get { return 0; }
        }
        public static byte FILTER_1_ENABLE_Increment
        {
            get { return 1; }
        }
        public static byte FILTER_1_ENABLE_Precision
        {
            get { return 1; }
        }
        public static bool FILTER_1_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static uint FILTER_1_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_1_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        public static uint FILTER_1_ENABLE_ParameterNumber
        {
            get { return 5; }
        }
        public static uint FILTER_1_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint FILTER_1_ENABLE_PropertyID
        {
            get { return 33; }
        }
        /// <summary>
        /// For this string parameter, Max and Min bound the string length, not a numeric value, as
        /// IsValidFILTER_1_ALL shows.
        /// </summary>
        public static uint FILTER_1_ALL_Max
        {
            get { return 3; }
        }
        public static uint FILTER_1_ALL_Min
        {
            get { return 0; }
        }
        public static uint FILTER_1_ALL_Default
        {
            get { return 1; }
        }
        public static uint FILTER_1_ALL_Increment
        {
            get { return 1; }
        }
        public static byte FILTER_1_ALL_Precision
        {
            get { return 1; }
        }
        public static bool FILTER_1_ALL_ReadOnly
        {
            get { return false; }
        }
        public static uint FILTER_1_ALL_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_1_ALL_Description
        {
            get { return "ALL"; }
        }
        public static uint FILTER_1_ALL_ParameterNumber
        {
            get { return 6; }
        }
        /// <summary>
        /// Also the NUL-padding width in GetEPACommandPayload and the read width in
        /// SetEPACommandPayload.
        /// </summary>
        public static uint FILTER_1_ALL_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FILTER_1_ALL_PropertyID
        {
            get { return 34; }
        }
        /// <summary>
        /// Upper bound used both by the ID setter's clamp and by IsValidID.
        /// </summary>
        public static uint ID_Max
        {
            get { return 0xffffff00u; }
        }
        public static uint ID_Min
        {
            get { return 0x0u; }
        }
        public static uint ID_Default
        {
            get { return 0x0u; }
        }
        public static uint ID_Increment
        {
            get { return 1; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return ""; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            // A size of 0 means ID adds nothing to the GetEPAPayloadLength sum, and ID is not
            // written into the command payload.
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }
        /// <summary>
        /// Character limit for Label, checked by IsValidLabel against the string length.
        /// </summary>
        public static uint Label_Max
        {
            get { return 0xffu; }
        }
        public static uint Label_Min
        {
            get { return 0x0u; }
        }
        public static uint Label_Default
        {
            get { return 0x0u; }
        }
        public static uint Label_Increment
        {
            get { return 1; }
        }
        public static byte Label_Precision
        {
            get { return 1; }
        }
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }
        public static string Label_Description
        {
            get { return ""; }
        }
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint Label_PropertyID
        {
            get { return (0x1<<16) + 0x2; }
        }

        #endregion Parameters

        #endregion

        #region Functions

        /// <summary>
        /// Sets the data members of the object.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            #region Parameters

            // These literals are assigned through the setters. The method is virtual and is called
            // from the constructor, so an override runs before a derived class's constructor body.
            FILTER_1_TYPE = 0;
            FILTER_1_FCY = 1000.000m;
            FILTER_1_GAIN = 0.000m;
            FILTER_1_BW = 0.330m;
            FILTER_1_ENABLE = 0;
            // Empty strings pass the length checks because length 0 is not below Min 0.
            FILTER_1_ALL = "";
            ID = 0;
            Label = "";
            
            #endregion Parameters
        }

        /// <summary>
        /// Sets the data members of the object to the specified values.
        /// </summary>
		public void SetValues(CTIMP013MicrophoneFILTER_1 timp013microphonefilter_1)
        {
            #region Parameters

            // Each copy runs this object's setter, so one event is raised per property. Values
            // taken from another instance were already validated there and normally store
            // unchanged.
            FILTER_1_TYPE = timp013microphonefilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp013microphonefilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp013microphonefilter_1.FILTER_1_GAIN;
            FILTER_1_BW = timp013microphonefilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp013microphonefilter_1.FILTER_1_ENABLE;
            FILTER_1_ALL = timp013microphonefilter_1.FILTER_1_ALL;
            // ID is always copied here, unlike SetPayloadData with isCopy set.
            ID = timp013microphonefilter_1.ID;
            Label = timp013microphonefilter_1.Label;
            
            #endregion Parameters
            }
        /// <summary>
        /// Compares the specified value with this value.
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the private structs of both objects field by field; the string fields are
            // compared by content. Null, or any object of another type, gives false.
            return ((other is CTIMP013MicrophoneFILTER_1)
            && _TIMP013MicrophoneFILTER_1.FILTER_1_TYPE == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_TYPE
            && _TIMP013MicrophoneFILTER_1.FILTER_1_FCY == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_FCY
            && _TIMP013MicrophoneFILTER_1.FILTER_1_GAIN == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_GAIN
            && _TIMP013MicrophoneFILTER_1.FILTER_1_BW == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_BW
            && _TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE
            && _TIMP013MicrophoneFILTER_1.FILTER_1_ALL == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_ALL
            && _TIMP013MicrophoneFILTER_1.ID == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.ID
            && _TIMP013MicrophoneFILTER_1.Label == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.Label
            );
        }

        /// <summary>
        /// Returns the hash code for this object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Determines whether the data members are valid.
        /// </summary>
        public virtual bool IsValid()
        {
            return (false
            || IsValidFILTER_1_TYPE(_TIMP013MicrophoneFILTER_1.FILTER_1_TYPE)
            || IsValidFILTER_1_FCY(_TIMP013MicrophoneFILTER_1.FILTER_1_FCY)
            || IsValidFILTER_1_GAIN(_TIMP013MicrophoneFILTER_1.FILTER_1_GAIN)
            || IsValidFILTER_1_BW(_TIMP013MicrophoneFILTER_1.FILTER_1_BW)
            || IsValidFILTER_1_ENABLE(_TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE)
            || IsValidFILTER_1_ALL(_TIMP013MicrophoneFILTER_1.FILTER_1_ALL)
            || IsValidID(_TIMP013MicrophoneFILTER_1.ID)
            || IsValidLabel(_TIMP013MicrophoneFILTER_1.Label)
            );
        }

        /// <summary>
        /// Gets the binary value of the object.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Becomes false only if a step below throws. The out payload is returned either way,
            // holding whatever was filled before the failure.
            bool allFilled = true;
            // Marks the payload as message type 416, version 2. SetPayloadData accepts only type
            // 416.
            C1Packet.InitPayload(out payload, 416, 2); // TIMP013MicrophoneFILTER_1 is #416 Message V2

            try
            {
                #region Pack Data to Binary Message

                // Both strings are wrapped as nested payloads. Their Header.PayloadLength sizes
                // the buffer and moves the write position.
                C1Packet.SPayload payloadFILTER_1_ALL = C1Packet.CreateStringPayload(_TIMP013MicrophoneFILTER_1.FILTER_1_ALL, 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP013MicrophoneFILTER_1.Label, 0);

                uint position = 0;
                uint length = 0;
                // Each decimal gets a 16-byte slot. With the other fields, the fixed part is
                // 1+16+16+16+1+4 = 54 bytes, plus the two nested string lengths.
                length += 1; // FILTER_1_TYPE
                length += 4 * 4; // FILTER_1_FCY
                length += 4 * 4; // FILTER_1_GAIN
                length += 4 * 4; // FILTER_1_BW
                length += 1; // FILTER_1_ENABLE
                length += payloadFILTER_1_ALL.Header.PayloadLength; // FILTER_1_ALL
                length += 1 * 4; // ID
                length += payloadLabel.Header.PayloadLength; // Label
                payload.Payload = new byte[length];

                // Offsets: TYPE at 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at 49, and
                // FILTER_1_ALL at 50.
                payload.Payload[position++] = _TIMP013MicrophoneFILTER_1.FILTER_1_TYPE;
                // The decimal is narrowed to a Single and its 4 bytes go at the start of the
                // 16-byte slot; the other 12 stay zero from the new array. BitConverter writes in
                // the machine's byte order.
                Array.Copy(BitConverter.GetBytes((Single)_TIMP013MicrophoneFILTER_1.FILTER_1_FCY), 0, payload.Payload, position, 4);
                position += 16;
                Array.Copy(BitConverter.GetBytes((Single)_TIMP013MicrophoneFILTER_1.FILTER_1_GAIN), 0, payload.Payload, position, 4);
                position += 16;
                Array.Copy(BitConverter.GetBytes((Single)_TIMP013MicrophoneFILTER_1.FILTER_1_BW), 0, payload.Payload, position, 4);
                position += 16;
                payload.Payload[position++] = _TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE;
                // The serialized nested string is copied in, and the position then moves by the
                // same Header.PayloadLength that was counted into length.
                C1Packet.PayloadToByteArray(payloadFILTER_1_ALL).CopyTo(payload.Payload, position);
                position += payloadFILTER_1_ALL.Header.PayloadLength;
                // ID is written as a plain 4-byte uint straight after the FILTER_1_ALL payload.
                Array.Copy(BitConverter.GetBytes(_TIMP013MicrophoneFILTER_1.ID), 0, payload.Payload, position, 4);
                position += 4;
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, position);
                position += payloadLabel.Header.PayloadLength;
                // Runs last, once Payload has its final content and size.
                C1Packet.CalculatePayloadLength(ref payload);
                #endregion Pack Data to Binary Message
            }
            catch
            {
                // Any exception from the packing steps above ends up here.
                allFilled = false;
            }
            return (allFilled);
        }
        /// <summary>
        /// Sets the value of the object from a binary value.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bResult = true;
            // Any other message type returns false and leaves all values untouched.
            if (payload.Header.PayloadType != 416) // TIMP013MicrophoneFILTER_1 is #416 Message V2
            {
                bResult = false;
            }
            else
            {
                try
                {
                    #region Unpack Message to Data
                    // With notifications off, the per-property events below are suppressed and one
                    // summary event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // Reads in the same order and at the same offsets that GetPayloadData writes,
                    // so the two methods must change together.
                    uint position = 0;

                    // Values go through the setters, so out-of-range numbers are clamped and
                    // values off the step are dropped without an error.
                    FILTER_1_TYPE = payload.Payload[position++];
                    // Reads the 4-byte float at offset 1 and skips the rest of the 16-byte slot. A
                    // stored 1000.000m comes back as 1000m, losing its scale.
                    FILTER_1_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)position);
                    position += 16;
                    FILTER_1_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)position);
                    position += 16;
                    FILTER_1_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)position);
                    position += 16;
                    FILTER_1_ENABLE = payload.Payload[position++];
                    // ByteArrayToPayload moves position past the nested string through its ref
                    // argument.
                    C1Packet.SPayload payloadFILTER_1_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    // Decoded as UTF-8. A result longer than three characters is rejected by the
                    // setter, and the old value stays.
                    FILTER_1_ALL = Encoding.UTF8.GetString(payloadFILTER_1_ALL.Payload);
                    // With isCopy, the incoming ID is ignored so this object keeps its own ID. The
                    // 4 bytes are still skipped below.
                    if (!isCopy)
					{
                       ID = BitConverter.ToUInt32(payload.Payload, (int)position);
					}
                    position += 4;
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);

                    // Turns events back on and raises one notification named after the message, in
                    // place of the per-property events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013MicrophoneFILTER_1");
                    }
                    #endregion Unpack Message to Data
                }
                catch
                {
                    // Values assigned before the exception stay, so the object may be partly
                    // updated. Events are re-enabled, but no summary event is raised.
                    bResult = false;
                    _SendNotification = true;
                }
            }
            return (bResult);
        }

        /// <summary>
        /// Gets the EPA command configuration string to match the current attributes.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 5 the prefix is "7,5,", so every line the other overload writes starts that
            // way.
            string configBeginning = String.Format("{0},{1},", 7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Returns the configuration string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 7, parameter number and value, followed by CRLF. For
            // example, "7,5,7,1,3". Only parameters 1–5 are written, and the numbers are written
            // here directly rather than taken from the _ParameterNumber properties. The invariant
            // culture is given for decimals, which keep their scale, as in
            // "1000.000".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 1, this.FILTER_1_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 7, 2, this.FILTER_1_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 7, 3, this.FILTER_1_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 7, 4, this.FILTER_1_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 5, this.FILTER_1_ENABLE);
        }
        /// <summary>
        /// Returns the configuration group string.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends; ID 5 gives "7,5".
            configString = String.Format("{0},{1}", 7, ID);
        }

        /// <summary>
        /// Gets the EPA macro commands string to match the current attributes.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string commonstring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 7 is handled. Any other sub-block, or a parameter number outside 1–6,
            // leaves macrostring unchanged.
            if (subBlockNumber == 7)
            {
                switch (parameterNumber)
                {
                case 1: macrostring = String.Format("{0},{1}", prefix, this.FILTER_1_TYPE); break; // FILTER_1_TYPE
                // The invariant culture keeps a dot as the decimal separator whatever the
                // machine's settings are.
                case 2: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_1_FCY); break; // FILTER_1_FCY
                // Writes the prefix and the value only; with prefix "M" and the default gain, the
                // result is "M,0.000".
                case 3: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_1_GAIN); break; // FILTER_1_GAIN
                case 4: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_1_BW); break; // FILTER_1_BW
                case 5: macrostring = String.Format("{0},{1}", prefix, this.FILTER_1_ENABLE); break; // FILTER_1_ENABLE
                case 6: macrostring = String.Format("{0},{1}", prefix, this.FILTER_1_ALL); break; // FILTER_1_ALL
                }
            }
        }

        /// <summary>
        /// Returns the length of the payload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed field widths, not the current values: 3+10+7+7+6+3+0 = 36. Label is
            // not counted, so the result is always "36".
            uint maxPayloadLength = 0;
            maxPayloadLength += FILTER_1_TYPE_MaxParameterSize;
            maxPayloadLength += FILTER_1_FCY_MaxParameterSize;
            maxPayloadLength += FILTER_1_GAIN_MaxParameterSize;
            maxPayloadLength += FILTER_1_BW_MaxParameterSize;
            maxPayloadLength += FILTER_1_ENABLE_MaxParameterSize;
            maxPayloadLength += FILTER_1_ALL_MaxParameterSize;
            maxPayloadLength += ID_MaxParameterSize;
            payloadLength = String.Format("{0}", maxPayloadLength);
        }
        /// <summary>
        /// Returns the command of the payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // ConvertNumberToString gets each value, its fixed width and its current text length;
            // ToString here uses the current culture. The field order must match
            // SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, this.FILTER_1_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, this.FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_GAIN, FILTER_1_GAIN_MaxParameterSize, this.FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, this.FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, this.FILTER_1_ENABLE.ToString().Length);
            // FILTER_1_ALL is padded with NUL characters to its 3-character width. Label is
            // not part of the command payload.
            payload += FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Sets the value of the payload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // Reads fields in the order GetEPACommandPayload writes them, with
            // ConvertStringToNumber advancing position by ref.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_TYPE_MaxParameterSize));
            // Assigned through the setter, so an out-of-range frequency is clamped and one off the
            // 0.01 step is dropped.
            FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_FCY_MaxParameterSize);
            FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_GAIN_MaxParameterSize);
            FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_BW_MaxParameterSize);
            // Convert.ToByte throws OverflowException for numbers outside 0–255 before the setter
            // can clamp them. Values up to 255 are clamped to 2.
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_ENABLE_MaxParameterSize));
            // Takes exactly three characters and trims NULs from both ends. A payload too short
            // for this slice throws ArgumentOutOfRangeException.
            FILTER_1_ALL = payload.Substring(position, (int)FILTER_1_ALL_MaxParameterSize).Trim(new char[] { '\0' });
            position += (int)FILTER_1_ALL_MaxParameterSize;

        }

        #endregion Functions

        #region Validation of Data

        #region Parameters

        /// <summary>
        /// Verifies that the specified value is valid.
        /// </summary>
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            // Despite its name, this flag is true for a valid value and set false on any failure;
            // callers treat true as valid.
            bool valueHasError = true;

            // First the range check, then the step check. Max passes even when it is off the step.
            if (filter_1_type < FILTER_1_TYPE_Min || filter_1_type > FILTER_1_TYPE_Max)
            {
               valueHasError = false;
            } 
            else if (filter_1_type % FILTER_1_TYPE_Increment != 0 && filter_1_type != FILTER_1_TYPE_Max)
            {
               valueHasError = false;
            } 

            return valueHasError;
        }

        /// <summary>
        /// Verifies that the specified value is valid.
        /// </summary>
        protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
        {
            bool valueHasError = true;

            // Scaling by 1000 and rounding with Convert.ToInt64 (half to even) compares in whole
            // thousandths: 20.000 becomes 20000 and 1000.01 becomes 1000010.
            if (Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64(FILTER_1_FCY_Min * 1000) || Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64(FILTER_1_FCY_Max * 1000))
            {
               valueHasError = false;
            } 
            else if (Convert.ToInt64(filter_1_fcy * 1000) % Convert.ToInt64(FILTER_1_FCY_Increment * 1000) != 0 && filter_1_fcy != FILTER_1_FCY_Max)
            {
               valueHasError = false;
            } 

            return valueHasError;
        }

        /// <summary>
        /// Verifies that the specified value is valid.
        /// </summary>
        protected bool IsValidFILTER_1_GAIN(decimal filter_1_gain)
        {
            bool valueHasError = true;

            // The range in thousandths is -15000 to 15000. C# remainders keep the sign, so -2.345
            // gives -2345 % 10 = -5, which is nonzero, and the value fails.
            if (Convert.ToInt64(filter_1_gain * 1000) < Convert.ToInt64(FILTER_1_GAIN_Min * 1000) || Convert.ToInt64(filter_1_gain * 1000) > Convert.ToInt64(FILTER_1_GAIN_Max * 1000))
            {
               valueHasError = false;
            } 
            else if (Convert.ToInt64(filter_1_gain * 1000) % Convert.ToInt64(FILTER_1_GAIN_Increment * 1000) != 0 && filter_1_gain != FILTER_1_GAIN_Max)
            {
               valueHasError = false;
            } 

            return valueHasError;
        }

        /// <summary>
        /// Verifies that the specified value is valid.
        /// </summary>
        protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
        {
            bool valueHasError = true;

            // The range in thousandths is 50 to 5000. The step scales to 1, so the second check
            // can only fail on values that are not whole thousandths after rounding, which is
            // none.
            if (Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(FILTER_1_BW_Min * 1000) || Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(FILTER_1_BW_Max * 1000))
            {
               valueHasError = false;
            } 
            else if (Convert.ToInt64(filter_1_bw * 1000) % Convert.ToInt64(FILTER_1_BW_Increment * 1000) != 0 && filter_1_bw != FILTER_1_BW_Max)
            {
               valueHasError = false;
            } 

            return valueHasError;
        }

        /// <summary>
        /// Verifies that the specified value is valid.
        /// </summary>
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool valueHasError = true;

            // Accepts exactly 0, 1 and 2.
            if (filter_1_enable < FILTER_1_ENABLE_Min || filter_1_enable > FILTER_1_ENABLE_Max)
            {
               valueHasError = false;
            } 
            else if (filter_1_enable % FILTER_1_ENABLE_Increment != 0 && filter_1_enable != FILTER_1_ENABLE_Max)
            {
               valueHasError = false;
            } 

            return valueHasError;
        }

        /// <summary>
        /// Verifies that the specified value is valid.
        /// </summary>
        protected bool IsValidFILTER_1_ALL(string filter_1_all)
        {
            bool valueHasError = true;

            // Checks only null and a character count of 0–3; the characters themselves are not
            // inspected.
            if (filter_1_all == null || filter_1_all.Length < FILTER_1_ALL_Min || filter_1_all.Length > FILTER_1_ALL_Max)
            {
               valueHasError = false;
            } 

            return valueHasError;
        }

        /// <summary>
        /// Verifies that the specified value is valid.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valueHasError = true;

            // ID_Min is 0, so for a uint only the upper bound can fail.
            if (id < ID_Min || id > ID_Max)
            {
               valueHasError = false;
            } 
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
               valueHasError = false;
            } 

            return valueHasError;
        }

        /// <summary>
        /// Verifies that the specified value is valid.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valueHasError = true;

            // Any label of 0 to 255 characters is valid, including an empty one.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
               valueHasError = false;
            } 

            return valueHasError;
        }

        #endregion Parameters

        #endregion Validation of Data

        #region INotifyPropertyChanged Events

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged( string name )
        {
            // Events are dropped while _SendNotification is false, as SetPayloadData arranges.
            // Handlers run synchronously on the calling thread before the setter returns.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
        #endregion // INotifyPropertyChanged Events
		#endregion // Public Members
	}
}
