using System.Runtime.InteropServices;

using System;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Compressor settings for one output line. Every setter clamps to the field's range and drops
    /// values off its step, so stored values stay inside the limits defined below.
    /// </summary>
    public class CTIMP014OutputLineCOMPRESSOR : INotifyPropertyChanged
    {
        #region Data Members

        // Structure used to store all current data without overhead
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014OutputLineCOMPRESSOR
        {
            /// <summary>
            /// The field order here does not set the wire layout. GetPayloadData and SetPayloadData
            /// place each byte by hand.
            /// </summary>
            public byte COMPRESSOR_ENABLE;
            public byte COMPRESSOR_GROUP;
            public decimal COMPRESSOR_POST_GAIN;
            public decimal COMPRESSOR_THRESHOLD;
            public decimal COMPRESSOR_ATTACK;
            public decimal COMPRESSOR_RATIO;
            public ushort COMPRESSOR_RELEASE;
            public byte COMPRESSOR_DELAY_ENABLE;
            public decimal COMPRESSOR_DELAY;
            public uint ID;
            public string Label;
        }
        
        // The actual data
        private STIMP014OutputLineCOMPRESSOR _TIMP014OutputLineCOMPRESSOR = new STIMP014OutputLineCOMPRESSOR();

		// Used to determine if we should impliment the OnPropertyChanged event
        private bool _SendNotification = true;
        
        #endregion

        #region methods
        
		/// <summary>
        /// Constructor
        /// </summary>
        public CTIMP014OutputLineCOMPRESSOR()
            : base()
        {
            // The struct starts with a null Label, so this runs before any other setup and the
            // getter never returns null.
            _TIMP014OutputLineCOMPRESSOR.Label = System.String.Empty;
            

			// Set our default values
			SetDefaultValues();
           
          
        }
		
        /// <param name="timp014outputlinecompressor">CTIMP014OutputLineCOMPRESSOR</param>
        public CTIMP014OutputLineCOMPRESSOR(CTIMP014OutputLineCOMPRESSOR  timp014outputlinecompressor)
            : this()
        {
			// this() sets defaults first, so a field the source cannot supply still holds its
			// default. No events reach anyone here because nothing can have subscribed yet.
			SetValues( timp014outputlinecompressor);
        }
        ~CTIMP014OutputLineCOMPRESSOR()
        {
        
        }
		#endregion

		#region properties
		/// <value> The COMPRESSOR_ENABLE property represents the Determines if the compressor effect is disabled (0), enabled (1) or bypassed (2). It is a @c byte.
		/// </value>
		public byte COMPRESSOR_ENABLE
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ENABLE;
			}
			set
			{
				// Indicate the value submitted
				byte checkVal = value;

                // The value is clamped to the range first, so only an off-step value can fail the
                // check below. A failing value is dropped silently with no event, and an event
                // fires even when the new value equals the old one.
                if (checkVal > COMPRESSOR_ENABLE_Max)
                {
                    checkVal = COMPRESSOR_ENABLE_Max;
                }
                if (checkVal < COMPRESSOR_ENABLE_Min)
                {
                    checkVal = COMPRESSOR_ENABLE_Min;
                }
			
				// Check for a valid value
			    if ( IsValidCOMPRESSOR_ENABLE(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = checkVal;
					OnPropertyChanged("COMPRESSOR_ENABLE");
				}
			}
		}

		/// <value> The COMPRESSOR_GROUP property represents the Determines if the default group is to be used (0) for the output line the compressor is on, otherwise its Unordered (1), Ordered (2), Muted (3), or Off (4). It is a @c byte.
		/// </value>
		public byte COMPRESSOR_GROUP
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_GROUP;
			}
			set
			{
				// Indicate the value submitted
				byte checkVal = value;

                if (checkVal > COMPRESSOR_GROUP_Max)
                {
                    checkVal = COMPRESSOR_GROUP_Max;
                }
                if (checkVal < COMPRESSOR_GROUP_Min)
                {
                    checkVal = COMPRESSOR_GROUP_Min;
                }
			
				// Check for a valid value
			    if ( IsValidCOMPRESSOR_GROUP(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_GROUP = checkVal;
					OnPropertyChanged("COMPRESSOR_GROUP");
				}
			}
		}

		/// <value> The COMPRESSOR_POST_GAIN property represents the Determines the post gain for compressor (Max Level:+20dB, Min=0dB). It is a @c decimal.
		/// The minimum valid decimal value possible for this parameter is 0 and the maximum value is 20.000.
		/// The increment value possible is 0.500 with a precision of 3 decimal places. 
		/// </value>
		/// <example> A valid value for this parameter is 0.000</example>
		public decimal COMPRESSOR_POST_GAIN
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN;
			}
			set
			{
				// Indicate the value submitted
				decimal checkVal = value;

                // Example: 25 is stored as 20.000 and -3 as 0.000. 0.3 fails the step check, and
                // the previous gain stays.
                if (checkVal > COMPRESSOR_POST_GAIN_Max)
                {
                    checkVal = COMPRESSOR_POST_GAIN_Max;
                }
                if (checkVal < COMPRESSOR_POST_GAIN_Min)
                {
                    checkVal = COMPRESSOR_POST_GAIN_Min;
                }
			
				// Check for a valid value
			    if ( IsValidCOMPRESSOR_POST_GAIN(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = checkVal;
					OnPropertyChanged("COMPRESSOR_POST_GAIN");
				}
			}
		}

		/// <value> The COMPRESSOR_THRESHOLD property represents the Determines the threshold for compressor (Max Level:+20dB, Min=-60dB). It is a @c decimal.
		/// The minimum valid decimal value possible for this parameter is -60 and the maximum value is 20.000.
		/// The increment value possible is 0.500 with a precision of 3 decimal places. 
		/// </value>
		/// <example> A valid value for this parameter is -48.500</example>
		public decimal COMPRESSOR_THRESHOLD
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD;
			}
			set
			{
				// Indicate the value submitted
				decimal checkVal = value;

                // Example: -75 is clamped to -60.000 and 30 to 20.000.
                if (checkVal > COMPRESSOR_THRESHOLD_Max)
                {
                    checkVal = COMPRESSOR_THRESHOLD_Max;
                }
                if (checkVal < COMPRESSOR_THRESHOLD_Min)
                {
                    checkVal = COMPRESSOR_THRESHOLD_Min;
                }
			
				// Check for a valid value
			    if ( IsValidCOMPRESSOR_THRESHOLD(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = checkVal;
					OnPropertyChanged("COMPRESSOR_THRESHOLD");
				}
			}
		}

		/// <value> The COMPRESSOR_ATTACK property represents the Determines the attack during compression, used to help colour the sound (Max:100.0ms, Min: 0.0ms). It is a @c decimal.
		/// The minimum valid decimal value possible for this parameter is 0 and the maximum value is 100.000.
		/// The increment value possible is 0.500 with a precision of 3 decimal places. 
		/// </value>
		/// <example> A valid value for this parameter is 10.000</example>
		public decimal COMPRESSOR_ATTACK
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ATTACK;
			}
			set
			{
				// Indicate the value submitted
				decimal checkVal = value;

                // Example: 150 is clamped to 100.000.
                if (checkVal > COMPRESSOR_ATTACK_Max)
                {
                    checkVal = COMPRESSOR_ATTACK_Max;
                }
                if (checkVal < COMPRESSOR_ATTACK_Min)
                {
                    checkVal = COMPRESSOR_ATTACK_Min;
                }
			
				// Check for a valid value
			    if ( IsValidCOMPRESSOR_ATTACK(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = checkVal;
					OnPropertyChanged("COMPRESSOR_ATTACK");
				}
			}
		}

		/// <value> The COMPRESSOR_RATIO property represents the Determines the ratio for compressor 2:1 to 20:1 (Max:20.000, Min:1.000). It is a @c decimal.
		/// The minimum valid decimal value possible for this parameter is 1 and the maximum value is 20.000.
		/// The increment value possible is 0.500 with a precision of 3 decimal places. 
		/// </value>
		/// <example> A valid value for this parameter is 1.000</example>
		public decimal COMPRESSOR_RATIO
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RATIO;
			}
			set
			{
				// Indicate the value submitted
				decimal checkVal = value;

                // Example: 0 is clamped to 1.000, the lowest ratio.
                if (checkVal > COMPRESSOR_RATIO_Max)
                {
                    checkVal = COMPRESSOR_RATIO_Max;
                }
                if (checkVal < COMPRESSOR_RATIO_Min)
                {
                    checkVal = COMPRESSOR_RATIO_Min;
                }
			
				// Check for a valid value
			    if ( IsValidCOMPRESSOR_RATIO(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RATIO = checkVal;
					OnPropertyChanged("COMPRESSOR_RATIO");
				}
			}
		}

		/// <value> The COMPRESSOR_RELEASE property represents the Determines the release for compressor (Max:2000 ms, Min:100ms). It is a @c ushort.
		/// The minimum valid ushort value possible for this parameter is 100 and the maximum value is 2000.
		/// The increment value possible is 1 and has a precision of 0 decimal places. 
		/// </value>
		/// <example> A valid value for this parameter is 500</example>
		public ushort COMPRESSOR_RELEASE
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RELEASE;
			}
			set
			{
				// Indicate the value submitted
				ushort checkVal = value;

                // Example: 50 becomes 100 and 5000 becomes 2000, so a zero read from a payload
                // ends up as 100.
                if (checkVal > COMPRESSOR_RELEASE_Max)
                {
                    checkVal = COMPRESSOR_RELEASE_Max;
                }
                if (checkVal < COMPRESSOR_RELEASE_Min)
                {
                    checkVal = COMPRESSOR_RELEASE_Min;
                }
			
				// Check for a valid value
			    if ( IsValidCOMPRESSOR_RELEASE(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = checkVal;
					OnPropertyChanged("COMPRESSOR_RELEASE");
				}
			}
		}

		/// <value> The COMPRESSOR_DELAY_ENABLE property represents the Determines if the compressor effect is delayed disabled(0), delayed enabled(1) or bypassed(2). It is a @c byte.
		/// </value>
		public byte COMPRESSOR_DELAY_ENABLE
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
			}
			set
			{
				// Indicate the value submitted
				byte checkVal = value;

                if (checkVal > COMPRESSOR_DELAY_ENABLE_Max)
                {
                    checkVal = COMPRESSOR_DELAY_ENABLE_Max;
                }
                if (checkVal < COMPRESSOR_DELAY_ENABLE_Min)
                {
                    checkVal = COMPRESSOR_DELAY_ENABLE_Min;
                }
			
				// Check for a valid value
			    if ( IsValidCOMPRESSOR_DELAY_ENABLE(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = checkVal;
					OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
				}
			}
		}

		/// <value> The COMPRESSOR_DELAY property represents the Determines the compressor delay in ms. (Max Time:250ms, Min Time:0). It is a @c decimal.
		/// The minimum valid decimal value possible for this parameter is 0 and the maximum value is 250.000.
		/// The increment value possible is 0.500 with a precision of 3 decimal places. 
		/// </value>
		/// <example> A valid value for this parameter is 0.000</example>
		public decimal COMPRESSOR_DELAY
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY;
			}
			set
			{
				// Indicate the value submitted
				decimal checkVal = value;

                // Example: 300 is clamped to 250.000.
                if (checkVal > COMPRESSOR_DELAY_Max)
                {
                    checkVal = COMPRESSOR_DELAY_Max;
                }
                if (checkVal < COMPRESSOR_DELAY_Min)
                {
                    checkVal = COMPRESSOR_DELAY_Min;
                }
			
				// Check for a valid value
			    if ( IsValidCOMPRESSOR_DELAY(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY = checkVal;
					OnPropertyChanged("COMPRESSOR_DELAY");
				}
			}
		}


		/// <value> The ID property is a @c uint.
		/// The minimum valid uint value possible for this parameter is 0 and the maximum value is 4294967040.
		/// The increment value possible is 1 and has a precision of 0 decimal places. 
		/// </value>
		/// <example> A valid value for this parameter is 0</example>
		public uint ID
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.ID;
			}
			set
			{
				// Indicate the value submitted
				uint checkVal = value;

                // Any ID above ID_Max is stored as ID_Max.
                if (checkVal > ID_Max)
                {
                    checkVal = ID_Max;
                }
                if (checkVal < ID_Min)
                {
                    checkVal = ID_Min;
                }
			
				// Check for a valid value
			    if ( IsValidID(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.ID = checkVal;
					OnPropertyChanged("ID");
				}
			}
		}


		/// <value> The Label property is a @c string.
		/// </value>
		public string Label
		{
			get
			{
				return _TIMP014OutputLineCOMPRESSOR.Label;
			}
			set
			{
				// Indicate the value submitted
				string checkVal = value;

			
				// Check for a valid value
			    if ( IsValidLabel(checkVal) )
				{
					_TIMP014OutputLineCOMPRESSOR.Label = checkVal;
					OnPropertyChanged("Label");
				}
			}
		}


		#endregion

		#region static
        /// <value>2</value>
        public static byte COMPRESSOR_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

        /// <value>0</value>
        public static byte COMPRESSOR_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        /// <value>0</value>
        public static byte COMPRESSOR_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool COMPRESSOR_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
        public static uint COMPRESSOR_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <value>ENABLE
        /// </value>
        public static string COMPRESSOR_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        /// <value>1</value>
        public static uint COMPRESSOR_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <value>3</value>
        public static uint COMPRESSOR_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <value>197</value>
        public static uint COMPRESSOR_ENABLE_PropertyID
        {
            get
            {
                return 197;
            }
        }

        /// <value>4</value>
        public static byte COMPRESSOR_GROUP_Max
        {
            get
            {
                return 4;
            }
        }

        /// <value>0</value>
        public static byte COMPRESSOR_GROUP_Min
        {
            get
            {
                return 0;
            }
        }

        /// <value>0</value>
        public static byte COMPRESSOR_GROUP_Default
        {
            get
            {
                return 0;
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_GROUP_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_GROUP_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool COMPRESSOR_GROUP_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
        public static uint COMPRESSOR_GROUP_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <value>GROUP
        /// </value>
        public static string COMPRESSOR_GROUP_Description
        {
            get
            {
                return "GROUP";
            }
        }

        /// <value>2</value>
        public static uint COMPRESSOR_GROUP_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <value>5</value>
        public static uint COMPRESSOR_GROUP_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        /// <value>198</value>
        public static uint COMPRESSOR_GROUP_PropertyID
        {
            get
            {
                return 198;
            }
        }

        /// <value>20.000</value>
        public static decimal COMPRESSOR_POST_GAIN_Max
        {
            get
            {
                return new decimal(20000, 0, 0, false, 3);  
            }
        }

        /// <value>0.000</value>
        public static decimal COMPRESSOR_POST_GAIN_Min
        {
            get
            {
                return new decimal(0, 0, 0, false, 3);  
            }
        }

        /// <value>0.000</value>
        public static decimal COMPRESSOR_POST_GAIN_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 3);  
            }
        }

        /// <value>0.500</value>
        public static decimal COMPRESSOR_POST_GAIN_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);  
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_POST_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool COMPRESSOR_POST_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
        public static uint COMPRESSOR_POST_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <value>POST_GAIN
        /// </value>
        public static string COMPRESSOR_POST_GAIN_Description
        {
            get
            {
                return "POST_GAIN";
            }
        }

        /// <value>3</value>
        public static uint COMPRESSOR_POST_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <value>6</value>
        public static uint COMPRESSOR_POST_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <value>199</value>
        public static uint COMPRESSOR_POST_GAIN_PropertyID
        {
            get
            {
                return 199;
            }
        }

        /// <value>20.000</value>
        public static decimal COMPRESSOR_THRESHOLD_Max
        {
            get
            {
                return new decimal(20000, 0, 0, false, 3);  
            }
        }

        /// <value>-60.000</value>
        public static decimal COMPRESSOR_THRESHOLD_Min
        {
            get
            {
                return new decimal(60000, 0, 0, true, 3);  
            }
        }

        /// <value>0.000</value>
        public static decimal COMPRESSOR_THRESHOLD_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 3);  
            }
        }

        /// <value>0.500</value>
        public static decimal COMPRESSOR_THRESHOLD_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);  
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_THRESHOLD_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool COMPRESSOR_THRESHOLD_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
        public static uint COMPRESSOR_THRESHOLD_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <value>THRESHOLD
        /// </value>
        public static string COMPRESSOR_THRESHOLD_Description
        {
            get
            {
                return "THRESHOLD";
            }
        }

        /// <value>4</value>
        public static uint COMPRESSOR_THRESHOLD_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <value>7</value>
        public static uint COMPRESSOR_THRESHOLD_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <value>200</value>
        public static uint COMPRESSOR_THRESHOLD_PropertyID
        {
            get
            {
                return 200;
            }
        }

        /// <value>100.000</value>
        public static decimal COMPRESSOR_ATTACK_Max
        {
            get
            {
                return new decimal(100000, 0, 0, false, 3);  
            }
        }

        /// <value>0.000</value>
        public static decimal COMPRESSOR_ATTACK_Min
        {
            get
            {
                return new decimal(0, 0, 0, false, 3);  
            }
        }

        /// <value>10.000</value>
        public static decimal COMPRESSOR_ATTACK_Default
        {
            get
            {
                return new decimal(10000, 0, 0, false, 3);  
            }
        }

        /// <value>0.500</value>
        public static decimal COMPRESSOR_ATTACK_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);  
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_ATTACK_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool COMPRESSOR_ATTACK_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
        public static uint COMPRESSOR_ATTACK_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <value>ATTACK
        /// </value>
        public static string COMPRESSOR_ATTACK_Description
        {
            get
            {
                return "ATTACK";
            }
        }

        /// <value>5</value>
        public static uint COMPRESSOR_ATTACK_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <value>7</value>
        public static uint COMPRESSOR_ATTACK_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <value>201</value>
        public static uint COMPRESSOR_ATTACK_PropertyID
        {
            get
            {
                return 201;
            }
        }

        /// <value>20.000</value>
        public static decimal COMPRESSOR_RATIO_Max
        {
            get
            {
                return new decimal(20000, 0, 0, false, 3);  
            }
        }

        /// <value>1.000</value>
        public static decimal COMPRESSOR_RATIO_Min
        {
            get
            {
                return new decimal(1000, 0, 0, false, 3);  
            }
        }

        /// <value>1.000</value>
        public static decimal COMPRESSOR_RATIO_Default
        {
            get
            {
                return new decimal(1000, 0, 0, false, 3);  
            }
        }

        /// <value>0.500</value>
        public static decimal COMPRESSOR_RATIO_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);  
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_RATIO_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool COMPRESSOR_RATIO_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
        public static uint COMPRESSOR_RATIO_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <value>RATIO
        /// </value>
        public static string COMPRESSOR_RATIO_Description
        {
            get
            {
                return "RATIO";
            }
        }

        /// <value>6</value>
        public static uint COMPRESSOR_RATIO_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <value>6</value>
        public static uint COMPRESSOR_RATIO_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <value>202</value>
        public static uint COMPRESSOR_RATIO_PropertyID
        {
            get
            {
                return 202;
            }
        }

        /// <value>2000</value>
        public static ushort COMPRESSOR_RELEASE_Max
        {
            get
            {
                return 2000;
            }
        }

        /// <value>100</value>
        public static ushort COMPRESSOR_RELEASE_Min
        {
            get
            {
                return 100;
            }
        }

        /// <value>500</value>
        public static ushort COMPRESSOR_RELEASE_Default
        {
            get
            {
                return 500;
            }
        }

        /// <value>1</value>
        public static ushort COMPRESSOR_RELEASE_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_RELEASE_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool COMPRESSOR_RELEASE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
        public static uint COMPRESSOR_RELEASE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <value>RELEASE
        /// </value>
        public static string COMPRESSOR_RELEASE_Description
        {
            get
            {
                return "RELEASE";
            }
        }

        /// <value>7</value>
        public static uint COMPRESSOR_RELEASE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <value>8</value>
        public static uint COMPRESSOR_RELEASE_MaxParameterSize
        {
            get
            {
                return 8;
            }
        }

        /// <value>203</value>
        public static uint COMPRESSOR_RELEASE_PropertyID
        {
            get
            {
                return 203;
            }
        }

        /// <value>2</value>
        public static byte COMPRESSOR_DELAY_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

        /// <value>0</value>
        public static byte COMPRESSOR_DELAY_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        /// <value>0</value>
        public static byte COMPRESSOR_DELAY_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_DELAY_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_DELAY_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool COMPRESSOR_DELAY_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
        public static uint COMPRESSOR_DELAY_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <value>DELAY_ENABLE
        /// </value>
        public static string COMPRESSOR_DELAY_ENABLE_Description
        {
            get
            {
                return "DELAY_ENABLE";
            }
        }

        /// <value>8</value>
        public static uint COMPRESSOR_DELAY_ENABLE_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        /// <value>3</value>
        public static uint COMPRESSOR_DELAY_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <value>204</value>
        public static uint COMPRESSOR_DELAY_ENABLE_PropertyID
        {
            get
            {
                return 204;
            }
        }

        /// <value>250.000</value>
        public static decimal COMPRESSOR_DELAY_Max
        {
            get
            {
                return new decimal(250000, 0, 0, false, 3);  
            }
        }

        /// <value>0.000</value>
        public static decimal COMPRESSOR_DELAY_Min
        {
            get
            {
                return new decimal(0, 0, 0, false, 3);  
            }
        }

        /// <value>0.000</value>
        public static decimal COMPRESSOR_DELAY_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 3);  
            }
        }

        /// <value>0.500</value>
        public static decimal COMPRESSOR_DELAY_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);  
            }
        }

        /// <value>1</value>
        public static byte COMPRESSOR_DELAY_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool COMPRESSOR_DELAY_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
        public static uint COMPRESSOR_DELAY_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <value>DELAY
        /// </value>
        public static string COMPRESSOR_DELAY_Description
        {
            get
            {
                return "DELAY";
            }
        }

        /// <value>9</value>
        public static uint COMPRESSOR_DELAY_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        /// <value>8</value>
        public static uint COMPRESSOR_DELAY_MaxParameterSize
        {
            get
            {
                return 8;
            }
        }

        /// <value>205</value>
        public static uint COMPRESSOR_DELAY_PropertyID
        {
            get
            {
                return 205;
            }
        }

        /// <value>4294967040</value>
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }

        /// <value>0</value>
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <value>0</value>
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <value>1</value>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <value>1</value>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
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

        /// <value>0</value>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <value>0</value>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <value>1582</value>
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        /// <value>255</value>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }

        /// <value>0</value>
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }

        /// <value>0</value>
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }

        /// <value>1</value>
        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <value>1</value>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <value>False</value>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Signifies how many entries there are in a protocol array.
        /// , otherwise 0
        /// </summary>
        /// <value>0</value>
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

        /// <value>0</value>
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <value>0</value>
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <value>65538</value>
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }

		#endregion

		#region virtual methods
        /// <summary>
        /// Sets this classes data to all default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            
            // Defaults go through the setters, so each one is range-checked and raises its own
            // event when notifications are on and there is a subscriber.
            COMPRESSOR_ENABLE = COMPRESSOR_ENABLE_Default;
            COMPRESSOR_GROUP = COMPRESSOR_GROUP_Default;
            COMPRESSOR_POST_GAIN = COMPRESSOR_POST_GAIN_Default;
            COMPRESSOR_THRESHOLD = COMPRESSOR_THRESHOLD_Default;
            COMPRESSOR_ATTACK = COMPRESSOR_ATTACK_Default;
            COMPRESSOR_RATIO = COMPRESSOR_RATIO_Default;
            COMPRESSOR_RELEASE = COMPRESSOR_RELEASE_Default;
            COMPRESSOR_DELAY_ENABLE = COMPRESSOR_DELAY_ENABLE_Default;
            COMPRESSOR_DELAY = COMPRESSOR_DELAY_Default;
            ID = ID_Default;
            // Label uses String.Empty directly, because Label_Default is a number, not a string.
            Label = System.String.Empty;
        }	
		
		/// <summary>
		/// Sets this class equal to the timp014outputlinecompressor
		/// </summary>
		///<param name="timp014outputlinecompressor">CTIMP014OutputLineCOMPRESSOR class</param>
		 public void SetValues(CTIMP014OutputLineCOMPRESSOR timp014outputlinecompressor)
        {
            
            // Each value goes through the setter, so one event fires per field. ID is copied too.
            // A null argument throws NullReferenceException.
            COMPRESSOR_ENABLE = timp014outputlinecompressor.COMPRESSOR_ENABLE;
            COMPRESSOR_GROUP = timp014outputlinecompressor.COMPRESSOR_GROUP;
            COMPRESSOR_POST_GAIN = timp014outputlinecompressor.COMPRESSOR_POST_GAIN;
            COMPRESSOR_THRESHOLD = timp014outputlinecompressor.COMPRESSOR_THRESHOLD;
            COMPRESSOR_ATTACK = timp014outputlinecompressor.COMPRESSOR_ATTACK;
            COMPRESSOR_RATIO = timp014outputlinecompressor.COMPRESSOR_RATIO;
            COMPRESSOR_RELEASE = timp014outputlinecompressor.COMPRESSOR_RELEASE;
            COMPRESSOR_DELAY_ENABLE = timp014outputlinecompressor.COMPRESSOR_DELAY_ENABLE;
            COMPRESSOR_DELAY = timp014outputlinecompressor.COMPRESSOR_DELAY;
            ID = timp014outputlinecompressor.ID;
            Label = timp014outputlinecompressor.Label;
        }

        /// <summary>
        /// Determines if this class is equal the parameter
        /// </summary>
        /// <param name="other">Class to check for equal</param>
        /// <returns>False if not equal, otherwise true</returns>
        public override bool Equals(object other)
        {
            // Compares every stored field, ID and Label included. Decimal equality ignores scale,
            // so 0.5 and 0.500 count as equal.
            return (other is CTIMP014OutputLineCOMPRESSOR &&

            _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ENABLE == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ENABLE &&
            _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_GROUP == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.COMPRESSOR_GROUP &&
            _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN &&
            _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD &&
            _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ATTACK == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ATTACK &&
            _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RATIO == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RATIO &&
            _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RELEASE == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RELEASE &&
            _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE &&
            _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY &&
            _TIMP014OutputLineCOMPRESSOR.ID == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.ID &&
            _TIMP014OutputLineCOMPRESSOR.Label == (other as CTIMP014OutputLineCOMPRESSOR)._TIMP014OutputLineCOMPRESSOR.Label 

            );
        }

        /// <summary>
        /// Implements GetHashCode.
        /// </summary>
        /// <returns>Result from base.GetHashCode()</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the values of this class are valid or not.
        /// </summary>
        /// <returns>True if any value is valid, otherwise false</returns>
        public virtual bool IsValid()
        {
            
            // Each field is checked against the same rules its setter uses.
            return (

            IsValidCOMPRESSOR_ENABLE(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ENABLE) || 
            IsValidCOMPRESSOR_GROUP(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_GROUP) || 
            IsValidCOMPRESSOR_POST_GAIN(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN) || 
            IsValidCOMPRESSOR_THRESHOLD(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD) || 
            IsValidCOMPRESSOR_ATTACK(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ATTACK) || 
            IsValidCOMPRESSOR_RATIO(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RATIO) || 
            IsValidCOMPRESSOR_RELEASE(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RELEASE) || 
            IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE) || 
            IsValidCOMPRESSOR_DELAY(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY) || 
            IsValidID(_TIMP014OutputLineCOMPRESSOR.ID) || 
            IsValidLabel(_TIMP014OutputLineCOMPRESSOR.Label)    
            

            );
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            // Initialize our payload
            C1Packet.InitPayload(out payload, 688, 2);

            try
            {
				// The label payload is built first because its length is part of the array size
				// computed next.
				C1Packet.SPayload TIMP014OutputLineCOMPRESSORLabelPayload = C1Packet.CreateStringPayload(_TIMP014OutputLineCOMPRESSOR.Label, 0);
	            // Create our payload array
				uint index = 0;
				// Fixed payload layout by byte offset: ENABLE 0, GROUP 1, POST_GAIN 2, THRESHOLD
				// 18, ATTACK 34, RATIO 50, RELEASE 66, DELAY_ENABLE 68, DELAY 69, ID 85, and the
				// nested Label payload from 89. That makes 89 fixed bytes plus the label payload
				// length. SetPayloadData reads the same offsets, so any change here must be made
				// there too.
				uint TIMP014OutputLineCOMPRESSORLength = 1 + 1 + 16 + 16 + 16 + 16 + 2 + 1 + 16 + 4 + TIMP014OutputLineCOMPRESSORLabelPayload.Header.PayloadLength;
				payload.Payload = new byte[TIMP014OutputLineCOMPRESSORLength];
				payload.Payload[index++] = _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ENABLE;
				payload.Payload[index++] = _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_GROUP;
				// Each decimal is narrowed to a float, and its 4 bytes go at the start of a
				// 16-byte slot. The other 12 bytes stay zero from the new array. BitConverter
				// writes in the machine's byte order. Values on a 0.5 step, such as -48.5, are
				// exact in a float, so they come back unchanged.
				System.BitConverter.GetBytes((float)_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN).CopyTo(payload.Payload, (int)index);
				index += 16;
				System.BitConverter.GetBytes((float)_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD).CopyTo(payload.Payload, (int)index);
				index += 16;
				System.BitConverter.GetBytes((float)_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_ATTACK).CopyTo(payload.Payload, (int)index);
				index += 16;
				System.BitConverter.GetBytes((float)_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RATIO).CopyTo(payload.Payload, (int)index);
				index += 16;
				System.BitConverter.GetBytes(_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_RELEASE).CopyTo(payload.Payload, (int)index);
				index += 2;
				payload.Payload[index++] = _TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
				System.BitConverter.GetBytes((float)_TIMP014OutputLineCOMPRESSOR.COMPRESSOR_DELAY).CopyTo(payload.Payload, (int)index);
				index += 16;
				System.BitConverter.GetBytes(_TIMP014OutputLineCOMPRESSOR.ID).CopyTo(payload.Payload, (int)index);
				index += 4;
				C1Packet.PayloadToByteArray(TIMP014OutputLineCOMPRESSORLabelPayload).CopyTo(payload.Payload, (int)index);
				index += TIMP014OutputLineCOMPRESSORLabelPayload.Header.PayloadLength;
	            
	            // The length is recomputed only after the whole array is filled, so it covers the
	            // label bytes.
	            C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception gives false, and the payload may then hold a partly filled array.
                result = false;
            }
            
            return result;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // If the payload type is the compressor slot
            // then we are dealing with the right object
            if (payload.Header.PayloadType == 688)
            {
				// A payload shorter than the layout makes a read throw, and the method returns
				// false. Fields assigned before the failing read keep their new values.
				try
				{
				    // With notifications off, no per-field PropertyChanged events fire during the
				    // load. A single event named "TIMP014OutputLineCOMPRESSOR" is raised once all
				    // fields are set.
				    if ( sendNotifications == false )
				    {
				        // Only SetPayloadData turns this flag off, and it turns it back on at the
				        // end of the load, whether it succeeds or fails.
				        _SendNotification = false;
				    }                    
                    
                    uint index = 0;
					COMPRESSOR_ENABLE = (byte)payload.Payload[index++] ;
					COMPRESSOR_GROUP = (byte)payload.Payload[index++] ;
					// Reads the float from the start of the 16-byte slot and skips the rest. A NaN
					// or infinity cannot be cast to decimal and throws OverflowException, which
					// the catch turns into a false result. A finite value is then clamped and
					// step-checked by the property setter, so 25.0 arrives as 20.000 and 0.3 is
					// dropped.
					COMPRESSOR_POST_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index) ;
					index += 16;
					COMPRESSOR_THRESHOLD = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index) ;
					index += 16;
					COMPRESSOR_ATTACK = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index) ;
					index += 16;
					COMPRESSOR_RATIO = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index) ;
					index += 16;
					COMPRESSOR_RELEASE = (ushort)System.BitConverter.ToUInt16(payload.Payload, (int)index) ;
					index += 2;
					COMPRESSOR_DELAY_ENABLE = (byte)payload.Payload[index++] ;
					COMPRESSOR_DELAY = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index) ;
					index += 16;
                    // Only set the ID if we aren't copying it
					if ( isCopy == false )
					{
						ID = (uint)System.BitConverter.ToUInt32(payload.Payload, (int)index) ;
					}
					// The index moves past the 4 ID bytes even when the ID is not read, so the
					// Label still starts at offset 89 for a copy.
					index += 4;
					// ByteArrayToPayload advances index past the nested label payload, and its
					// bytes are read as UTF-8. A label longer than Label_Max characters fails
					// IsValidLabel, so the setter leaves the old label in place.
					C1Packet.SPayload TIMP014OutputLineCOMPRESSORLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);					Label = System.Text.Encoding.UTF8.GetString(TIMP014OutputLineCOMPRESSORLabelPayload.Payload);
				    if ( sendNotifications == false )
				    {
				        _SendNotification = true;
				        OnPropertyChanged("TIMP014OutputLineCOMPRESSOR");
				    }					
				}
				catch
				{
	                _SendNotification = true;
	                result = false;
				}
            }
            else
            {
                result = false;
            }
            return result;

        }

        public virtual void GetEPAConfigString(ref string configString)
        {
			// Default prefix is "9,<ID>,", e.g. "9,3," for ID 3.
			string configBeginning = String.Format("{0},{1},", 9, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            // Each line is prefix, sub-block 9, parameter number, value, then CRLF. With ID 3 and
            // ENABLE 1 the line is "9,3,9,1,1\r\n". Lines are appended, so the caller's existing
            // text is kept.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, COMPRESSOR_ENABLE_ParameterNumber, COMPRESSOR_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, COMPRESSOR_GROUP_ParameterNumber, COMPRESSOR_GROUP);
            // Decimals print with their current scale: the default 0.000 prints as "0.000", while
            // a value set from a payload float such as 0.5 prints as "0.5".
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, COMPRESSOR_POST_GAIN_ParameterNumber, COMPRESSOR_POST_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, COMPRESSOR_THRESHOLD_ParameterNumber, COMPRESSOR_THRESHOLD);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, COMPRESSOR_ATTACK_ParameterNumber, COMPRESSOR_ATTACK);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, COMPRESSOR_RATIO_ParameterNumber, COMPRESSOR_RATIO);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, COMPRESSOR_RELEASE_ParameterNumber, COMPRESSOR_RELEASE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, COMPRESSOR_DELAY_ENABLE_ParameterNumber, COMPRESSOR_DELAY_ENABLE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, COMPRESSOR_DELAY_ParameterNumber, COMPRESSOR_DELAY);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, so any text already in configString is replaced.
            configString = String.Format("{0},{1}", 9, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			// Only sub-block 9 with parameter numbers 1 to 9 writes macrostring. Any other input
			// leaves it as the caller passed it.
			if ( subBlockNumber == 9 )
			{
				// Case numbers match the _ParameterNumber values of each field.
				switch ( parameterNumber )
				{ 
				case 1 :
					macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_ENABLE) ;
					break;
				case 2 :
					macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_GROUP) ;
					break;
				case 3 :
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_POST_GAIN) ;
					break;
				case 4 :
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_THRESHOLD) ;
					break;
				case 5 :
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_ATTACK) ;
					break;
				case 6 :
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_RATIO) ;
					break;
				case 7 :
					macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_RELEASE) ;
					break;
				case 8 :
					macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_DELAY_ENABLE) ;
					break;
				case 9 :
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_DELAY) ;
					break;
				}
			}
		}

		/// <summary>
        /// Determines the EPA Payload length in characters
        /// </summary>
        /// <param name="payloadLength">Payload length variable</param>
        /// <example>53</example>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// 3 + 5 + 6 + 7 + 7 + 6 + 8 + 3 + 8 + 0 = 53 characters. ID adds nothing because its
			// size is 0, and the Label is not counted.
			uint length = COMPRESSOR_ENABLE_MaxParameterSize + COMPRESSOR_GROUP_MaxParameterSize + COMPRESSOR_POST_GAIN_MaxParameterSize + COMPRESSOR_THRESHOLD_MaxParameterSize + COMPRESSOR_ATTACK_MaxParameterSize + COMPRESSOR_RATIO_MaxParameterSize + COMPRESSOR_RELEASE_MaxParameterSize + COMPRESSOR_DELAY_ENABLE_MaxParameterSize + COMPRESSOR_DELAY_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
        /// Gets the payload of the packet as a string.
        /// This is used for RoomR API commands
        /// </summary>
        /// <param name="payload">String for the payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			
			// Fields are appended in parameter-number order, each at its MaxParameterSize width,
			// and these widths total the 53 reported by GetEPAPayloadLength. ID and Label are not
			// part of the command text. The text is appended to whatever payload already holds.
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length);	
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length);	
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length);	
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length);	
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length);	
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_RATIO, COMPRESSOR_RATIO_MaxParameterSize, COMPRESSOR_RATIO.ToString().Length);	
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length);	
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length);	
			payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length);	
		}

		/// <summary>
        /// Sets the payload based on a command payload string
        /// </summary>
        /// <param name="payload">Command payload string</param>
        public virtual void SetEPACommandPayload(string payload)
        {
			int index = 0;
			
			// Fields must be read in the same order and widths that GetEPACommandPayload writes,
			// with index advanced by each read. Convert.ToByte and Convert.ToUInt16 round to the
			// nearest whole number and throw OverflowException outside their type's range. That
			// exception is not caught here, and fields read before it keep their new values.
			COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_ENABLE_MaxParameterSize));
			COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_GROUP_MaxParameterSize));
			COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_POST_GAIN_MaxParameterSize);
			COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_THRESHOLD_MaxParameterSize);
			COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_ATTACK_MaxParameterSize);
			COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_RATIO_MaxParameterSize);
			COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_RELEASE_MaxParameterSize));
			COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
			COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref index, COMPRESSOR_DELAY_MaxParameterSize);
		}

		#endregion
        
        
        #region protected implementations

        protected bool IsValidCOMPRESSOR_ENABLE(byte compressor_enable)
        {
			bool result = true;
			
			// check min and max
			if ( compressor_enable < COMPRESSOR_ENABLE_Min || compressor_enable > COMPRESSOR_ENABLE_Max )
			{
				result = false;
			}
			// check increment
			else if ( (compressor_enable % COMPRESSOR_ENABLE_Increment != COMPRESSOR_ENABLE_Min ) && compressor_enable != COMPRESSOR_ENABLE_Max )
			{
				result = false;
			}

			return result;
		}

        protected bool IsValidCOMPRESSOR_GROUP(byte compressor_group)
        {
			bool result = true;
			
			// check min and max
			if ( compressor_group < COMPRESSOR_GROUP_Min || compressor_group > COMPRESSOR_GROUP_Max )
			{
				result = false;
			}
			// check increment
			else if ( (compressor_group % COMPRESSOR_GROUP_Increment != COMPRESSOR_GROUP_Min ) && compressor_group != COMPRESSOR_GROUP_Max )
			{
				result = false;
			}

			return result;
		}

        protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressor_post_gain)
        {
			bool result = true;

			// check min and max
			if (Convert.ToInt64(compressor_post_gain * 1000) < Convert.ToInt64(COMPRESSOR_POST_GAIN_Min * 1000)  || Convert.ToInt64(compressor_post_gain * 1000) >Convert.ToInt64(COMPRESSOR_POST_GAIN_Max * 1000) )
			{
				result = false;
			}
			// check increment
			else if ( (Convert.ToInt64(compressor_post_gain * 1000) % Convert.ToInt64(COMPRESSOR_POST_GAIN_Increment * 1000) != Convert.ToInt64(COMPRESSOR_POST_GAIN_Min * 1000)) && compressor_post_gain != COMPRESSOR_POST_GAIN_Max )
			{
				result = false;
			}			
			
			return result;
		}

        protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressor_threshold)
        {
			bool result = true;

			// check min and max
			if (Convert.ToInt64(compressor_threshold * 1000) < Convert.ToInt64(COMPRESSOR_THRESHOLD_Min * 1000)  || Convert.ToInt64(compressor_threshold * 1000) >Convert.ToInt64(COMPRESSOR_THRESHOLD_Max * 1000) )
			{
				result = false;
			}
			// check increment
			else if ( (Convert.ToInt64(compressor_threshold * 1000) % Convert.ToInt64(COMPRESSOR_THRESHOLD_Increment * 1000) != 0) && compressor_threshold != COMPRESSOR_THRESHOLD_Max )
			{
				result = false;
			}			
			
			return result;
		}

        protected bool IsValidCOMPRESSOR_ATTACK(decimal compressor_attack)
        {
			bool result = true;

			// check min and max
			if (Convert.ToInt64(compressor_attack * 1000) < Convert.ToInt64(COMPRESSOR_ATTACK_Min * 1000)  || Convert.ToInt64(compressor_attack * 1000) >Convert.ToInt64(COMPRESSOR_ATTACK_Max * 1000) )
			{
				result = false;
			}
			// check increment
			else if ( (Convert.ToInt64(compressor_attack * 1000) % Convert.ToInt64(COMPRESSOR_ATTACK_Increment * 1000) != Convert.ToInt64(COMPRESSOR_ATTACK_Min * 1000)) && compressor_attack != COMPRESSOR_ATTACK_Max )
			{
				result = false;
			}			
			
			return result;
		}

        protected bool IsValidCOMPRESSOR_RATIO(decimal compressor_ratio)
        {
			bool result = true;

			// check min and max
			if (Convert.ToInt64(compressor_ratio * 1000) < Convert.ToInt64(COMPRESSOR_RATIO_Min * 1000)  || Convert.ToInt64(compressor_ratio * 1000) >Convert.ToInt64(COMPRESSOR_RATIO_Max * 1000) )
			{
				result = false;
			}
			// check increment
			else if ( (Convert.ToInt64(compressor_ratio * 1000) % Convert.ToInt64(COMPRESSOR_RATIO_Increment * 1000) != 0) && compressor_ratio != COMPRESSOR_RATIO_Max )
			{
				result = false;
			}			
			
			return result;
		}

        protected bool IsValidCOMPRESSOR_RELEASE(ushort compressor_release)
        {
			bool result = true;
			
			// check min and max
			if ( compressor_release < COMPRESSOR_RELEASE_Min || compressor_release > COMPRESSOR_RELEASE_Max )
			{
				result = false;
			}
			// check increment
			else if ( ((compressor_release - COMPRESSOR_RELEASE_Min) % COMPRESSOR_RELEASE_Increment != 0 ) && compressor_release != COMPRESSOR_RELEASE_Max )
			{
				result = false;
			}

			return result;
		}

        protected bool IsValidCOMPRESSOR_DELAY_ENABLE(byte compressor_delay_enable)
        {
			bool result = true;
			
			// check min and max
			if ( compressor_delay_enable < COMPRESSOR_DELAY_ENABLE_Min || compressor_delay_enable > COMPRESSOR_DELAY_ENABLE_Max )
			{
				result = false;
			}
			// check increment
			else if ( (compressor_delay_enable % COMPRESSOR_DELAY_ENABLE_Increment != COMPRESSOR_DELAY_ENABLE_Min ) && compressor_delay_enable != COMPRESSOR_DELAY_ENABLE_Max )
			{
				result = false;
			}

			return result;
		}

        protected bool IsValidCOMPRESSOR_DELAY(decimal compressor_delay)
        {
			bool result = true;

			// check min and max
			if (Convert.ToInt64(compressor_delay * 1000) < Convert.ToInt64(COMPRESSOR_DELAY_Min * 1000)  || Convert.ToInt64(compressor_delay * 1000) >Convert.ToInt64(COMPRESSOR_DELAY_Max * 1000) )
			{
				result = false;
			}
			// check increment
			else if ( (Convert.ToInt64(compressor_delay * 1000) % Convert.ToInt64(COMPRESSOR_DELAY_Increment * 1000) != Convert.ToInt64(COMPRESSOR_DELAY_Min * 1000)) && compressor_delay != COMPRESSOR_DELAY_Max )
			{
				result = false;
			}			
			
			return result;
		}


        protected bool IsValidID(uint id)
        {
			bool result = true;
			
			// check min and max
			if ( id < ID_Min || id > ID_Max )
			{
				result = false;
			}
			// check increment
			else if ( (id % ID_Increment != ID_Min ) && id != ID_Max )
			{
				result = false;
			}

			return result;
		}


        protected bool IsValidLabel(string label)
        {
			bool result = true;			
			// check length min
			if ( label == null || label.Length < Label_Min || label.Length > Label_Max )				
			{
				result = false;
			}

			return result;
		}


		#endregion
        #region event methods
		
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
		///<param name="name">Name of property which has changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
			// If we are sending notifications and the event model isnt null, then impliment the event
            if (PropertyChanged != null && _SendNotification == true)
            {
                // The event fires only when notifications are on and at least one handler is
                // attached.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

		#endregion

    }
}
