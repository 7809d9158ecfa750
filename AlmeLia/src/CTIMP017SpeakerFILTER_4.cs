#region CTIMP017SpeakerFILTER_4

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// This code supports the standard notify event which can be subscribed
    /// to by an external object.  Users of the EPA SKG should register as a
    /// subscriber to the PropertyChanged event.
    /// </summary>
    public class CTIMP017SpeakerFILTER_4 : INotifyPropertyChanged
    {
        #region Structures

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017SpeakerFILTER_4
        {
            public byte FILTER_4_TYPE;
            public decimal FILTER_4_FCY;
            public decimal FILTER_4_GAIN;
            public decimal TIMP017SpeakerFILTER_4_FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public string FILTER_4_ALL;
            public uint ID;
            public string Label;
        }

        #endregion //Structures

        #region Private Members

        /// <summary>
        /// Holds every property value. The wire bytes are built field by field in GetPayloadData,
        /// not from this struct's memory layout.
        /// </summary>
        private STIMP017SpeakerFILTER_4 _TIMP017SpeakerFILTER_4;
        
        /// <summary>
        /// True by default. It is cleared only while SetPayloadData runs with sendNotifications
        /// false.
        /// </summary>
        private bool _SendNotification = true;

        #endregion //Private Members

        #region Construction/Destruction

        /// <summary>
        /// Constructor for instantiating the object with default values.
        /// </summary>
		public CTIMP017SpeakerFILTER_4()
		{
            //Perform object memory allocation.
            _TIMP017SpeakerFILTER_4.FILTER_4_ALL = string.Empty;
            // Both strings start non-null here, before SetDefaultValues runs. SetDefaultValues is
            // virtual, so an override might not assign them.
            _TIMP017SpeakerFILTER_4.Label = string.Empty;

            //Set the default values for the structure.
			SetDefaultValues();
		}

        /// <summary>
        /// Constructor for instantiating the object with non-default values.
        /// </summary>
		public CTIMP017SpeakerFILTER_4( CTIMP017SpeakerFILTER_4 timp017speakerfilter_4 ) : this()
		{
            //Assign the values from the user class to our internal data.
			SetValues( timp017speakerfilter_4 );
		}
		
        /// <summary>
        /// Destructor for the object.
        /// </summary>
        ~CTIMP017SpeakerFILTER_4()
		{
        }

		#endregion //Construction/Destruction

		#region Public Methods
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public byte FILTER_4_TYPE
        {
            get
            {
                return _TIMP017SpeakerFILTER_4.FILTER_4_TYPE;
            }
			set
			{
                //Make sure the value is between the max and min.
				byte v = value;
				// Clamped to 0 to 11. 200 is stored as 11.
				v = v > 11 ? (byte)11 : v;
				v = v < 0 ? (byte)0 : v;
				
				//Dropdown processing.
				if( IsValidFILTER_4_TYPE(v) == true )
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_TYPE = v;
					OnPropertyChanged( "FILTER_4_TYPE" );
				}
			}
        }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public decimal FILTER_4_FCY
        {
            get
            {
                return _TIMP017SpeakerFILTER_4.FILTER_4_FCY;
            }
			set
			{
                //Make sure the value is between the max and min.
				decimal v = value;
				// First clamped to 20 to 20000, then held to a 0.01 step. 25000 is stored as 20000
				// and 5 as 20. 1000.005 fails the step test, so the field is left unchanged and no
				// event is raised.
				v = v > 20000.000m ? 20000.000m : v;
				v = v < 20.000m ? 20.000m : v;
				
				//Dropdown processing.
				if( IsValidFILTER_4_FCY(v) == true )
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_FCY = v;
					OnPropertyChanged( "FILTER_4_FCY" );
				}
			}
        }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public decimal FILTER_4_GAIN
        {
            get
            {
                return _TIMP017SpeakerFILTER_4.FILTER_4_GAIN;
            }
			set
			{
                //Make sure the value is between the max and min.
				decimal v = value;
				// Clamped to -15 to 15 with a 0.01 step. -20 is stored as -15, and 3.333 is
				// rejected without any event.
				v = v > 15.000m ? 15.000m : v;
				v = v < -15.000m ? -15.000m : v;
				
				//Dropdown processing.
				if( IsValidFILTER_4_GAIN(v) == true )
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_GAIN = v;
					OnPropertyChanged( "FILTER_4_GAIN" );
				}
			}
        }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public decimal TIMP017SpeakerFILTER_4_FILTER_4_BW
        {
            get
            {
                return _TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW;
            }
			set
			{
                //Make sure the value is between the max and min.
				decimal v = value;
				// Clamped to 0 to 5. 7.5 is stored as 5 and -1 as 0.
				v = v > 5.000m ? 5.000m : v;
				v = v < 0.000m ? 0.000m : v;
				
				//Dropdown processing.
				if( IsValidTIMP017SpeakerFILTER_4_FILTER_4_BW(v) == true )
				{
					_TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW = v;
					OnPropertyChanged( "TIMP017SpeakerFILTER_4_FILTER_4_BW" );
				}
			}
        }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public byte FILTER_4_ENABLE
        {
            get
            {
                return _TIMP017SpeakerFILTER_4.FILTER_4_ENABLE;
            }
			set
			{
                //Make sure the value is between the max and min.
				byte v = value;
				// Clamped to 0 to 2. 9 is stored as 2.
				v = v > 2 ? (byte)2 : v;
				v = v < 0 ? (byte)0 : v;
				
				//Dropdown processing.
				if( IsValidFILTER_4_ENABLE(v) == true )
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_ENABLE = v;
					OnPropertyChanged( "FILTER_4_ENABLE" );
				}
			}
        }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public string FILTER_4_ALL
        {
            get
            {
                return _TIMP017SpeakerFILTER_4.FILTER_4_ALL;
            }
			set
			{
				// Null or more than three characters is rejected silently, and the old value
				// stays. The console command form reads exactly three characters for ALL.
				string v = value;
				
				//Dropdown processing.
				if( IsValidFILTER_4_ALL(v) == true )
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_ALL = v;
					OnPropertyChanged( "FILTER_4_ALL" );
				}
			}
        }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017SpeakerFILTER_4.ID;
            }
			set
			{
                //Make sure the value is between the max and min.
				uint v = value;
				// Any larger uint is stored as the ID_Max value.
				v = v > (uint)4294967040 ? (uint)4294967040 : v;
				v = v < (uint)0 ? (uint)0 : v;
				
				//Dropdown processing.
				if( IsValidID(v) == true )
				{
					_TIMP017SpeakerFILTER_4.ID = v;
					OnPropertyChanged( "ID" );
				}
			}
        }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP017SpeakerFILTER_4.Label;
            }
			set
			{
				// Null or more than 255 characters is rejected silently. Length counts UTF-16
				// characters, not encoded UTF-8 bytes.
				string v = value;
				
				//Dropdown processing.
				if( IsValidLabel(v) == true )
				{
					_TIMP017SpeakerFILTER_4.Label = v;
					OnPropertyChanged( "Label" );
				}
			}
        }

		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_TYPE_Max { get { return 11; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_TYPE_Min { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_TYPE_Default { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_TYPE_Increment { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_TYPE_Precision { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static bool FILTER_4_TYPE_ReadOnly { get { return false; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_TYPE_ArrayCount { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static string FILTER_4_TYPE_Description { get { return "TYPE"; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_TYPE_PropertyID { get { return 47; } }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal FILTER_4_FCY_Max { get { return 20000.000m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal FILTER_4_FCY_Min { get { return 20.000m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal FILTER_4_FCY_Default { get { return 1000.000m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal FILTER_4_FCY_Increment { get { return 0.010m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_FCY_Precision { get { return 2; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static bool FILTER_4_FCY_ReadOnly { get { return false; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_FCY_ArrayCount { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static string FILTER_4_FCY_Description { get { return "FCY"; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_FCY_ParameterNumber { get { return 2; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_FCY_MaxParameterSize { get { return 10; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_FCY_PropertyID { get { return 48; } }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal FILTER_4_GAIN_Max { get { return 15.000m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal FILTER_4_GAIN_Min { get { return -15.000m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal FILTER_4_GAIN_Default { get { return 0.000m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal FILTER_4_GAIN_Increment { get { return 0.010m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_GAIN_Precision { get { return 2; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static bool FILTER_4_GAIN_ReadOnly { get { return false; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_GAIN_ArrayCount { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static string FILTER_4_GAIN_Description { get { return "GAIN"; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_GAIN_ParameterNumber { get { return 3; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_GAIN_PropertyID { get { return 49; } }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal TIMP017SpeakerFILTER_4_FILTER_4_BW_Max { get { return 5.000m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal TIMP017SpeakerFILTER_4_FILTER_4_BW_Min { get { return 0.000m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal TIMP017SpeakerFILTER_4_FILTER_4_BW_Default { get { return 0.330m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static decimal TIMP017SpeakerFILTER_4_FILTER_4_BW_Increment { get { return 0.001m; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte TIMP017SpeakerFILTER_4_FILTER_4_BW_Precision { get { return 2; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static bool TIMP017SpeakerFILTER_4_FILTER_4_BW_ReadOnly { get { return false; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_4_FILTER_4_BW_ArrayCount { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static string TIMP017SpeakerFILTER_4_FILTER_4_BW_Description { get { return "BW"; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_4_FILTER_4_BW_ParameterNumber { get { return 4; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize { get { return 7; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_4_FILTER_4_BW_PropertyID { get { return 312; } }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_ENABLE_Max { get { return 2; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_ENABLE_Min { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_ENABLE_Default { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_ENABLE_Increment { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_ENABLE_Precision { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static bool FILTER_4_ENABLE_ReadOnly { get { return false; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ENABLE_ArrayCount { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static string FILTER_4_ENABLE_Description { get { return "ENABLE"; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ENABLE_ParameterNumber { get { return 5; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ENABLE_PropertyID { get { return 51; } }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ALL_Max { get { return 3; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ALL_Min { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ALL_Default { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ALL_Increment { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte FILTER_4_ALL_Precision { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static bool FILTER_4_ALL_ReadOnly { get { return false; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ALL_ArrayCount { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static string FILTER_4_ALL_Description { get { return "ALL"; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ALL_ParameterNumber { get { return 6; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ALL_MaxParameterSize { get { return 3; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint FILTER_4_ALL_PropertyID { get { return 52; } }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint ID_Min { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint ID_Default { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint ID_Increment { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte ID_Precision { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static string ID_Description { get { return ""; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint Label_Min { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint Label_Default { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint Label_Increment { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static byte Label_Precision { get { return 1; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint Label_ArrayCount { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static string Label_Description { get { return ""; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint Label_ParameterNumber { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint Label_MaxParameterSize { get { return 0; } }
		
		/// <summary>
        /// Properties for all format object data members.
        /// </summary>
        public static uint Label_PropertyID { get { return 65538; } }

		/// <summary>
        /// Set all object data members to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
		{
            // Every default goes through its setter, so the same clamping and validation apply. A
            // subscriber that is already attached gets one event per property.
            this.FILTER_4_TYPE = 0;
            this.FILTER_4_FCY = 1000.000m;
            this.FILTER_4_GAIN = 0.000m;
            this.TIMP017SpeakerFILTER_4_FILTER_4_BW = 0.330m;
            this.FILTER_4_ENABLE = 0;
            this.FILTER_4_ALL = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Copy all properties into this object.
        /// </summary>
        /// <param name="timp017speakerfilter_4"></param>
        public void SetValues( CTIMP017SpeakerFILTER_4 timp017speakerfilter_4 )
        {
            // Copying goes through the setters, so the values are re-validated and each copy
            // raises its own event. ID is copied too. A null argument throws
            // NullReferenceException.
            this.FILTER_4_TYPE = timp017speakerfilter_4.FILTER_4_TYPE;
            this.FILTER_4_FCY = timp017speakerfilter_4.FILTER_4_FCY;
            this.FILTER_4_GAIN = timp017speakerfilter_4.FILTER_4_GAIN;
            this.TIMP017SpeakerFILTER_4_FILTER_4_BW = timp017speakerfilter_4.TIMP017SpeakerFILTER_4_FILTER_4_BW;
            this.FILTER_4_ENABLE = timp017speakerfilter_4.FILTER_4_ENABLE;
            this.FILTER_4_ALL = timp017speakerfilter_4.FILTER_4_ALL;
            this.ID = timp017speakerfilter_4.ID;
            this.Label = timp017speakerfilter_4.Label;
        }
        
        /// <summary>
        /// Check values for equality.
        /// </summary>
        /// <param name="other"></param>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly, including ID and Label. Strings are compared
            // ordinally with ==.
            return( other is CTIMP017SpeakerFILTER_4 &&
                this._TIMP017SpeakerFILTER_4.FILTER_4_TYPE == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_TYPE &&
                this._TIMP017SpeakerFILTER_4.FILTER_4_FCY == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_FCY &&
                this._TIMP017SpeakerFILTER_4.FILTER_4_GAIN == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_GAIN &&
                this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW &&
                this._TIMP017SpeakerFILTER_4.FILTER_4_ENABLE == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_ENABLE &&
                this._TIMP017SpeakerFILTER_4.FILTER_4_ALL == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_ALL &&
                this._TIMP017SpeakerFILTER_4.ID == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.ID &&
                this._TIMP017SpeakerFILTER_4.Label == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.Label);
        }

        /// <summary>
        /// Override default GetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017SpeakerFILTER_4.FILTER_4_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP017SpeakerFILTER_4.FILTER_4_FCY.GetHashCode();
                hash = hash * 31 + _TIMP017SpeakerFILTER_4.FILTER_4_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW.GetHashCode();
                hash = hash * 31 + _TIMP017SpeakerFILTER_4.FILTER_4_ENABLE.GetHashCode();
                hash = hash * 31 + (_TIMP017SpeakerFILTER_4.FILTER_4_ALL == null ? 0 : _TIMP017SpeakerFILTER_4.FILTER_4_ALL.GetHashCode());
                hash = hash * 31 + _TIMP017SpeakerFILTER_4.ID.GetHashCode();
                hash = hash * 31 + (_TIMP017SpeakerFILTER_4.Label == null ? 0 : _TIMP017SpeakerFILTER_4.Label.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Check properties against their maximum and minimum range and
        /// against the defined increment.
        /// </summary>
        public virtual bool IsValid()
        {
            bool valid = false;
            valid = valid || ( IsValidFILTER_4_TYPE( _TIMP017SpeakerFILTER_4.FILTER_4_TYPE ) );
            valid = valid || ( IsValidFILTER_4_FCY( _TIMP017SpeakerFILTER_4.FILTER_4_FCY ) );
            valid = valid || ( IsValidFILTER_4_GAIN( _TIMP017SpeakerFILTER_4.FILTER_4_GAIN ) );
            valid = valid || ( IsValidTIMP017SpeakerFILTER_4_FILTER_4_BW( _TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW ) );
            valid = valid || ( IsValidFILTER_4_ENABLE( _TIMP017SpeakerFILTER_4.FILTER_4_ENABLE ) );
            valid = valid || ( IsValidFILTER_4_ALL( _TIMP017SpeakerFILTER_4.FILTER_4_ALL ) );
            valid = valid || ( IsValidID( _TIMP017SpeakerFILTER_4.ID ) );
            valid = valid || ( IsValidLabel( _TIMP017SpeakerFILTER_4.Label ) );
            return valid;
        }

        /// <summary>
        /// Get the structure values for the format data.
        /// </summary>
        /// <param name="payload"></param>
        public virtual bool GetPayloadData( out C1Packet.SPayload payload )
        {
            bool validPayload = true;

            //Initialize the payload.
            C1Packet.InitPayload( out payload, 814, 2 );
            
            try
            {
                //Create the string payloads.
                C1Packet.SPayload FILTER_4_ALL_payload = C1Packet.CreateStringPayload( _TIMP017SpeakerFILTER_4.FILTER_4_ALL, 0 );
                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload( _TIMP017SpeakerFILTER_4.Label, 0 );
                
                //Set the payload data.
                uint index = 0;
                // This must match the writes below: 1 type byte, three 16-byte slots, 1 enable
                // byte, the ALL string payload, 4 ID bytes, then the Label string payload. For
                // example, if both string payloads report a length of 10, the fixed part is 54
                // bytes and the buffer is 74.
                uint num_bytes = ( 1 + 16 + 16 + 16 + 1 + FILTER_4_ALL_payload.Header.PayloadLength + 4 + Label_payload.Header.PayloadLength );
                payload.Payload = new byte[num_bytes];
                payload.Payload[index++] = _TIMP017SpeakerFILTER_4.FILTER_4_TYPE;
                // The float takes only the first four bytes of this 16-byte slot. The array was
                // just allocated, so the other twelve bytes stay zero. SetPayloadData reads each
                // float from the start of a slot and also steps 16, so both sides must keep the
                // same stride.
                System.BitConverter.GetBytes((float)_TIMP017SpeakerFILTER_4.FILTER_4_FCY).CopyTo( payload.Payload, index );
                index += 16;
                System.BitConverter.GetBytes((float)_TIMP017SpeakerFILTER_4.FILTER_4_GAIN).CopyTo( payload.Payload, index );
                index += 16;
                System.BitConverter.GetBytes((float)_TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW).CopyTo( payload.Payload, index );
                index += 16;
                payload.Payload[index++] = _TIMP017SpeakerFILTER_4.FILTER_4_ENABLE;
                C1Packet.PayloadToByteArray( FILTER_4_ALL_payload ).CopyTo( payload.Payload, index );
                index += FILTER_4_ALL_payload.Header.PayloadLength;
                // The ID is stored as four bytes in the platform's byte order, like the floats.
                System.BitConverter.GetBytes(_TIMP017SpeakerFILTER_4.ID).CopyTo( payload.Payload, index );
                index += 4;
                C1Packet.PayloadToByteArray( Label_payload ).CopyTo( payload.Payload, index );
                index += Label_payload.Header.PayloadLength;
                
                //Update the payload header.
                C1Packet.CalculatePayloadLength( ref payload );
            }
            catch
            {
                // On failure the payload may be partly filled, so the caller must check the return
                // value.
                validPayload = false;
            }
            
            return validPayload;
        }

        /// <summary>
        /// Set the structure format data values based on the incoming payload.
        /// </summary>
        /// <param name="payload"></param>
        public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
        {
            bool validPayload = true;

            //Parse the payload.
            if( payload.Header.PayloadType == 814 )
			{
                try
                {
                    // With notifications turned off, the individual property events are held back.
                    // One event named after the whole object is raised after Label is read.
                    if( sendNotifications == false )
                    {
                        _SendNotification = false;
                    }
                    
                    //Create strings from the string payloads.
                    uint index = 0;
                    this.FILTER_4_TYPE = payload.Payload[index++];
                    // Convert.ToDecimal of a float keeps at most seven significant digits. 1234.56
                    // or 20000.00 come back exactly. A value that comes back off the 0.01 step is
                    // dropped by the setter, and the old value is kept.
                    this.FILTER_4_FCY = System.Convert.ToDecimal( BitConverter.ToSingle( payload.Payload, (int)index ) );
                    index += 16;
                    this.FILTER_4_GAIN = System.Convert.ToDecimal( BitConverter.ToSingle( payload.Payload, (int)index ) );
                    index += 16;
                    this.TIMP017SpeakerFILTER_4_FILTER_4_BW = System.Convert.ToDecimal( BitConverter.ToSingle( payload.Payload, (int)index ) );
                    index += 16;
                    this.FILTER_4_ENABLE = payload.Payload[index++];
                    // The ID read at index relies on this call moving index past the embedded
                    // string payload.
                    C1Packet.SPayload FILTER_4_ALL_payload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.FILTER_4_ALL = Encoding.UTF8.GetString( FILTER_4_ALL_payload.Payload );
                    // With isCopy set, the receiver keeps its own ID. Index still advances by 4 so
                    // the Label payload is read from the right place.
                    if( isCopy == false )
                    {
                        this.ID = BitConverter.ToUInt32( payload.Payload, (int)index );
                    }
                    index += 4;

                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.Label = Encoding.UTF8.GetString( Label_payload.Payload );
                
                    if( sendNotifications == false )
                    {
                        _SendNotification = true;
                        // Subscribers get this single combined event only when sendNotifications
                        // was false. Otherwise each setter above has already raised its own event.
                        OnPropertyChanged( "TIMP017SpeakerFILTER_4" );
                    }
                }
                
                catch
                {
                    _SendNotification = true;
                    // Any exception during parsing makes the result false. Fields assigned before
                    // the failing read keep their new values.
                    validPayload = false;
                }
            }
            else
            {
                validPayload = false;
            }
            
            return validPayload;
        }
        
        public virtual void GetEPAConfigString( ref string configString )
        {
            // The prefix is "5,ID,". With ID 7 and TYPE 3, the first line appended reads
            // "5,7,5,1,3".
            string configBeginning = string.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Configuration is used to serialize and de-serialize the object.
        /// This information is shared with C# SKG.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            // Appends one CRLF-terminated line for each of parameters 1 to 5. ALL, ID and Label
            // are not written.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 1, FILTER_4_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 2, FILTER_4_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 3, FILTER_4_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 4, TIMP017SpeakerFILTER_4_FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, 5, FILTER_4_ENABLE);
        }
        
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            // Replaces configString rather than appending to it.
            configString = string.Format( "{0},{1}", (ushort)5, ID );
        }
        
        /// <summary>
        /// This method returns the RoomR macro string for the format object used for
        /// RoomR control syntax output.
        /// </summary>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            string subMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            // Only sub-block 5 is handled. Any other sub-block or parameter number leaves
            // macrostring as it was.
            if( subBlockNumber == 5u )
            {
                switch( parameterNumber )
                {
                    case 1:
                        // The output holds only the prefix and the value, without the sub-block or
                        // parameter number.
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE );
                        break;
                    
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY );
                        break;
                    
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN );
                        break;
                    
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017SpeakerFILTER_4_FILTER_4_BW );
                        break;
                    
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE );
                        break;
                    
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL );
                        break;
                        
                }
            }
        }

        /// <summary>
        /// This method returns a string indicating the maximum payload length for the format.
        /// This used for Command Buffer payloads where variable length command payloads
        /// are not allowed.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            // Adds up to 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label has no size here.
            uint length = CTIMP017SpeakerFILTER_4.FILTER_4_TYPE_MaxParameterSize + CTIMP017SpeakerFILTER_4.FILTER_4_FCY_MaxParameterSize + CTIMP017SpeakerFILTER_4.FILTER_4_GAIN_MaxParameterSize + CTIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize + CTIMP017SpeakerFILTER_4.FILTER_4_ENABLE_MaxParameterSize + CTIMP017SpeakerFILTER_4.FILTER_4_ALL_MaxParameterSize + CTIMP017SpeakerFILTER_4.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        
        /// <summary>
        /// This method returns a string of the console command payload.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Each number is written into a fixed-width field sized by its MaxParameterSize. With
            // the 3 characters of ALL, the total is 36, which matches GetEPAPayloadLength.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_4_FILTER_4_BW, TIMP017SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize, TIMP017SpeakerFILTER_4_FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to 3.
            payload += FILTER_4_ALL.PadRight(3, '\0');
        }
        
        /// <summary>
        /// Method used for command console.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload( string payload )
        {
            int index = 0;
            // Fields are read in the same order and widths that GetEPACommandPayload writes: 3,
            // 10, 7, 7 and 6 characters. Convert.ToByte throws OverflowException for a number
            // outside 0 to 255, and it rounds fractions.
            this.FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017SpeakerFILTER_4.FILTER_4_TYPE_MaxParameterSize));
            this.FILTER_4_FCY = C1Packet.ConvertStringToNumber( payload, ref index, CTIMP017SpeakerFILTER_4.FILTER_4_FCY_MaxParameterSize );
            this.FILTER_4_GAIN = C1Packet.ConvertStringToNumber( payload, ref index, CTIMP017SpeakerFILTER_4.FILTER_4_GAIN_MaxParameterSize );
            this.TIMP017SpeakerFILTER_4_FILTER_4_BW = C1Packet.ConvertStringToNumber( payload, ref index, CTIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize );
            this.FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017SpeakerFILTER_4.FILTER_4_ENABLE_MaxParameterSize));
            // The console form always holds ALL as exactly three characters, padded with NULs,
            // which are trimmed here. A payload that ends before those three characters throws
            // ArgumentOutOfRangeException.
            this.FILTER_4_ALL = payload.Substring(index, 3).Trim('\0');
            index += 3;
		}
    
        #region Range Check
		/// <summary>
        /// Check the ranges of the data values.
        /// </summary>
        /// <param name="filter_4_type"></param>
        protected bool IsValidFILTER_4_TYPE( byte filter_4_type )
        {
            bool valid = true;
            
            if((filter_4_type < 0) || (filter_4_type > 11))
            {
                valid = false;
            }
            else if((filter_4_type % 1) != 0)
            {
                 if(filter_4_type != 11)
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Check the ranges of the data values.
        /// </summary>
        /// <param name="filter_4_fcy"></param>
        protected bool IsValidFILTER_4_FCY( decimal filter_4_fcy )
        {
            bool valid = true;
            
            // The range and step are compared as whole thousandths so that decimal steps are
            // tested exactly. 1000.01 becomes 1000010, which is a multiple of 10 and passes.
            // 1000.015 becomes 1000015 and fails. Convert.ToInt64 rounds half to even, so anything
            // finer than a thousandth is rounded before the test.
            if((Convert.ToInt64(filter_4_fcy * 1000) < Convert.ToInt64(20000.000)) || (Convert.ToInt64(filter_4_fcy * 1000) > Convert.ToInt64(20000000.000)))
            {
                valid = false;
            }
            else if((Convert.ToInt64(filter_4_fcy * 1000) % Convert.ToInt64(10.000)) != 0)
            {
                 if(filter_4_fcy != 20000.000m)
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Check the ranges of the data values.
        /// </summary>
        /// <param name="filter_4_gain"></param>
        protected bool IsValidFILTER_4_GAIN( decimal filter_4_gain )
        {
            bool valid = true;
            
            // Same thousandths test as for FCY, with a range of -15000 to 15000 and a step of 10.
            // So -15.00 passes, and 3.333 (3333) fails.
            if((Convert.ToInt64(filter_4_gain * 1000) < Convert.ToInt64(-15000.000)) || (Convert.ToInt64(filter_4_gain * 1000) > Convert.ToInt64(15000.000)))
            {
                valid = false;
            }
            else if((Convert.ToInt64(filter_4_gain * 1000) % Convert.ToInt64(10.000)) != 0)
            {
                 if(filter_4_gain != 15.000m)
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Check the ranges of the data values.
        /// </summary>
        /// <param name="timp017speakerfilter_4_filter_4_bw"></param>
        protected bool IsValidTIMP017SpeakerFILTER_4_FILTER_4_BW( decimal timp017speakerfilter_4_filter_4_bw )
        {
            bool valid = true;
            
            if((Convert.ToInt64(timp017speakerfilter_4_filter_4_bw * 1000) < Convert.ToInt64(0.000)) || (Convert.ToInt64(timp017speakerfilter_4_filter_4_bw * 1000) > Convert.ToInt64(5000.000)))
            {
                valid = false;
            }
            else if((Convert.ToInt64(timp017speakerfilter_4_filter_4_bw * 1000) % Convert.ToInt64(1.000)) != 0)
            {
                 if(timp017speakerfilter_4_filter_4_bw != 5.000m)
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Check the ranges of the data values.
        /// </summary>
        /// <param name="filter_4_enable"></param>
        protected bool IsValidFILTER_4_ENABLE( byte filter_4_enable )
        {
            bool valid = true;
            
            if((filter_4_enable < 0) || (filter_4_enable > 2))
            {
                valid = false;
            }
            else if((filter_4_enable % 1) != 0)
            {
                 if(filter_4_enable != 2)
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Check the ranges of the data values.
        /// </summary>
        /// <param name="filter_4_all"></param>
        protected bool IsValidFILTER_4_ALL( string filter_4_all )
        {
            bool valid = true;
            
            // Rejects null and strings longer than three characters. The empty string is accepted.
            if((filter_4_all == null) || (filter_4_all.Length < 0) || (filter_4_all.Length > 3))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Check the ranges of the data values.
        /// </summary>
        /// <param name="id"></param>
        protected bool IsValidID( uint id )
        {
            bool valid = true;
            
            // The upper bound here matches the clamp in the ID setter, so a clamped ID always
            // passes.
            if((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if((id % 1) != 0)
            {
                 if(id != 4294967040)
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Check the ranges of the data values.
        /// </summary>
        /// <param name="label"></param>
        protected bool IsValidLabel( string label )
        {
            bool valid = true;
            
            // Rejects null and strings longer than 255 characters. The empty string is accepted.
            if((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #endregion //Public Methods

        #region Public IPropertHandler<CTIMP017SpeakerFILTER_4_TIMP017SpeakerFILTER_4>

        /// <summary>
        /// Event handler for notifications. 
        /// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
        /// This method uses the object name string to build a 
        /// notification on all available properties.
        /// No direct comparison of properties occur.
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged( string name )
        {
            // An event is raised only when a handler is attached and notifications are not
            // suppressed.
            if(PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
        
        #endregion //Public IPropertHandler<CTIMP017SpeakerFILTER_4_TIMP017SpeakerFILTER_4>
	}
}

#endregion //CTIMP017SpeakerFILTER_4
