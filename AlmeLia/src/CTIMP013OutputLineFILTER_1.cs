using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;


namespace AlmeLia
{
    //---------------------------------------------------------------------------------------
    ///<summary>
    ///CTIMP013OutputLineFILTER_1 defines the structure of a single output line in a TIMP013 system.
    ///
    ///This code file is automatically generated.
    ///</summary>
    //---------------------------------------------------------------------------------------
    public class CTIMP013OutputLineFILTER_1 : INotifyPropertyChanged
    {
        //-----------------------------------------------------------------------------------
        // Data members
        //-----------------------------------------------------------------------------------

        //Structure to encapsulate all data members.
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013OutputLineFILTER_1
        {
            //properties that define module behavior
			public Byte FILTER_1_TYPE;
			/// <summary>
			/// Decimal keeps range and step checks exact. The binary payload narrows this to float,
			/// and reading it back keeps at most seven significant digits.
			/// </summary>
			public decimal FILTER_1_FCY;
			public decimal TIMP013OutputLineFILTER_1_FILTER_1_GAIN;
			public decimal FILTER_1_BW;
			public Byte FILTER_1_ENABLE;
			public string FILTER_1_ALL;
			public UInt32 ID;
			public string Label;
		}

        /// <summary>
        /// All state lives in this struct. Equals and the payload and validation calls read its
        /// fields directly, bypassing the property getters.
        /// </summary>
        STIMP013OutputLineFILTER_1 _TIMP013OutputLineFILTER_1;

        //True when notification is to be sent.
        //This is used to provide a mechanism to buffer notifications so that more than
        //one can be sent.
        private bool _SendNotification = true;

        //-----------------------------------------------------------------------------------
        // Constructors and finalizer
        //-----------------------------------------------------------------------------------

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Constructor.  Sets all data members to default values.
        /// </summary>
        //-------------------------------------------------------------------------------
        public CTIMP013OutputLineFILTER_1()
        {
            //strings should never be null, so set to empty at contruction.
			_TIMP013OutputLineFILTER_1.FILTER_1_ALL = String.Empty;
			// The struct's strings start as null. Setting them here keeps them non-null even if an
			// override of SetDefaultValues leaves them alone. The setters themselves refuse null.
			_TIMP013OutputLineFILTER_1.Label = String.Empty;
			SetDefaultValues();
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Constructor.  Each parameter must be copied by the constructor.
        /// </summary>
        /// <param name="timp013outputlinefilter_1"> CTIMP013OutputLineFILTER_1 source class</param>
        //-------------------------------------------------------------------------------
        public CTIMP013OutputLineFILTER_1(CTIMP013OutputLineFILTER_1 timp013outputlinefilter_1) : this()
        {
            // Copying goes through SetValues, so every value is clamped and checked again. A null
            // source throws NullReferenceException.
            SetValues(timp013outputlinefilter_1);
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Finalizer.
        /// </summary>
        //-------------------------------------------------------------------------------
        ~CTIMP013OutputLineFILTER_1()
        {
        }

        //-------------------------------------------------------------------------------
        //Properties
        //-------------------------------------------------------------------------------

        //Set the value requested value and send a notification to any clients that
        //registered for notifications.
		public Byte FILTER_1_TYPE
		{
			get
			{
				return _TIMP013OutputLineFILTER_1.FILTER_1_TYPE;
			}
			set
			{
				// Out-of-range input is clamped, not refused: 200 becomes 11. After clamping, the
				// validator accepts every remaining byte, so this setter always stores.
				Byte d = value;

				//apply limiter
				if (d > FILTER_1_TYPE_Max) { d = FILTER_1_TYPE_Max; }
				if (d < FILTER_1_TYPE_Min) { d = FILTER_1_TYPE_Min; }

				//set only if data is valid
				if (IsValidFILTER_1_TYPE(d))
				{
					_TIMP013OutputLineFILTER_1.FILTER_1_TYPE = d;
					// The notice is raised on every accepted assignment, even when the new value
					// equals the old one.
					OnPropertyChanged("FILTER_1_TYPE");
				}
			}
		}

		//Set the value requested value and send a notification to any clients that
		//registered for notifications.
		public decimal FILTER_1_FCY
		{
			get
			{
				return _TIMP013OutputLineFILTER_1.FILTER_1_FCY;
			}
			set
			{
				// Clamping runs before validation, so 25000 is stored as 20000 and 5 as 20;
				// out-of-range input is never refused. Only a value off the 0.01 grid is dropped,
				// and then the old value stays and no notice is raised.
				decimal d = value;

				//apply limiter
				if (d > FILTER_1_FCY_Max) { d = FILTER_1_FCY_Max; }
				if (d < FILTER_1_FCY_Min) { d = FILTER_1_FCY_Min; }

				//set only if data is valid
				if (IsValidFILTER_1_FCY(d))
				{
					_TIMP013OutputLineFILTER_1.FILTER_1_FCY = d;
					OnPropertyChanged("FILTER_1_FCY");
				}
			}
		}

		//Set the value requested value and send a notification to any clients that
		//registered for notifications.
		public decimal TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		{
			get
			{
				return _TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN;
			}
			set
			{
				// Clamped to -15 to 24 first, so -20 becomes -15. A value like -14.995 is off the
				// 0.01 grid and is silently ignored.
				decimal d = value;

				//apply limiter
				if (d > TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Max) { d = TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Max; }
				if (d < TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Min) { d = TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Min; }

				//set only if data is valid
				if (IsValidTIMP013OutputLineFILTER_1_FILTER_1_GAIN(d))
				{
					_TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN = d;
					OnPropertyChanged("TIMP013OutputLineFILTER_1_FILTER_1_GAIN");
				}
			}
		}

		//Set the value requested value and send a notification to any clients that
		//registered for notifications.
		public decimal FILTER_1_BW
		{
			get
			{
				return _TIMP013OutputLineFILTER_1.FILTER_1_BW;
			}
			set
			{
				// Clamped to 0.05 to 5 first, so 0.01 becomes 0.05. With a 0.001 step, any
				// three-decimal value is then accepted.
				decimal d = value;

				//apply limiter
				if (d > FILTER_1_BW_Max) { d = FILTER_1_BW_Max; }
				if (d < FILTER_1_BW_Min) { d = FILTER_1_BW_Min; }

				//set only if data is valid
				if (IsValidFILTER_1_BW(d))
				{
					_TIMP013OutputLineFILTER_1.FILTER_1_BW = d;
					OnPropertyChanged("FILTER_1_BW");
				}
			}
		}

		//Set the value requested value and send a notification to any clients that
		//registered for notifications.
		public Byte FILTER_1_ENABLE
		{
			get
			{
				return _TIMP013OutputLineFILTER_1.FILTER_1_ENABLE;
			}
			set
			{
				// Clamped to 0 to 2, so 9 becomes 2. Every value left after clamping is accepted.
				Byte d = value;

				//apply limiter
				if (d > FILTER_1_ENABLE_Max) { d = FILTER_1_ENABLE_Max; }
				if (d < FILTER_1_ENABLE_Min) { d = FILTER_1_ENABLE_Min; }

				//set only if data is valid
				if (IsValidFILTER_1_ENABLE(d))
				{
					_TIMP013OutputLineFILTER_1.FILTER_1_ENABLE = d;
					OnPropertyChanged("FILTER_1_ENABLE");
				}
			}
		}

		//Set the value requested value and send a notification to any clients that
		//registered for notifications.
		public string FILTER_1_ALL
		{
			get
			{
				return _TIMP013OutputLineFILTER_1.FILTER_1_ALL;
			}
			set
			{
				// Strings have no limiter. Null or text longer than 3 characters is refused as a
				// whole, not cut, and the old value stays. "abcd" changes nothing.
				string d = value;


				//set only if data is valid
				if (IsValidFILTER_1_ALL(d))
				{
					_TIMP013OutputLineFILTER_1.FILTER_1_ALL = d;
					OnPropertyChanged("FILTER_1_ALL");
				}
			}
		}

		//Set the value requested value and send a notification to any clients that
		//registered for notifications.
		public UInt32 ID
		{
			get
			{
				return _TIMP013OutputLineFILTER_1.ID;
			}
			set
			{
				// Values above 4294967040 are clamped down to it. Everything up to that limit is
				// accepted.
				UInt32 d = value;

				//apply limiter
				if (d > ID_Max) { d = ID_Max; }
				if (d < ID_Min) { d = ID_Min; }

				//set only if data is valid
				if (IsValidID(d))
				{
					_TIMP013OutputLineFILTER_1.ID = d;
					OnPropertyChanged("ID");
				}
			}
		}

		//Set the value requested value and send a notification to any clients that
		//registered for notifications.
		public string Label
		{
			get
			{
				return _TIMP013OutputLineFILTER_1.Label;
			}
			set
			{
				// Null or text longer than 255 characters is refused whole, keeping the old value.
				// An empty string is accepted.
				string d = value;


				//set only if data is valid
				if (IsValidLabel(d))
				{
					_TIMP013OutputLineFILTER_1.Label = d;
					OnPropertyChanged("Label");
				}
			}
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Maximum value for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_TYPE_Max { get { return 11; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Minimum value for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_TYPE_Min { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Default value for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_TYPE_Default { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Increment value for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_TYPE_Increment { get { return 1; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Precision value for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_TYPE_Precision { get { return 1; } }

		//-------------------------------------------------------------------------------
		//Return true if the property is readonly for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		//-------------------------------------------------------------------------------
		public static bool FILTER_1_TYPE_ReadOnly { get { return false; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		//Return the size of the array for the property TIMP013OutputLineFILTER_1.FILTER_1_TYPE.  Zero
		//if this is not an array element.
		//</summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_TYPE_ArrayCount { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Description value for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static string FILTER_1_TYPE_Description { get { return "TYPE"; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The ParameterNumber value for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_TYPE_ParameterNumber { get { return 1; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The MaxParameterSize value for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_TYPE_MaxParameterSize { get { return 3; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The PropertyID value for TIMP013OutputLineFILTER_1.FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_TYPE_PropertyID { get { return 29; } }
		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Maximum value for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal FILTER_1_FCY_Max { get { return 20000.000M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Minimum value for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal FILTER_1_FCY_Min { get { return 20.000M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Default value for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal FILTER_1_FCY_Default { get { return 1000.000M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Increment value for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal FILTER_1_FCY_Increment { get { return 0.010M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Precision value for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_FCY_Precision { get { return 2; } }

		//-------------------------------------------------------------------------------
		//Return true if the property is readonly for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		//-------------------------------------------------------------------------------
		public static bool FILTER_1_FCY_ReadOnly { get { return false; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		//Return the size of the array for the property TIMP013OutputLineFILTER_1.FILTER_1_FCY.  Zero
		//if this is not an array element.
		//</summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_FCY_ArrayCount { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Description value for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		public static string FILTER_1_FCY_Description { get { return "FCY"; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The ParameterNumber value for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_FCY_ParameterNumber { get { return 2; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The MaxParameterSize value for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_FCY_MaxParameterSize { get { return 10; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The PropertyID value for TIMP013OutputLineFILTER_1.FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_FCY_PropertyID { get { return 30; } }
		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Maximum value for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Max { get { return 24.000M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Minimum value for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Min { get { return -15.000M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Default value for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Default { get { return 0.000M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Increment value for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Increment { get { return 0.010M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Precision value for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Precision { get { return 2; } }

		//-------------------------------------------------------------------------------
		//Return true if the property is readonly for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		//-------------------------------------------------------------------------------
		public static bool TIMP013OutputLineFILTER_1_FILTER_1_GAIN_ReadOnly { get { return false; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		//Return the size of the array for the property TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN.  Zero
		//if this is not an array element.
		//</summary>
		//-------------------------------------------------------------------------------
		public static uint TIMP013OutputLineFILTER_1_FILTER_1_GAIN_ArrayCount { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Description value for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		public static string TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Description { get { return "GAIN"; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The ParameterNumber value for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint TIMP013OutputLineFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The MaxParameterSize value for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint TIMP013OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The PropertyID value for TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint TIMP013OutputLineFILTER_1_FILTER_1_GAIN_PropertyID { get { return 239; } }
		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Maximum value for TIMP013OutputLineFILTER_1.FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal FILTER_1_BW_Max { get { return 5.000M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Minimum value for TIMP013OutputLineFILTER_1.FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal FILTER_1_BW_Min { get { return 0.050M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Default value for TIMP013OutputLineFILTER_1.FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal FILTER_1_BW_Default { get { return 0.330M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Increment value for TIMP013OutputLineFILTER_1.FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		public static decimal FILTER_1_BW_Increment { get { return 0.001M; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Precision value for TIMP013OutputLineFILTER_1.FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_BW_Precision { get { return 2; } }

		//-------------------------------------------------------------------------------
		//Return true if the property is readonly for TIMP013OutputLineFILTER_1.FILTER_1_BW
		//-------------------------------------------------------------------------------
		public static bool FILTER_1_BW_ReadOnly { get { return false; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		//Return the size of the array for the property TIMP013OutputLineFILTER_1.FILTER_1_BW.  Zero
		//if this is not an array element.
		//</summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_BW_ArrayCount { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Description value for TIMP013OutputLineFILTER_1.FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		public static string FILTER_1_BW_Description { get { return "BW"; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The ParameterNumber value for TIMP013OutputLineFILTER_1.FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_BW_ParameterNumber { get { return 4; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The MaxParameterSize value for TIMP013OutputLineFILTER_1.FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_BW_MaxParameterSize { get { return 7; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The PropertyID value for TIMP013OutputLineFILTER_1.FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_BW_PropertyID { get { return 32; } }
		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Maximum value for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_ENABLE_Max { get { return 2; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Minimum value for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_ENABLE_Min { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Default value for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_ENABLE_Default { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Increment value for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_ENABLE_Increment { get { return 1; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Precision value for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_ENABLE_Precision { get { return 1; } }

		//-------------------------------------------------------------------------------
		//Return true if the property is readonly for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		//-------------------------------------------------------------------------------
		public static bool FILTER_1_ENABLE_ReadOnly { get { return false; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		//Return the size of the array for the property TIMP013OutputLineFILTER_1.FILTER_1_ENABLE.  Zero
		//if this is not an array element.
		//</summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ENABLE_ArrayCount { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Description value for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static string FILTER_1_ENABLE_Description { get { return "ENABLE"; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The ParameterNumber value for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ENABLE_ParameterNumber { get { return 5; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The MaxParameterSize value for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The PropertyID value for TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ENABLE_PropertyID { get { return 33; } }
		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Maximum value for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ALL_Max { get { return 3; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Minimum value for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ALL_Min { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Default value for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ALL_Default { get { return 1; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Increment value for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ALL_Increment { get { return 1; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Precision value for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte FILTER_1_ALL_Precision { get { return 1; } }

		//-------------------------------------------------------------------------------
		//Return true if the property is readonly for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		//-------------------------------------------------------------------------------
		public static bool FILTER_1_ALL_ReadOnly { get { return false; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		//Return the size of the array for the property TIMP013OutputLineFILTER_1.FILTER_1_ALL.  Zero
		//if this is not an array element.
		//</summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ALL_ArrayCount { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Description value for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		public static string FILTER_1_ALL_Description { get { return "ALL"; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The ParameterNumber value for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ALL_ParameterNumber { get { return 6; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The MaxParameterSize value for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ALL_MaxParameterSize { get { return 3; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The PropertyID value for TIMP013OutputLineFILTER_1.FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint FILTER_1_ALL_PropertyID { get { return 34; } }
		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Maximum value for TIMP013OutputLineFILTER_1.ID
		/// </summary>
		//-------------------------------------------------------------------------------
		public static UInt32 ID_Max { get { return 4294967040; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Minimum value for TIMP013OutputLineFILTER_1.ID
		/// </summary>
		//-------------------------------------------------------------------------------
		public static UInt32 ID_Min { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Default value for TIMP013OutputLineFILTER_1.ID
		/// </summary>
		//-------------------------------------------------------------------------------
		public static UInt32 ID_Default { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Increment value for TIMP013OutputLineFILTER_1.ID
		/// </summary>
		//-------------------------------------------------------------------------------
		public static UInt32 ID_Increment { get { return 1; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Precision value for TIMP013OutputLineFILTER_1.ID
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte ID_Precision { get { return 1; } }

		//-------------------------------------------------------------------------------
		//Return true if the property is readonly for TIMP013OutputLineFILTER_1.ID
		//-------------------------------------------------------------------------------
		public static bool ID_ReadOnly { get { return false; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		//Return the size of the array for the property TIMP013OutputLineFILTER_1.ID.  Zero
		//if this is not an array element.
		//</summary>
		//-------------------------------------------------------------------------------
		public static uint ID_ArrayCount { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Description value for TIMP013OutputLineFILTER_1.ID
		/// </summary>
		//-------------------------------------------------------------------------------
		public static string ID_Description { get { return ""; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The ParameterNumber value for TIMP013OutputLineFILTER_1.ID
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint ID_ParameterNumber { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The MaxParameterSize value for TIMP013OutputLineFILTER_1.ID
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint ID_MaxParameterSize { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The PropertyID value for TIMP013OutputLineFILTER_1.ID
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint ID_PropertyID { get { return 1582; } }
		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Maximum value for TIMP013OutputLineFILTER_1.Label
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint Label_Max { get { return 255; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Minimum value for TIMP013OutputLineFILTER_1.Label
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint Label_Min { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Default value for TIMP013OutputLineFILTER_1.Label
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint Label_Default { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Increment value for TIMP013OutputLineFILTER_1.Label
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint Label_Increment { get { return 1; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Precision value for TIMP013OutputLineFILTER_1.Label
		/// </summary>
		//-------------------------------------------------------------------------------
		public static Byte Label_Precision { get { return 1; } }

		//-------------------------------------------------------------------------------
		//Return true if the property is readonly for TIMP013OutputLineFILTER_1.Label
		//-------------------------------------------------------------------------------
		public static bool Label_ReadOnly { get { return false; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		//Return the size of the array for the property TIMP013OutputLineFILTER_1.Label.  Zero
		//if this is not an array element.
		//</summary>
		//-------------------------------------------------------------------------------
		public static uint Label_ArrayCount { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The Description value for TIMP013OutputLineFILTER_1.Label
		/// </summary>
		//-------------------------------------------------------------------------------
		public static string Label_Description { get { return ""; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The ParameterNumber value for TIMP013OutputLineFILTER_1.Label
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint Label_ParameterNumber { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The MaxParameterSize value for TIMP013OutputLineFILTER_1.Label
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint Label_MaxParameterSize { get { return 0; } }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// The PropertyID value for TIMP013OutputLineFILTER_1.Label
		/// </summary>
		//-------------------------------------------------------------------------------
		public static uint Label_PropertyID { get { return 65538; } }

        //-------------------------------------------------------------------------------
        //Methods
        //-------------------------------------------------------------------------------

        //-------------------------------------------------------------------------------
        /// <summary>
        /// SetDefaultValues sets all values to default.
        /// </summary>
        //-------------------------------------------------------------------------------
        public virtual void SetDefaultValues()
        {
			// Defaults go through the setters, so each raises a notice if a listener is attached.
			// During construction none can be attached yet.
			FILTER_1_TYPE = 0;
			FILTER_1_FCY = 1000.000M;
			TIMP013OutputLineFILTER_1_FILTER_1_GAIN = 0.000M;
			FILTER_1_BW = 0.330M;
			FILTER_1_ENABLE = 0;
			FILTER_1_ALL = "";
			ID = 0;
			Label = "";
		}

        //-------------------------------------------------------------------------------
        /// <summary>
        /// SetValues sets data from an instance of this class.
        /// </summary>
        /// <param name="timp013outputlinefilter_1">CTIMP013OutputLineFILTER_1instance reference</param>
        //-------------------------------------------------------------------------------
        public void SetValues(CTIMP013OutputLineFILTER_1 timp013outputlinefilter_1)
        {
			// Each assignment runs through a setter and raises its own notice. A listener may
			// therefore see the copy half done between notices.
			FILTER_1_TYPE = timp013outputlinefilter_1.FILTER_1_TYPE;
			FILTER_1_FCY = timp013outputlinefilter_1.FILTER_1_FCY;
			TIMP013OutputLineFILTER_1_FILTER_1_GAIN = timp013outputlinefilter_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN;
			FILTER_1_BW = timp013outputlinefilter_1.FILTER_1_BW;
			FILTER_1_ENABLE = timp013outputlinefilter_1.FILTER_1_ENABLE;
			FILTER_1_ALL = timp013outputlinefilter_1.FILTER_1_ALL;
			ID = timp013outputlinefilter_1.ID;
			Label = timp013outputlinefilter_1.Label;
		}

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Equals compares two instances and returns true if every element is the same.
        /// </summary>
        /// <param name="other">CTIMP013OutputLineFILTER_1 instance</param>
        /// <returns></returns>
        //-------------------------------------------------------------------------------
        public override bool Equals(object other)
        {
            // The type test runs first so the casts below cannot throw; null or another type gives
            // false. Strings compare by value. Derived instances also pass the test.
            return (other is CTIMP013OutputLineFILTER_1
				&& this._TIMP013OutputLineFILTER_1.FILTER_1_TYPE
									== ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_TYPE
				&& this._TIMP013OutputLineFILTER_1.FILTER_1_FCY
									== ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_FCY
				&& this._TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
									== ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN
				&& this._TIMP013OutputLineFILTER_1.FILTER_1_BW
									== ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_BW
				&& this._TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
									== ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_ENABLE
				&& this._TIMP013OutputLineFILTER_1.FILTER_1_ALL
									== ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.FILTER_1_ALL
				&& this._TIMP013OutputLineFILTER_1.ID
									== ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.ID
				&& this._TIMP013OutputLineFILTER_1.Label
									== ((CTIMP013OutputLineFILTER_1)other)._TIMP013OutputLineFILTER_1.Label
				);
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// GetHashCode provides an interger that is unique for a pointer instance.
        /// </summary>
        /// <returns></returns>
        //-------------------------------------------------------------------------------
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Determines if any of the data in the data structure is valid.
		/// </summary>
		//-------------------------------------------------------------------------------
		public virtual bool IsValid()
		{
			// The result starts false and each field's check is ORed in. So it is true as soon as
			// one field passes and false only when every field fails.
			bool valid = false;

			valid |= IsValidFILTER_1_TYPE(_TIMP013OutputLineFILTER_1.FILTER_1_TYPE);
			valid |= IsValidFILTER_1_FCY(_TIMP013OutputLineFILTER_1.FILTER_1_FCY);
			valid |= IsValidTIMP013OutputLineFILTER_1_FILTER_1_GAIN(_TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN);
			valid |= IsValidFILTER_1_BW(_TIMP013OutputLineFILTER_1.FILTER_1_BW);
			valid |= IsValidFILTER_1_ENABLE(_TIMP013OutputLineFILTER_1.FILTER_1_ENABLE);
			valid |= IsValidFILTER_1_ALL(_TIMP013OutputLineFILTER_1.FILTER_1_ALL);
			valid |= IsValidID(_TIMP013OutputLineFILTER_1.ID);
			valid |= IsValidLabel(_TIMP013OutputLineFILTER_1.Label);

			return valid;
		}

        //-------------------------------------------------------------------------------
        /// <summary>
        /// GetPayloadData creates an C1Payload structure containing all data memebers.
        /// </summary>
        /// <param name="payload">C1Payload structure</param>
        /// <returns></returns>
        //-------------------------------------------------------------------------------
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ok = true;

            //init local C1 structure to all zeros and set payload type
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013OutputLineFILTER_1, 2);

            try
            {
				// Both string blocks are built before the buffer so their encoded lengths can size
				// it.
				C1Packet.SPayload FILTER_1_ALLLocalPayload = C1Packet.CreateStringPayload(_TIMP013OutputLineFILTER_1.FILTER_1_ALL, 0);
				C1Packet.SPayload LabelLocalPayload = C1Packet.CreateStringPayload(_TIMP013OutputLineFILTER_1.Label, 0);
                uint offset = 0;

				// The fixed part is 1 (TYPE) + 3 × 16 (FCY, GAIN, BW slots) + 1 (ENABLE) = 50
				// bytes. After it come the FILTER_1_ALL block, 4 bytes of ID, then the Label
				// block. SetPayloadData must walk exactly this order and these widths.
				payload.Payload = new byte[50 + FILTER_1_ALLLocalPayload.Header.PayloadLength + 4 + LabelLocalPayload.Header.PayloadLength];

				//Set the property values into the payload
				//----------------------------------------------------------------------
				payload.Payload[offset++] = (byte)_TIMP013OutputLineFILTER_1.FILTER_1_TYPE;

				//Convert to a single precision floating point number in a 16 byte slot
				BitConverter.GetBytes((float)_TIMP013OutputLineFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, offset);
				// The float takes only the first four bytes of its 16-byte slot, and the remaining
				// twelve stay zero from the array allocation. FCY sits at bytes 1 to 4, gain at 17
				// to 20 and BW at 33 to 36. ENABLE follows at byte 49, and the FILTER_1_ALL block
				// starts at byte 50.
				offset += 16;

				//Convert to a single precision floating point number in a 16 byte slot
				BitConverter.GetBytes((float)_TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN).CopyTo(payload.Payload, offset);
				offset += 16;

				//Convert to a single precision floating point number in a 16 byte slot
				BitConverter.GetBytes((float)_TIMP013OutputLineFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, offset);
				offset += 16;

				payload.Payload[offset++] = (byte)_TIMP013OutputLineFILTER_1.FILTER_1_ENABLE;

				C1Packet.PayloadToByteArray(FILTER_1_ALLLocalPayload).CopyTo(payload.Payload, offset);
				offset += FILTER_1_ALLLocalPayload.Header.PayloadLength;

				// The ID's position depends on the encoded length of FILTER_1_ALL, so it has no
				// fixed offset.
				BitConverter.GetBytes((UInt32)_TIMP013OutputLineFILTER_1.ID).CopyTo(payload.Payload, offset);
				offset += 4;

				C1Packet.PayloadToByteArray(LabelLocalPayload).CopyTo(payload.Payload, offset);
				offset += LabelLocalPayload.Header.PayloadLength;

                //Fix the length of the payload
		        C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // On any exception the method returns false. The payload may then hold a partly
                // filled buffer.
                ok = false;
            }

            return ok;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// SetPayloadData sets the data into this instance from a C1Payload structure.
        /// </summary>
        /// <param name="payload">C1Payload structure</param>
        /// <param name="isCopy">will not set the index when value is true</param>
        /// <returns></returns>
        //-------------------------------------------------------------------------------
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ok = true;

            // A payload of any other type returns false without touching a field.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013OutputLineFILTER_1)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Clearing the flag silences every setter below. Listeners then get one
                        // combined notice at the end instead of one per field.
                        _SendNotification = false;
                    }

					// Every value read here goes through its property setter, so it is clamped and
					// grid-checked again. A float that is NaN, infinite or too large for decimal
					// throws on the cast, and the catch below then returns false. A payload
					// shorter than the layout also throws, and fields already assigned keep their
					// new values.
					uint offset = 0;

					//Set the properties from the payload
					//----------------------------------------------------------------------
					FILTER_1_TYPE = (byte)payload.Payload[offset++];

					//Convert from a single precision floating point number in a 16 byte slot
					FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					// Reading skips the same twelve padding bytes that GetPayloadData leaves zero.
					// Changing a slot width on one side only shifts every later field.
					offset += 16;

					//Convert from a single precision floating point number in a 16 byte slot
					TIMP013OutputLineFILTER_1_FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;

					//Convert from a single precision floating point number in a 16 byte slot
					FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;

					FILTER_1_ENABLE = (byte)payload.Payload[offset++];

					C1Packet.SPayload FILTER_1_ALLLocalPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                // The bytes are decoded as UTF-8. The setter refuses a result longer than 3
                // characters, leaving the old value.
                FILTER_1_ALL = System.Text.Encoding.UTF8.GetString(FILTER_1_ALLLocalPayload.Payload);

					// With isCopy the stored ID is kept, but the offset still moves past its 4
					// bytes. That keeps the Label block aligned.
					if (!isCopy)
					{
							ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					offset += 4;

					C1Packet.SPayload LabelLocalPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                // Decoded as UTF-8. A result longer than 255 characters is refused by the setter.
                Label = System.Text.Encoding.UTF8.GetString(LabelLocalPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The notice carries the name "TIMP013OutputLineFILTER_1", not a property
                        // name. Listeners that filter by property name must also react to this
                        // one.
                        OnPropertyChanged("TIMP013OutputLineFILTER_1");
                    }
                }
                catch
                {
                    // Fields assigned before the failure keep their new values.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    ok = false;
                }
            }
            else
            {
                ok = false;
            }

            return ok;
        }

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Retrieve a config string from class instance.
		/// </summary>
		/// <param name="configString">config string the lines are appended to</param>
		//-------------------------------------------------------------------------------
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Each line then starts with block number and ID, and the called overload adds the
			// block number again. The result is "block,ID,block,param,value".
			string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Retrieve a config string from class instance.
		/// </summary>
		/// <param name="configBeginning">Beginning of each config line</param>
		/// <param name="configString">config string the lines are appended to</param>
		//-------------------------------------------------------------------------------
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// One line per numeric field, each ending in CR LF. FILTER_1_ALL, ID and Label get no
			// line. Decimal values print with their stored scale, so 1000.000M prints as
			// "1000.000".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, FILTER_1_TYPE);

			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, FILTER_1_FCY);

			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, TIMP013OutputLineFILTER_1_FILTER_1_GAIN);

			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)4, FILTER_1_BW);

			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)5, FILTER_1_ENABLE);
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Retrieve a group config string from class instance.
		/// </summary>
		/// <param name="configString">out group config string</param>
		//-------------------------------------------------------------------------------
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This assigns rather than appends, unlike GetEPAConfigString, so any earlier
			// content of configString is replaced.
			configString = string.Format("{0},{1}", (ushort)2, ID);
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Retrieve a macro string from class instance.
		/// </summary>
		/// <param name="subBlockNumber">Instance number</param>
		/// <param name="parameterNumber">Parameter number</param>
		/// <param name="macrostring">out macro string</param>
		//-------------------------------------------------------------------------------
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// We could get the block number from subBlockNumber or we can grab the constant from the block class.
			// If there is more than one block per file this must not be a hard coded constant in the block class
			// and subBlockNumber must be used. But | the block number might not be readily available so we can't just replace subBlockNumber in this function
			// in all cases - we wouldn't know if it was set! - We would have to know about how each caller sets the subBlockNumber.
			switch(subBlockNumber)
			{
				// Only this block number produces output. For any other block, or for ID and
				// Label, macrostring is left unchanged.
				case (uint)1:
					switch(parameterNumber)
					{
						case (uint)1: macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE); break;
						case (uint)2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_FCY); break;
						case (uint)3: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013OutputLineFILTER_1_FILTER_1_GAIN); break;
						case (uint)4: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW); break;
						case (uint)5: macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE); break;
						case (uint)6: macrostring = string.Format("{0},{1}", prefix, FILTER_1_ALL); break;
						default: break;
					}
					break;
				default: break;
			}
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Retrieve a payload length string from class instance.
		/// </summary>
		/// <param name="payloadLength">out payload length string</param>
		//-------------------------------------------------------------------------------
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			//calcuate the payload length
			uint iPayloadLength = FILTER_1_TYPE_MaxParameterSize +
					   FILTER_1_FCY_MaxParameterSize +
					   TIMP013OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize +
					   FILTER_1_BW_MaxParameterSize +
					   FILTER_1_ENABLE_MaxParameterSize +
					   FILTER_1_ALL_MaxParameterSize +
					   ID_MaxParameterSize;

			//return payload length string
			payloadLength = string.Format("{0}", iPayloadLength);
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Retrieve a payload string from class instance.
		/// </summary>
		/// <param name="payload">out payload string</param>
		//-------------------------------------------------------------------------------
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Written in parameter-number order: TYPE, FCY, GAIN, BW, ENABLE, then FILTER_1_ALL.
			// ID and Label are not part of this text.
			payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013OutputLineFILTER_1_FILTER_1_GAIN, TIMP013OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize, TIMP013OutputLineFILTER_1_FILTER_1_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
			// FILTER_1_ALL is padded with '\0' to its 3-character width. The reader takes a fixed
			// 3 characters for it.
			payload += FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Set the data in the class using an IXDEZO payload string.
		/// </summary>
		/// <param name="payload">Payload string</param>
		//-------------------------------------------------------------------------------
		public virtual void SetEPACommandPayload(string payload)
		{
			// Fields are read in the same order GetEPACommandPayload writes them (parameter
			// numbers 1 to 6). Each field is consumed using that field's MaxParameterSize, so both
			// sides must keep matching widths.
			int charNumber = 0;
			// Convert.ToByte throws for results outside 0 to 255, so such input never reaches the
			// setter's clamp. Nothing here catches it, and fields parsed earlier keep their new
			// values.
			FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charNumber, FILTER_1_TYPE_MaxParameterSize));
			FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref charNumber, FILTER_1_FCY_MaxParameterSize);
			TIMP013OutputLineFILTER_1_FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref charNumber, TIMP013OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize);
			FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref charNumber, FILTER_1_BW_MaxParameterSize);
			FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref charNumber, FILTER_1_ENABLE_MaxParameterSize));
			// Exactly 3 characters are taken for FILTER_1_ALL, then padding '\0' characters are
			// stripped. Substring throws if the text ends before charNumber + 3.
			FILTER_1_ALL = payload.Substring(charNumber, (int)(FILTER_1_ALL_MaxParameterSize)).Trim('\0');
			charNumber += (int)FILTER_1_ALL_MaxParameterSize;
		}


        //-------------------------------------------------------------------------------
        //Validation Functions
        //-------------------------------------------------------------------------------
        
		//-------------------------------------------------------------------------------
		/// <summary>
		/// Validate proposed Byte FILTER_1_TYPE
		/// </summary>
		//-------------------------------------------------------------------------------
		protected bool IsValidFILTER_1_TYPE(Byte filter_1_type)
		{
			// The effective rule is 0 to 11. Every whole number in that range passes the step
			// test.
			bool valid = true;

			// Check the upper and lower bounds on the type
			if ((filter_1_type < 0) || 
				(filter_1_type > 11))
			{
				valid = false;
			}
			// Check the step value if that range supports it
			else if (
(filter_1_type % 1 != 0)
 && filter_1_type != 11)
			{
				valid = false;
			}

			return valid;
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Validate proposed decimal FILTER_1_FCY
		/// </summary>
		//-------------------------------------------------------------------------------
		protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
		{
			// Bounds and step are compared as whole thousandths in Int64. Convert.ToInt64 rounds
			// half to even, so 1000.0005 counts as 1000000 and passes, while the stored value
			// keeps all its digits. A value off the 0.01 grid, such as 1000.005 (1000005 % 10 =
			// 5), fails. A value equal to Max is exempt from the step test.
			bool valid = true;

			// Check the upper and lower bounds on the type
			if ((Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64(FILTER_1_FCY_Min * 1000)) ||
				(Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64(FILTER_1_FCY_Max * 1000)))
			{
				valid = false;
			}
			// Check the step value if that range supports it
			else if (
(Convert.ToInt64(filter_1_fcy * 1000) % Convert.ToInt64(FILTER_1_FCY_Increment * 1000) != 0)
 && filter_1_fcy != FILTER_1_FCY_Max)
			{
				valid = false;
			}

			return valid;
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Validate proposed decimal TIMP013OutputLineFILTER_1_FILTER_1_GAIN
		/// </summary>
		//-------------------------------------------------------------------------------
		protected bool IsValidTIMP013OutputLineFILTER_1_FILTER_1_GAIN(decimal timp013outputlinefilter_1_filter_1_gain)
		{
			// Same thousandths rule with a 0.01 step: -14.995 gives -14995 % 10 = -5 and fails,
			// while -14.99 passes. Max 24 is exempt from the step test.
			bool valid = true;

			// Check the upper and lower bounds on the type
			if ((Convert.ToInt64(timp013outputlinefilter_1_filter_1_gain * 1000) < Convert.ToInt64(TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Min * 1000)) ||
				(Convert.ToInt64(timp013outputlinefilter_1_filter_1_gain * 1000) > Convert.ToInt64(TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Max * 1000)))
			{
				valid = false;
			}
			// Check the step value if that range supports it
			else if (
(Convert.ToInt64(timp013outputlinefilter_1_filter_1_gain * 1000) % Convert.ToInt64(TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Increment * 1000) != 0)
 && timp013outputlinefilter_1_filter_1_gain != TIMP013OutputLineFILTER_1_FILTER_1_GAIN_Max)
			{
				valid = false;
			}

			return valid;
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Validate proposed decimal FILTER_1_BW
		/// </summary>
		//-------------------------------------------------------------------------------
		protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
		{
			// The step here is 0.001, which is 1 in thousandths, so any value with at most three
			// decimals in 0.05 to 5 passes. 0.3305 rounds to 330 for the check and passes.
			bool valid = true;

			// Check the upper and lower bounds on the type
			if ((Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(FILTER_1_BW_Min * 1000)) ||
				(Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(FILTER_1_BW_Max * 1000)))
			{
				valid = false;
			}
			// Check the step value if that range supports it
			else if (
(Convert.ToInt64(filter_1_bw * 1000) % Convert.ToInt64(FILTER_1_BW_Increment * 1000) != 0)
 && filter_1_bw != FILTER_1_BW_Max)
			{
				valid = false;
			}

			return valid;
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Validate proposed Byte FILTER_1_ENABLE
		/// </summary>
		//-------------------------------------------------------------------------------
		protected bool IsValidFILTER_1_ENABLE(Byte filter_1_enable)
		{
			// The effective rule is 0 to 2.
			bool valid = true;

			// Check the upper and lower bounds on the type
			if ((filter_1_enable < 0) || 
				(filter_1_enable > 2))
			{
				valid = false;
			}
			// Check the step value if that range supports it
			else if (
(filter_1_enable % 1 != 0)
 && filter_1_enable != 2)
			{
				valid = false;
			}

			return valid;
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Validate proposed string FILTER_1_ALL
		/// </summary>
		//-------------------------------------------------------------------------------
		protected bool IsValidFILTER_1_ALL(String filter_1_all)
		{
			bool valid = true;

			// Null and text over 3 characters fail. An empty string passes.
			if (filter_1_all == null ||
				filter_1_all.Length < 0 ||
				filter_1_all.Length > 3)
			{
				valid = false;
			}

			return valid;
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Validate proposed UInt32 ID
		/// </summary>
		//-------------------------------------------------------------------------------
		protected bool IsValidID(UInt32 id)
		{
			// The effective rule is 0 to 4294967040.
			bool valid = true;

			// Check the upper and lower bounds on the type
			if ((id < 0) || 
				(id > 4294967040))
			{
				valid = false;
			}
			// Check the step value if that range supports it
			else if (
(id % 1 != 0)
 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}

		//-------------------------------------------------------------------------------
		/// <summary>
		/// Validate proposed string Label
		/// </summary>
		//-------------------------------------------------------------------------------
		protected bool IsValidLabel(String label)
		{
			bool valid = true;

			// Null and text over 255 characters fail. An empty string passes.
			if (label == null ||
				label.Length < 0 ||
				label.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

        //Notification to registered clients when a property is changed.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Send notification that a notification has changed.
        /// </summary>
        /// <param name="name">Property name</param>
        //-------------------------------------------------------------------------------
        protected virtual void OnPropertyChanged(String name)
        {
            //User has asked for notifications and notifications are to be sent.
            if (PropertyChanged != null
                && _SendNotification)
            {
                // Sent only when a handler is attached and notifications have not been paused by
                // SetPayloadData.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
