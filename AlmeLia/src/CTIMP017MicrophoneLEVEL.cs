using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    ///		Summary description for CTIMP017MicrophoneLEVEL
    /// </summary>
    public class CTIMP017MicrophoneLEVEL : INotifyPropertyChanged
    {
        #region Public Properties

        /// <summary>
        ///		Summary description for LEVEL_GAIN_FINE
        ///		-65dB to 20dB 
        ///		Default value: 0.0000
        ///		Array Count: 0
        ///		Description: GAIN_FINE
        ///		
        ///		This property can be accessed anonymously using the following code:
        ///		
        ///		CTIMP017MicrophoneLEVEL o = new CTIMP017MicrophoneLEVEL();
        ///		o.LEVEL_GAIN_FINE = CTIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE_Default;
        ///		UInt32 ParameterNumber = o.LEVEL_GAIN_FINE_ParameterNumber;
        ///		o[ParameterNumber] = o.LEVEL_GAIN_FINE;
        /// </summary>
        public decimal LEVEL_GAIN_FINE
        {
            get
            {
                return _TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE;
            }

            set
            {
                // Out-of-range input is first clamped to the limits. A value that is then off the
                // 0.5 step is dropped silently: the old value stays and no notification is raised.
                // Example: 25 becomes 20 and is stored; 3.2 fails the step check and is ignored.
                decimal temp = value;
                if (temp > LEVEL_GAIN_FINE_Max)
                {
                    temp = LEVEL_GAIN_FINE_Max;
                }
                if (temp < LEVEL_GAIN_FINE_Min)
                {
                    temp = LEVEL_GAIN_FINE_Min;
                }
                if (IsValidLEVEL_GAIN_FINE(temp))
                {
                    _TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE = temp;
                    // Raised on every accepted assignment, even when the new value equals the old
                    // one.
                    OnPropertyChanged("LEVEL_GAIN_FINE");
                }
            }
        }

		/// <summary>
		/// Defines the Maximum Value for LEVEL_GAIN_FINE
		/// </summary>
		public static decimal LEVEL_GAIN_FINE_Max
		{
			get
			{
				return 20.000M;
			}
		}
		
		/// <summary>
		/// Defines the Minimum Value for LEVEL_GAIN_FINE
		/// </summary>
		public static decimal LEVEL_GAIN_FINE_Min
		{
			get
			{
				return -65.000M;
			}
		}
		
		/// <summary>
		/// Defines the Default Value for LEVEL_GAIN_FINE
		/// </summary>
		public static decimal LEVEL_GAIN_FINE_Default
		{
			get
			{
				return 0.000M;
			}
		}
		
		/// <summary>
		/// Defines the Increment Value for LEVEL_GAIN_FINE
		/// </summary>
		public static decimal LEVEL_GAIN_FINE_Increment
		{
			get
			{
                return 0.500M;
			}
		}
		
		/// <summary>
		/// Defines the Precision Value for LEVEL_GAIN_FINE
		/// </summary>
		public static byte LEVEL_GAIN_FINE_Precision
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the ReadOnly Value for LEVEL_GAIN_FINE
		/// </summary>
		public static bool LEVEL_GAIN_FINE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Defines the Array Count Value for LEVEL_GAIN_FINE
		/// </summary>
		public static uint LEVEL_GAIN_FINE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Description Value for LEVEL_GAIN_FINE
		/// </summary>
		public static string LEVEL_GAIN_FINE_Description
		{
			get
			{
				return @"GAIN_FINE";
			}
		}

        /// <summary>
        /// Defines the Parameter Number Value for LEVEL_GAIN_FINE
        /// </summary>
        public static uint LEVEL_GAIN_FINE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
		
		/// <summary>
		/// Defines the MaxParameterSize Value for LEVEL_GAIN_FINE
		/// </summary>
		public static uint LEVEL_GAIN_FINE_MaxParameterSize
		{
			get
			{
				return 8;
			}
		}
		
		/// <summary>
		/// Defines the PropertyID Value for LEVEL_GAIN_FINE
		/// </summary>
		public static uint LEVEL_GAIN_FINE_PropertyID
		{
			get
			{
				return 1;
			}
		}
			

        /// <summary>
        ///		Summary description for LEVEL_MUTE
        ///		OFF to ON 
        ///		Default value: False
        ///		Array Count: 0
        ///		Description: MUTE
        ///		
        ///		This property can be accessed anonymously using the following code:
        ///		
        ///		CTIMP017MicrophoneLEVEL o = new CTIMP017MicrophoneLEVEL();
        ///		o.LEVEL_MUTE = CTIMP017MicrophoneLEVEL.LEVEL_MUTE_Default;
        ///		UInt32 ParameterNumber = o.LEVEL_MUTE_ParameterNumber;
        ///		o[ParameterNumber] = o.LEVEL_MUTE;
        /// </summary>
        public byte LEVEL_MUTE
        {
            get
            {
                return _TIMP017MicrophoneLEVEL.LEVEL_MUTE;
            }

            set
            {
                // Values above 2 become 2, and every value from 0 to 2 then passes
                // IsValidLEVEL_MUTE.
                byte temp = value;
                if (temp > LEVEL_MUTE_Max)
                {
                    temp = LEVEL_MUTE_Max;
                }
                if (temp < LEVEL_MUTE_Min)
                {
                    temp = LEVEL_MUTE_Min;
                }
                if (IsValidLEVEL_MUTE(temp))
                {
                    _TIMP017MicrophoneLEVEL.LEVEL_MUTE = temp;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

		/// <summary>
		/// Defines the Maximum Value for LEVEL_MUTE
		/// </summary>
		public static byte LEVEL_MUTE_Max
		{
			get
			{
                return 2;
			}
		}
		
		/// <summary>
		/// Defines the Minimum Value for LEVEL_MUTE
		/// </summary>
		public static byte LEVEL_MUTE_Min
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Default Value for LEVEL_MUTE
		/// </summary>
		public static byte LEVEL_MUTE_Default
		{
			get
			{
				return ((byte)(0));
			}
		}
		
		/// <summary>
		/// Defines the Increment Value for LEVEL_MUTE
		/// </summary>
		public static byte LEVEL_MUTE_Increment
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the Precision Value for LEVEL_MUTE
		/// </summary>
		public static byte LEVEL_MUTE_Precision
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the ReadOnly Value for LEVEL_MUTE
		/// </summary>
		public static bool LEVEL_MUTE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Defines the Array Count Value for LEVEL_MUTE
		/// </summary>
		public static uint LEVEL_MUTE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Description Value for LEVEL_MUTE
		/// </summary>
		public static string LEVEL_MUTE_Description
		{
			get
			{
				return @"MUTE";
			}
		}

        /// <summary>
        /// Defines the Parameter Number Value for LEVEL_MUTE
        /// </summary>
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
		
		/// <summary>
		/// Defines the MaxParameterSize Value for LEVEL_MUTE
		/// </summary>
		public static uint LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		/// <summary>
		/// Defines the PropertyID Value for LEVEL_MUTE
		/// </summary>
		public static uint LEVEL_MUTE_PropertyID
		{
			get
			{
				return 2;
			}
		}
			

        /// <summary>
        ///		Summary description for LEVEL_PHAN_PWR
        ///		OFF to ON 
        ///		Default value: False
        ///		Array Count: 0
        ///		Description: PHAN_PWR
        ///		
        ///		This property can be accessed anonymously using the following code:
        ///		
        ///		CTIMP017MicrophoneLEVEL o = new CTIMP017MicrophoneLEVEL();
        ///		o.LEVEL_PHAN_PWR = CTIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR_Default;
        ///		UInt32 ParameterNumber = o.LEVEL_PHAN_PWR_ParameterNumber;
        ///		o[ParameterNumber] = o.LEVEL_PHAN_PWR;
        /// </summary>
        public byte LEVEL_PHAN_PWR
        {
            get
            {
                return _TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR;
            }

            set
            {
                // Values above 2 become 2, and every value from 0 to 2 then passes
                // IsValidLEVEL_PHAN_PWR.
                byte temp = value;
                if (temp > LEVEL_PHAN_PWR_Max)
                {
                    temp = LEVEL_PHAN_PWR_Max;
                }
                if (temp < LEVEL_PHAN_PWR_Min)
                {
                    temp = LEVEL_PHAN_PWR_Min;
                }
                if (IsValidLEVEL_PHAN_PWR(temp))
                {
                    _TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR = temp;
                    OnPropertyChanged("LEVEL_PHAN_PWR");
                }
            }
        }

		/// <summary>
		/// Defines the Maximum Value for LEVEL_PHAN_PWR
		/// </summary>
		public static byte LEVEL_PHAN_PWR_Max
		{
			get
			{
                return 2;
			}
		}
		
		/// <summary>
		/// Defines the Minimum Value for LEVEL_PHAN_PWR
		/// </summary>
		public static byte LEVEL_PHAN_PWR_Min
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Default Value for LEVEL_PHAN_PWR
		/// </summary>
		public static byte LEVEL_PHAN_PWR_Default
		{
			get
			{
				return ((byte)(0));
			}
		}
		
		/// <summary>
		/// Defines the Increment Value for LEVEL_PHAN_PWR
		/// </summary>
		public static byte LEVEL_PHAN_PWR_Increment
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the Precision Value for LEVEL_PHAN_PWR
		/// </summary>
		public static byte LEVEL_PHAN_PWR_Precision
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the ReadOnly Value for LEVEL_PHAN_PWR
		/// </summary>
		public static bool LEVEL_PHAN_PWR_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Defines the Array Count Value for LEVEL_PHAN_PWR
		/// </summary>
		public static uint LEVEL_PHAN_PWR_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Description Value for LEVEL_PHAN_PWR
		/// </summary>
		public static string LEVEL_PHAN_PWR_Description
		{
			get
			{
				return @"PHAN_PWR";
			}
		}

        /// <summary>
        /// Defines the Parameter Number Value for LEVEL_PHAN_PWR
        /// </summary>
        public static uint LEVEL_PHAN_PWR_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
		
		/// <summary>
		/// Defines the MaxParameterSize Value for LEVEL_PHAN_PWR
		/// </summary>
		public static uint LEVEL_PHAN_PWR_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		/// <summary>
		/// Defines the PropertyID Value for LEVEL_PHAN_PWR
		/// </summary>
		public static uint LEVEL_PHAN_PWR_PropertyID
		{
			get
			{
				return 3;
			}
		}
			

        /// <summary>
        ///		Summary description for LEVEL_GAIN_COARSE
        ///		-18dB to +18dB 
        ///		Default value: 0
        ///		Array Count: 0
        ///		Description: GAIN_COARSE
        ///		
        ///		This property can be accessed anonymously using the following code:
        ///		
        ///		CTIMP017MicrophoneLEVEL o = new CTIMP017MicrophoneLEVEL();
        ///		o.LEVEL_GAIN_COARSE = CTIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE_Default;
        ///		UInt32 ParameterNumber = o.LEVEL_GAIN_COARSE_ParameterNumber;
        ///		o[ParameterNumber] = o.LEVEL_GAIN_COARSE;
        /// </summary>
        public byte LEVEL_GAIN_COARSE
        {
            get
            {
                return _TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE;
            }

            set
            {
                // Values above 56 are clamped to 56, so every byte input ends up stored as 0..56.
                byte temp = value;
                if (temp > LEVEL_GAIN_COARSE_Max)
                {
                    temp = LEVEL_GAIN_COARSE_Max;
                }
                if (temp < LEVEL_GAIN_COARSE_Min)
                {
                    temp = LEVEL_GAIN_COARSE_Min;
                }
                if (IsValidLEVEL_GAIN_COARSE(temp))
                {
                    _TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE = temp;
                    OnPropertyChanged("LEVEL_GAIN_COARSE");
                }
            }
        }

		/// <summary>
		/// Defines the Maximum Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static byte LEVEL_GAIN_COARSE_Max
		{
			get
			{
                return 56;
			}
		}
		
		/// <summary>
		/// Defines the Minimum Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static byte LEVEL_GAIN_COARSE_Min
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Default Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static byte LEVEL_GAIN_COARSE_Default
		{
			get
			{
				return ((byte)(0));
			}
		}
		
		/// <summary>
		/// Defines the Increment Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static byte LEVEL_GAIN_COARSE_Increment
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the Precision Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static byte LEVEL_GAIN_COARSE_Precision
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the ReadOnly Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static bool LEVEL_GAIN_COARSE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Defines the Array Count Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static uint LEVEL_GAIN_COARSE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Description Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static string LEVEL_GAIN_COARSE_Description
		{
			get
			{
				return @"GAIN_COARSE";
			}
		}

        /// <summary>
        /// Defines the Parameter Number Value for LEVEL_GAIN_COARSE
        /// </summary>
        public static uint LEVEL_GAIN_COARSE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
		
		/// <summary>
		/// Defines the MaxParameterSize Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static uint LEVEL_GAIN_COARSE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		/// <summary>
		/// Defines the PropertyID Value for LEVEL_GAIN_COARSE
		/// </summary>
		public static uint LEVEL_GAIN_COARSE_PropertyID
		{
			get
			{
				return 4;
			}
		}
			

        /// <summary>
        ///		Summary description for LEVEL_MAX_GAIN
        ///		-65dB to 20dB 
        ///		Default value: 20.000
        ///		Array Count: 0
        ///		Description: MAX_GAIN
        ///		
        ///		This property can be accessed anonymously using the following code:
        ///		
        ///		CTIMP017MicrophoneLEVEL o = new CTIMP017MicrophoneLEVEL();
        ///		o.LEVEL_MAX_GAIN = CTIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN_Default;
        ///		UInt32 ParameterNumber = o.LEVEL_MAX_GAIN_ParameterNumber;
        ///		o[ParameterNumber] = o.LEVEL_MAX_GAIN;
        /// </summary>
        public decimal LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN;
            }

            set
            {
                // Same clamp-then-step rule as LEVEL_GAIN_FINE. Nothing here keeps LEVEL_MAX_GAIN
                // above LEVEL_MIN_GAIN; each is checked only against its own -65..20 range.
                decimal temp = value;
                if (temp > LEVEL_MAX_GAIN_Max)
                {
                    temp = LEVEL_MAX_GAIN_Max;
                }
                if (temp < LEVEL_MAX_GAIN_Min)
                {
                    temp = LEVEL_MAX_GAIN_Min;
                }
                if (IsValidLEVEL_MAX_GAIN(temp))
                {
                    _TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN = temp;
                    OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }

		/// <summary>
		/// Defines the Maximum Value for LEVEL_MAX_GAIN
		/// </summary>
		public static decimal LEVEL_MAX_GAIN_Max
		{
			get
			{
				return 20.000M;
			}
		}
		
		/// <summary>
		/// Defines the Minimum Value for LEVEL_MAX_GAIN
		/// </summary>
		public static decimal LEVEL_MAX_GAIN_Min
		{
			get
			{
				return -65.000M;
			}
		}
		
		/// <summary>
		/// Defines the Default Value for LEVEL_MAX_GAIN
		/// </summary>
		public static decimal LEVEL_MAX_GAIN_Default
		{
			get
			{
				return 20.000M;
			}
		}
		
		/// <summary>
		/// Defines the Increment Value for LEVEL_MAX_GAIN
		/// </summary>
		public static decimal LEVEL_MAX_GAIN_Increment
		{
			get
			{
                return 0.500M;
			}
		}
		
		/// <summary>
		/// Defines the Precision Value for LEVEL_MAX_GAIN
		/// </summary>
		public static byte LEVEL_MAX_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the ReadOnly Value for LEVEL_MAX_GAIN
		/// </summary>
		public static bool LEVEL_MAX_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Defines the Array Count Value for LEVEL_MAX_GAIN
		/// </summary>
		public static uint LEVEL_MAX_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Description Value for LEVEL_MAX_GAIN
		/// </summary>
		public static string LEVEL_MAX_GAIN_Description
		{
			get
			{
				return @"MAX_GAIN";
			}
		}

        /// <summary>
        /// Defines the Parameter Number Value for LEVEL_MAX_GAIN
        /// </summary>
        public static uint LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
		
		/// <summary>
		/// Defines the MaxParameterSize Value for LEVEL_MAX_GAIN
		/// </summary>
		public static uint LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		/// <summary>
		/// Defines the PropertyID Value for LEVEL_MAX_GAIN
		/// </summary>
		public static uint LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 7;
			}
		}
			

        /// <summary>
        ///		Summary description for LEVEL_MIN_GAIN
        ///		-65dB to 20dB 
        ///		Default value: -65.000
        ///		Array Count: 0
        ///		Description: MIN_GAIN
        ///		
        ///		This property can be accessed anonymously using the following code:
        ///		
        ///		CTIMP017MicrophoneLEVEL o = new CTIMP017MicrophoneLEVEL();
        ///		o.LEVEL_MIN_GAIN = CTIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN_Default;
        ///		UInt32 ParameterNumber = o.LEVEL_MIN_GAIN_ParameterNumber;
        ///		o[ParameterNumber] = o.LEVEL_MIN_GAIN;
        /// </summary>
        public decimal LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN;
            }

            set
            {
                // Same clamp-then-step rule as LEVEL_GAIN_FINE, with the 0.5 step and the -65..20
                // range.
                decimal temp = value;
                if (temp > LEVEL_MIN_GAIN_Max)
                {
                    temp = LEVEL_MIN_GAIN_Max;
                }
                if (temp < LEVEL_MIN_GAIN_Min)
                {
                    temp = LEVEL_MIN_GAIN_Min;
                }
                if (IsValidLEVEL_MIN_GAIN(temp))
                {
                    _TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN = temp;
                    OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }

		/// <summary>
		/// Defines the Maximum Value for LEVEL_MIN_GAIN
		/// </summary>
		public static decimal LEVEL_MIN_GAIN_Max
		{
			get
			{
				return 20.000M;
			}
		}
		
		/// <summary>
		/// Defines the Minimum Value for LEVEL_MIN_GAIN
		/// </summary>
		public static decimal LEVEL_MIN_GAIN_Min
		{
			get
			{
				return -65.000M;
			}
		}
		
		/// <summary>
		/// Defines the Default Value for LEVEL_MIN_GAIN
		/// </summary>
		public static decimal LEVEL_MIN_GAIN_Default
		{
			get
			{
				return -65.000M;
			}
		}
		
		/// <summary>
		/// Defines the Increment Value for LEVEL_MIN_GAIN
		/// </summary>
		public static decimal LEVEL_MIN_GAIN_Increment
		{
			get
			{
                return 0.500M;
			}
		}
		
		/// <summary>
		/// Defines the Precision Value for LEVEL_MIN_GAIN
		/// </summary>
		public static byte LEVEL_MIN_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the ReadOnly Value for LEVEL_MIN_GAIN
		/// </summary>
		public static bool LEVEL_MIN_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Defines the Array Count Value for LEVEL_MIN_GAIN
		/// </summary>
		public static uint LEVEL_MIN_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Description Value for LEVEL_MIN_GAIN
		/// </summary>
		public static string LEVEL_MIN_GAIN_Description
		{
			get
			{
				return @"MIN_GAIN";
			}
		}

        /// <summary>
        /// Defines the Parameter Number Value for LEVEL_MIN_GAIN
        /// </summary>
        public static uint LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 8;
            }
        }
		
		/// <summary>
		/// Defines the MaxParameterSize Value for LEVEL_MIN_GAIN
		/// </summary>
		public static uint LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		/// <summary>
		/// Defines the PropertyID Value for LEVEL_MIN_GAIN
		/// </summary>
		public static uint LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 8;
			}
		}
			

        /// <summary>
        ///		Summary description for ID
        ///		0 to 255.00 % 
        ///		Default value: 0
        ///		Array Count: 0
        ///		
        ///		This property can be accessed anonymously using the following code:
        ///		
        ///		CTIMP017MicrophoneLEVEL o = new CTIMP017MicrophoneLEVEL();
        ///		o.ID = CTIMP017MicrophoneLEVEL.ID_Default;
        ///		UInt32 ParameterNumber = o.ID_ParameterNumber;
        ///		o[ParameterNumber] = o.ID;
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017MicrophoneLEVEL.ID;
            }

            set
            {
                // Values above ID_Max are clamped down to it. No value is rejected, so every
                // assignment stores and notifies.
                uint temp = value;
                if (temp > ID_Max)
                {
                    temp = ID_Max;
                }
                if (temp < ID_Min)
                {
                    temp = ID_Min;
                }
                if (IsValidID(temp))
                {
                    _TIMP017MicrophoneLEVEL.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

		/// <summary>
		/// Defines the Maximum Value for ID
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return ((uint)(4294967040));
			}
		}
		
		/// <summary>
		/// Defines the Minimum Value for ID
		/// </summary>
		public static uint ID_Min
		{
			get
			{
				return ((uint)(0));
			}
		}
		
		/// <summary>
		/// Defines the Default Value for ID
		/// </summary>
		public static uint ID_Default
		{
			get
			{
				return ((uint)(0));
			}
		}
		
		/// <summary>
		/// Defines the Increment Value for ID
		/// </summary>
		public static uint ID_Increment
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the Precision Value for ID
		/// </summary>
		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the ReadOnly Value for ID
		/// </summary>
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Defines the Array Count Value for ID
		/// </summary>
		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Description Value for ID
		/// </summary>
		public static string ID_Description
		{
			get
			{
				return @"";
			}
		}

        /// <summary>
        /// Defines the Parameter Number Value for ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
		
		/// <summary>
		/// Defines the MaxParameterSize Value for ID
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the PropertyID Value for ID
		/// </summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
			

        /// <summary>
        ///		Summary description for Label
        ///		0 to 255.00 % 
        ///		Default value: ""
        ///		Array Count: 0
        ///		
        ///		This property can be accessed anonymously using the following code:
        ///		
        ///		CTIMP017MicrophoneLEVEL o = new CTIMP017MicrophoneLEVEL();
        ///		o.Label = CTIMP017MicrophoneLEVEL.Label_Default;
        ///		UInt32 ParameterNumber = o.Label_ParameterNumber;
        ///		o[ParameterNumber] = o.Label;
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP017MicrophoneLEVEL.Label;
            }

            set
            {
                // Strings are not clamped or truncated. A null label, or one over 255 characters,
                // is ignored: the old label stays and no notification is raised.
                string temp = value;
                if (IsValidLabel(temp))
                {
                    _TIMP017MicrophoneLEVEL.Label = temp;
                    OnPropertyChanged("Label");
                }
            }
        }

		/// <summary>
		/// Defines the Maximum Value for Label
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return ((uint)(255));
			}
		}
		
		/// <summary>
		/// Defines the Minimum Value for Label
		/// </summary>
		public static uint Label_Min
		{
			get
			{
				return ((uint)(0));
			}
		}
		
		/// <summary>
		/// Defines the Default Value for Label
		/// </summary>
		public static uint Label_Default
		{
			get
			{
				return ((uint)(0));
			}
		}
		
		/// <summary>
		/// Defines the Increment Value for Label
		/// </summary>
		public static uint Label_Increment
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the Precision Value for Label
		/// </summary>
		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Defines the ReadOnly Value for Label
		/// </summary>
		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Defines the Array Count Value for Label
		/// </summary>
		public static uint Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the Description Value for Label
		/// </summary>
		public static string Label_Description
		{
			get
			{
				return @"";
			}
		}

        /// <summary>
        /// Defines the Parameter Number Value for Label
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
		
		/// <summary>
		/// Defines the MaxParameterSize Value for Label
		/// </summary>
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Defines the PropertyID Value for Label
		/// </summary>
		public static uint Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}
			

		#endregion

		#region Private Variables
		/// <summary>
		///		Summary description for STIMP017MicrophoneLEVEL
		///		This structure holds all of the internal variables for the CTIMP017MicrophoneLEVEL component.
		/// </summary>
        [
        StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)
        ]
        private struct STIMP017MicrophoneLEVEL
        {
            /// <summary>
            /// Pack and layout affect only this in-memory struct. The packet layout is written
            /// field by field in GetPayloadData and does not follow this struct.
            /// </summary>
            public decimal LEVEL_GAIN_FINE;
            public byte LEVEL_MUTE;
            public byte LEVEL_PHAN_PWR;
            public byte LEVEL_GAIN_COARSE;
            public decimal LEVEL_MAX_GAIN;
            public decimal LEVEL_MIN_GAIN;
            public uint ID;
            public string Label;
        }
        
        private STIMP017MicrophoneLEVEL _TIMP017MicrophoneLEVEL;

        /// <summary>
        /// Cleared only while SetPayloadData runs with sendNotifications false.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #region Constructors


        /// <summary>
        ///		Summary description for CTIMP017MicrophoneLEVEL
        /// </summary>
        public CTIMP017MicrophoneLEVEL()
        {
            // A struct string field starts as null. Assigning it here keeps Label non-null even if
            // an override of the virtual SetDefaultValues does not set it.
            _TIMP017MicrophoneLEVEL.Label = string.Empty;
            
            // Set the Default Values
            SetDefaultValues();
        }
        
        /// <summary>
		///		Summary description for CTIMP017MicrophoneLEVEL
		/// </summary>
        /// 
        /// <param name="timp017microphonelevel">A reference to an existing CTIMP017MicrophoneLEVEL component that will be copied.</param>
        public CTIMP017MicrophoneLEVEL(CTIMP017MicrophoneLEVEL timp017microphonelevel)
        : this()
        {
			// this() applies the defaults first. Every value is then copied through the setters,
			// so the copy is clamped and validated again. A null argument throws
			// NullReferenceException.
			SetValues(timp017microphonelevel);
        }
        
        /// <summary>
        ///		Summary description for ~CTIMP017MicrophoneLEVEL
        /// </summary>
        ~CTIMP017MicrophoneLEVEL()
        {
        }
 
        #endregion

        #region Public Methods

        /// <summary>
        ///		Summary description for SetDefaultValues.
        ///		This method will set all of the local variables to its default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These literals repeat the *_Default properties; keep the two in step.
            LEVEL_GAIN_FINE = 0.000M;
            LEVEL_MUTE = 0;
            LEVEL_PHAN_PWR = 0;
            LEVEL_GAIN_COARSE = 0;
            LEVEL_MAX_GAIN = 20.000M;
            LEVEL_MIN_GAIN = -65.000M;
            ID = ((uint)(0));
            Label = @"";
        }

        /// <summary>
        ///		Summary description for SetValues.
        ///		This method will copy the values from an existing CTIMP017MicrophoneLEVEL
        /// </summary>
        /// <param name="timp017microphonelevel">A reference to an existing CTIMP017MicrophoneLEVEL component that will be copied.</param>
        public void SetValues(CTIMP017MicrophoneLEVEL timp017microphonelevel)
        {
			// Source values pass through this object's setters, so a notification fires for each
			// field. ID is copied too.
			LEVEL_GAIN_FINE = timp017microphonelevel.LEVEL_GAIN_FINE;
			LEVEL_MUTE = timp017microphonelevel.LEVEL_MUTE;
			LEVEL_PHAN_PWR = timp017microphonelevel.LEVEL_PHAN_PWR;
			LEVEL_GAIN_COARSE = timp017microphonelevel.LEVEL_GAIN_COARSE;
			LEVEL_MAX_GAIN = timp017microphonelevel.LEVEL_MAX_GAIN;
			LEVEL_MIN_GAIN = timp017microphonelevel.LEVEL_MIN_GAIN;
			ID = timp017microphonelevel.ID;
			Label = timp017microphonelevel.Label;
		}

        /// <summary>
        ///		Summary description for Equals.
        ///		This method will check to see if the passed in object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare to.</param>
        /// <returns>bool true if they are the same; false otherwise</returns>
        public override bool Equals(object other)
        {
            bool bSame = false;
            // Check class object first
            if (other is CTIMP017MicrophoneLEVEL )
            {
				// Every field, including ID and Label, must match. Label is compared ordinally and
				// case-sensitively. Anything that is not a CTIMP017MicrophoneLEVEL, including
				// null, gives false.
				bSame = (_TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE);
				bSame &= (_TIMP017MicrophoneLEVEL.LEVEL_MUTE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_MUTE);
				bSame &= (_TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR);
				bSame &= (_TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE);
				bSame &= (_TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN);
				bSame &= (_TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN);
				bSame &= (_TIMP017MicrophoneLEVEL.ID == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.ID);
				bSame &= (_TIMP017MicrophoneLEVEL.Label == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.Label);
            }

            return bSame;
        }

        /// <summary>
        ///		Summary description for GetHashCode.
        ///		This method will get the base hashing code for this class.
        /// </summary>
        /// <returns>int hash code; 0 otherwise</returns>
        public override int GetHashCode()
        {
            // Note: hash code is not applicable to this class
            // Use default
            return base.GetHashCode();
        }
        
        /// <summary>
        ///		Summary description for IsValid.
        ///		This method will check to see at least one value has been set within the class.
        /// </summary>
        /// <returns>bool true if at least one value has been set; false otherwise</returns>
        public virtual bool IsValid()
        {
            bool bValid = false;
			
			// The checks are ORed, so the result is true as soon as any single field passes, not
			// only when all do.
			bValid |= IsValidLEVEL_GAIN_FINE(_TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE);
			bValid |= IsValidLEVEL_MUTE(_TIMP017MicrophoneLEVEL.LEVEL_MUTE);
			bValid |= IsValidLEVEL_PHAN_PWR(_TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR);
			bValid |= IsValidLEVEL_GAIN_COARSE(_TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE);
			bValid |= IsValidLEVEL_MAX_GAIN(_TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN);
			bValid |= IsValidLEVEL_MIN_GAIN(_TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN);
			bValid |= IsValidID(_TIMP017MicrophoneLEVEL.ID);
			bValid |= IsValidLabel(_TIMP017MicrophoneLEVEL.Label);

            return bValid;
        }

        /// <summary>
        ///		Summary description for GetPayloadData.
        ///		This method will retrieve and format the data for transmission over the TIMP.
        /// </summary>
        /// <param name="payload">A reference to the byte array that will hold the formatted payload data.</param>
        /// <returns>bool true if payload was created; false otherwise</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bResult = true;
            // The payload is initialized before the try, so the out parameter is set even when
            // building fails.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017MicrophoneLEVEL, 2);
            
            try
            {
                C1Packet.SPayload Label = new C1Packet.SPayload();

                // The label is serialized first because its length is needed to size the outer
                // array.
                Label = C1Packet.CreateStringPayload(_TIMP017MicrophoneLEVEL.Label, 0);

                UInt32 offset = 0;
                // Sizes: each gain slot is 16 bytes and the three switches are one byte each, so
                // 16 + 1 + 1 + 1 + 16 + 16 = 51 (written as 35 + 16). Adding 4 for ID gives 55,
                // and the nested label payload follows.
                UInt32 payloadsize = 35 + 16 + 4                 + Label.Header.PayloadLength;
                payload.Payload = new byte[payloadsize];				
				
                // GetBytes on a float writes only 4 bytes into this 16-byte slot. The other 12
                // stay zero because a new byte array is zero-filled. Gains on the 0.5 step within
                // -65..20 are binary fractions, so they survive the decimal to float to decimal
                // round trip exactly.
                BitConverter.GetBytes((float)_TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE).CopyTo(payload.Payload, offset);
                // Advance by the full slot width, not the float width, so the next field lands
                // where SetPayloadData reads it.
                offset+=16;

                payload.Payload[offset++] = _TIMP017MicrophoneLEVEL.LEVEL_MUTE;

                payload.Payload[offset++] = _TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR;

                payload.Payload[offset++] = _TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE;

				
                BitConverter.GetBytes((float)_TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN).CopyTo(payload.Payload, offset);
                offset+=16;
				
                BitConverter.GetBytes((float)_TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN).CopyTo(payload.Payload, offset);
                offset+=16;

                // ID is always written, even though SetPayloadData may skip it when reading.
                BitConverter.GetBytes(_TIMP017MicrophoneLEVEL.ID).CopyTo(payload.Payload, offset);
                offset+=4;

                // Placed last, the variable-length label leaves every fixed field at a fixed
                // offset.
                C1Packet.PayloadToByteArray(Label).CopyTo(payload.Payload, offset); 
                offset += Label.Header.PayloadLength;

                // Run after every field is written so the header length reflects the final array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during building gives false, and the payload may then hold a
                // partly filled array.
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        ///		Summary description for SetPayloadData.
        ///		This method will take the formatted data passed in and update the necessary local variables.
        /// </summary>
        /// <param name="payload">A reference to the byte array received via the TIMP.</param>
        /// <param name="isCopy">To determine if the ID needs to be set.</param>
        /// <param name="sendNotifications">To determine if PropertyChanged notifications are to be sent for updated properties.</param>
        /// <returns>bool true if values were able to be updated; false otherwise</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bResult = true;

            // A payload of any other type is refused without touching any field.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017MicrophoneLEVEL)
            {
                // Fields are assigned one at a time through the public setters, so each is clamped
                // and step-checked. If a read throws, fields already assigned keep their new
                // values and the method returns false.
                try
                {
                    // With notifications off, a whole packet is applied and announced once, as
                    // "TIMP017MicrophoneLEVEL", instead of once per property.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 offset = 0;
                    // Offsets here must mirror GetPayloadData exactly: 16-byte gain slots, three
                    // single bytes, a 4-byte ID, then the label payload. BitConverter reads in
                    // host byte order, the same order the writer used.
                    LEVEL_GAIN_FINE = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    LEVEL_MUTE = payload.Payload[offset++];
                    LEVEL_PHAN_PWR = payload.Payload[offset++];
                    LEVEL_GAIN_COARSE = payload.Payload[offset++];
                    LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    // When isCopy is true the incoming ID is ignored and this object keeps its
                    // own. The offset still steps past the 4 ID bytes so the label is found.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;
                    C1Packet.SPayload Label = new C1Packet.SPayload();

                    Label = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);

                    // The label is decoded as UTF-8 from the nested payload's bytes. The setter
                    // ignores it if it is longer than 255 characters.
                    this.Label = Encoding.UTF8.GetString(Label.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;

                        // Notifications are switched back on before this event is raised;
                        // otherwise OnPropertyChanged would drop it.
                        OnPropertyChanged("TIMP017MicrophoneLEVEL");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    bResult = false;
                }
            }
            else
            {
                bResult = false;
            }

            return bResult;
        }

		/// <summary>
		///		Summary description for GetEPAConfigString.
		///		This method will retrieve the EPA configure setting string representation of the parameters.
		/// </summary>
		/// <param name="configString">configure setting file</param>		
		public virtual void GetEPAConfigString(ref string configString)
		{
		// The prefix is the SET command code and ID; ID appears only here, never as a parameter
		// line.
		string configBeginning = String.Format("{0},{1},",   (UInt16)1, ID);

		GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		///		Summary description for GetEPAConfigString.
		///		This method will retrieve the EPA configure setting string representation of the parameters.
		/// </summary>
		/// <param name="configBeginning">Beginning portion of configure setting string</param>
		/// <param name="configString">configure setting file</param>		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		// Appends one line per parameter in the form prefix, block type, parameter number, value,
		// each ending in CR LF. ID and Label are not written as parameters. Decimal values use the
		// invariant culture's number format.
		configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, LEVEL_GAIN_FINE);
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, LEVEL_MUTE);
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)3, LEVEL_PHAN_PWR);
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)4, LEVEL_GAIN_COARSE);
		configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)7, LEVEL_MAX_GAIN);
		configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)8, LEVEL_MIN_GAIN);
		}

		/// <summary>
		///		Summary description for GetEPACommandName.
		///		This method will retrieve the EPA configure setting string representation of the 
		///		parameter's group name.
		/// </summary>
		/// <param name="configString">configure setting file</param>		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
		// Unlike GetEPAConfigString, this replaces configString instead of appending to it.
		configString = String.Format("{0},{1}", (UInt16)1, ID);
		}

		/// <summary>
		///		Summary description for GetEPAMacroString.
		///		This method will retrieve the EPA configure macro setting string representation of the parameters.
		/// </summary>
        /// <param name="prefix">configure macro prefix</param>
		/// <param name="subBlockNumber">subblock number of parameter</param>
		/// <param name="parameterNumber">parameter number to retrieve</param>
		/// <param name="macrostring">configure macro setting string</param>		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
		string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

		// For any other sub block or parameter number, macrostring is left as passed in.
		if (subBlockNumber == (uint)1)
		{
			switch (parameterNumber)
			{
			case (uint)1:
			// The result holds only the prefix and the value; sub block and parameter number are
			// not included.
			macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN_FINE);
			break;
			case (uint)2:
			macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE);
			break;
			case (uint)3:
			macrostring = String.Format("{0},{1}", prefix, LEVEL_PHAN_PWR);
			break;
			case (uint)4:
			macrostring = String.Format("{0},{1}", prefix, LEVEL_GAIN_COARSE);
			break;
			case (uint)7:
			macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
			break;
			case (uint)8:
			macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
			break;
			default:
				break;
			}
		}
		}

		/// <summary>
		///		Summary description for GetEPAPayloadLength.
		///		This method will retrieve the EPA length of the parameters payload.
		/// </summary>
		/// <param name="payloadLength">payload length</param>		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sum of the fixed widths: 8 + 3 + 6 + 6 + 6 + 6 + 0 = 35. Label has no width here and
			// is not part of the command payload.
			UInt16 LengthValue = (UInt16)(LEVEL_GAIN_FINE_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + LEVEL_PHAN_PWR_MaxParameterSize + LEVEL_GAIN_COARSE_MaxParameterSize + LEVEL_MAX_GAIN_MaxParameterSize + LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize);
			payloadLength =  String.Format("{0}", LengthValue);
		}

		/// <summary>
		///		Summary description for GetEPACommandPayload.
		///		This method will retrieve the EPA payload of the parameters.
		/// </summary>
		/// <param name="payload">byte array of the payload parameters</param>		
		public virtual void GetEPACommandPayload(ref string payload)
		{
		// Fields are appended in a fixed order with fixed widths. SetEPACommandPayload reads them
		// back in the same order, so the two lists must change together.
		payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_FINE, LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length);
		payload += C1Packet.ConvertNumberToString((decimal)LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
		payload += C1Packet.ConvertNumberToString((decimal)LEVEL_PHAN_PWR, LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length);
		payload += C1Packet.ConvertNumberToString((decimal)LEVEL_GAIN_COARSE, LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
		}

		/// <summary>
		///		Summary description for SetEPACommandPayload.
		///		This method will parse the EPA payload of the parameters and set the local values.
		/// </summary>
		/// <param name="payload">payload string of EPA command of the parameters</param>		
		public virtual void SetEPACommandPayload(string payload)
		{
			int startPos = 0;
		// startPos advances by ref through each fixed-width field, so the order and widths must
		// match GetEPACommandPayload. Values go through the setters, so out-of-range gains are
		// clamped and off-step ones ignored. Convert.ToByte throws OverflowException for numbers
		// outside 0..255.
		LEVEL_GAIN_FINE = (decimal)C1Packet.ConvertStringToNumber(payload, ref startPos, LEVEL_GAIN_FINE_MaxParameterSize);
		LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, LEVEL_MUTE_MaxParameterSize));
		LEVEL_PHAN_PWR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, LEVEL_PHAN_PWR_MaxParameterSize));
		LEVEL_GAIN_COARSE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, LEVEL_GAIN_COARSE_MaxParameterSize));
		LEVEL_MAX_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref startPos, LEVEL_MAX_GAIN_MaxParameterSize);
		LEVEL_MIN_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref startPos, LEVEL_MIN_GAIN_MaxParameterSize);
		}

		#endregion

		#region Protected Methods

		/// <summary>
		///		Summary description for IsValidLEVEL_GAIN_FINE.
		///		This method will check if the parameter passed meets the validation requirements for the property LEVEL_GAIN_FINE.
		/// </summary>
		/// <param name="LEVEL_GAIN_FINE">The value to check.</param>
		/// <returns>true if valid; false otherwise.</returns>
		protected bool IsValidLEVEL_GAIN_FINE(decimal level_gain_fine)
		{
			bool bResult = true;


		// Values are scaled by 1000 to whole numbers so the step test can use an integer
		// remainder. Example: 3.5 gives 3500 % 500 = 0 and passes; 3.25 gives 3250 % 500 = 250 and
		// fails. Convert.ToInt64 rounds to the nearest whole number, halves to even, so digits
		// past the third decimal are rounded away first. The limits and step are literals, not
		// LEVEL_GAIN_FINE_Min, _Max and _Increment, so the properties and this check must be
		// changed together.
		if (Convert.ToInt64(level_gain_fine * 1000M) < Convert.ToInt64((-65.000M) * 1000M)
			|| Convert.ToInt64(level_gain_fine * 1000M) > Convert.ToInt64((20.000M) * 1000M))
		{
		    bResult = false;
		}
		else if (Convert.ToInt64(level_gain_fine * 1000M) % Convert.ToInt64((0.500M) * 1000M) != 0 
			&& level_gain_fine != (20.000M))
		{
		    // The maximum is accepted even if it falls off the 0.5 step.
		    bResult = false;
		}

			return bResult;
		}

		/// <summary>
		///		Summary description for IsValidLEVEL_MUTE.
		///		This method will check if the parameter passed meets the validation requirements for the property LEVEL_MUTE.
		/// </summary>
		/// <param name="LEVEL_MUTE">The value to check.</param>
		/// <returns>true if valid; false otherwise.</returns>
		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{

			bool bResult = true;


		// The literal 2 must match LEVEL_MUTE_Max; the setter clamps with the property and
		// validates with this literal.
		if (level_mute < (0)
			|| level_mute > (2))
		{
		    bResult = false;
		}
		else if (level_mute % 1 != 0 
			&& level_mute != (2))
		{
		    bResult = false;
		}

			return bResult;
		}

		/// <summary>
		///		Summary description for IsValidLEVEL_PHAN_PWR.
		///		This method will check if the parameter passed meets the validation requirements for the property LEVEL_PHAN_PWR.
		/// </summary>
		/// <param name="LEVEL_PHAN_PWR">The value to check.</param>
		/// <returns>true if valid; false otherwise.</returns>
		protected bool IsValidLEVEL_PHAN_PWR(byte level_phan_pwr)
		{

			bool bResult = true;


		// The literal 2 must match LEVEL_PHAN_PWR_Max for the same reason.
		if (level_phan_pwr < (0)
			|| level_phan_pwr > (2))
		{
		    bResult = false;
		}
		else if (level_phan_pwr % 1 != 0 
			&& level_phan_pwr != (2))
		{
		    bResult = false;
		}

			return bResult;
		}

		/// <summary>
		///		Summary description for IsValidLEVEL_GAIN_COARSE.
		///		This method will check if the parameter passed meets the validation requirements for the property LEVEL_GAIN_COARSE.
		/// </summary>
		/// <param name="LEVEL_GAIN_COARSE">The value to check.</param>
		/// <returns>true if valid; false otherwise.</returns>
		protected bool IsValidLEVEL_GAIN_COARSE(byte level_gain_coarse)
		{

			bool bResult = true;


		// The literal 56 must match LEVEL_GAIN_COARSE_Max for the same reason.
		if (level_gain_coarse < (0)
			|| level_gain_coarse > (56))
		{
		    bResult = false;
		}
		else if (level_gain_coarse % 1 != 0 
			&& level_gain_coarse != (56))
		{
		    bResult = false;
		}

			return bResult;
		}

		/// <summary>
		///		Summary description for IsValidLEVEL_MAX_GAIN.
		///		This method will check if the parameter passed meets the validation requirements for the property LEVEL_MAX_GAIN.
		/// </summary>
		/// <param name="LEVEL_MAX_GAIN">The value to check.</param>
		/// <returns>true if valid; false otherwise.</returns>
		protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
		{
			bool bResult = true;


		// Same scaled integer test as IsValidLEVEL_GAIN_FINE. The literals must match the
		// LEVEL_MAX_GAIN_* properties.
		if (Convert.ToInt64(level_max_gain * 1000M) < Convert.ToInt64((-65.000M) * 1000M)
			|| Convert.ToInt64(level_max_gain * 1000M) > Convert.ToInt64((20.000M) * 1000M))
		{
		    bResult = false;
		}
		else if (Convert.ToInt64(level_max_gain * 1000M) % Convert.ToInt64((0.500M) * 1000M) != 0 
			&& level_max_gain != (20.000M))
		{
		    bResult = false;
		}

			return bResult;
		}

		/// <summary>
		///		Summary description for IsValidLEVEL_MIN_GAIN.
		///		This method will check if the parameter passed meets the validation requirements for the property LEVEL_MIN_GAIN.
		/// </summary>
		/// <param name="LEVEL_MIN_GAIN">The value to check.</param>
		/// <returns>true if valid; false otherwise.</returns>
		protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
		{
			bool bResult = true;


		// Same scaled integer test as IsValidLEVEL_GAIN_FINE. The literals must match the
		// LEVEL_MIN_GAIN_* properties.
		if (Convert.ToInt64(level_min_gain * 1000M) < Convert.ToInt64((-65.000M) * 1000M)
			|| Convert.ToInt64(level_min_gain * 1000M) > Convert.ToInt64((20.000M) * 1000M))
		{
		    bResult = false;
		}
		else if (Convert.ToInt64(level_min_gain * 1000M) % Convert.ToInt64((0.500M) * 1000M) != 0 
			&& level_min_gain != (20.000M))
		{
		    bResult = false;
		}

			return bResult;
		}

		/// <summary>
		///		Summary description for IsValidID.
		///		This method will check if the parameter passed meets the validation requirements for the property ID.
		/// </summary>
		/// <param name="ID">The value to check.</param>
		/// <returns>true if valid; false otherwise.</returns>
		protected bool IsValidID(uint id)
		{

			bool bResult = true;


		// The upper literal must match ID_Max for the same reason.
		if (id < (0)
			|| id > (4294967040))
		{
		    bResult = false;
		}
		else if (id % 1 != 0 
			&& id != (4294967040))
		{
		    bResult = false;
		}

			return bResult;
		}

		/// <summary>
		///		Summary description for IsValidLabel.
		///		This method will check if the parameter passed meets the validation requirements for the property Label.
		/// </summary>
		/// <param name="Label">The value to check.</param>
		/// <returns>true if valid; false otherwise.</returns>
		protected bool IsValidLabel(string label)
		{

			bool bResult = true;

			// 255 matches Label_Max, but Label_Max is not read here, so change both together. An
			// empty string passes.
			if (label == null
				|| (label.Length < (0))
				|| (label.Length > (255)))
			{
		    bResult = false;
			}

			return bResult;
		}

		#endregion
		#region Public Events

		/// <summary>
		///		Summary description for PropertyChanged
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Protected Events

		/// <summary>
		///		Summary description for OnPropertyChanged
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			// Skipped when nobody has subscribed, or while SetPayloadData has notifications
			// switched off.
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion
    }
}
