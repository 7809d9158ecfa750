using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// Wraps one EPA subblock (number 8) of a microphone block. Every write goes through a property
	/// setter, which clamps numeric values, validates all values, and raises PropertyChanged only
	/// when the value is accepted.
	/// </summary>
	public class CTIMP017MicrophoneFILTER_2 : INotifyPropertyChanged
    {
/// <summary>
/// structure containing all class members
/// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct STIMP017MicrophoneFILTER_2
        {
            /// <summary>
            /// Index:  1
            /// Description:  User defined
            /// Units:  
            /// Type:  Integer
            /// Range:  0..11
            /// Indices:  N/A
            /// </summary>
            public byte FILTER_2_TYPE;
            /// <summary>
            /// Index:  2
            /// Description:  User defined
            /// Units:  
            /// Type:  String
            /// Range:  N/A
            /// Indices:  N/A
            /// </summary>
            public string FILTER_2_FCY;
            /// <summary>
            /// Index:  3
            /// Description:  User defined
            /// Units:  
            /// Type:  String
            /// Range:  N/A
            /// Indices:  N/A
            /// </summary>
            public string FILTER_2_GAIN;
            /// <summary>
            /// Index:  4
            /// Description:  User defined
            /// Units:  
            /// Type:  String
            /// Range:  N/A
            /// Indices:  N/A
            /// </summary>
            public string FILTER_2_SLOPE;
            /// <summary>
            /// Index:  5
            /// Description:  User defined
            /// Units:  
            /// Type:  Ascii
            /// Range:  N/A
            /// Indices:  N/A
            /// </summary>
            public string FILTER_2_SFT;
            /// <summary>
            /// Index:  6
            /// Description:  User defined
            /// Units:  
            /// Type:  String
            /// Range:  N/A
            /// Indices:  N/A
            /// </summary>
            public string FILTER_2_BW;
            /// <summary>
            /// Index:  7
            /// Description:  User defined
            /// Units:  
            /// Type:  Integer
            /// Range:  0..2
            /// Indices:  N/A
            /// </summary>
            public byte FILTER_2_ENABLE;
            /// <summary>
            /// Index:  1041
            /// Description:  Each SigPro and logic block in the system has a unique identifier that can be used to access a variable.
            /// Units:  
            /// Type:  I4
            /// Range:  0..4294967040
            /// Indices:  N/A
            /// </summary>
            public uint ID;
            /// <summary>
            /// Index:  65538
            /// Description:  Each SigPro and logic block in the system has a unique identifier that can be used to access a variable.
            /// Units:  
            /// Type:  String
            /// Range:  N/A
            /// Indices:  N/A
            /// </summary>
            public string RmrLabel;
        }

        /// <summary>
        /// All stored values live in this struct. Equals compares its fields directly, bypassing
        /// the property getters.
        /// </summary>
        private STIMP017MicrophoneFILTER_2 _TIMP017MicrophoneFILTER_2;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Nothing in this class assigns it after
        /// initialization.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
		/// Constructor to create a new instance of this class with default values.
		/// </summary>
        public CTIMP017MicrophoneFILTER_2()
        {
            // The struct's string fields start as null. Setting them here makes them non-null even
            // if an override of SetDefaultValues does not assign them.
            _TIMP017MicrophoneFILTER_2.FILTER_2_FCY = String.Empty;
            _TIMP017MicrophoneFILTER_2.FILTER_2_GAIN = String.Empty;
            _TIMP017MicrophoneFILTER_2.FILTER_2_SLOPE = String.Empty;
            _TIMP017MicrophoneFILTER_2.FILTER_2_SFT = String.Empty;
            _TIMP017MicrophoneFILTER_2.FILTER_2_BW = String.Empty;
            _TIMP017MicrophoneFILTER_2.RmrLabel = String.Empty;
            // SetDefaultValues is virtual, so an override runs here before the body of any derived
            // constructor.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor to create a new instance of this class with specified values.
        /// </summary>
        /// <param name="timp017microphonefilter_2">
        /// Instance from which to initialize structure values
        /// </param>
        public CTIMP017MicrophoneFILTER_2( CTIMP017MicrophoneFILTER_2 timp017microphonefilter_2 ) : this()
        {
			// By this point this() has already applied defaults. A null argument causes a
			// NullReferenceException inside SetValues.
			SetValues(timp017microphonefilter_2);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017MicrophoneFILTER_2()
        {
        }

        /// <summary>
         /// Type: Integer
         /// Range: 0..11
         /// Description: User defined
         /// </summary>
		 public byte FILTER_2_TYPE 
		 {
			 get
			 {
				return _TIMP017MicrophoneFILTER_2.FILTER_2_TYPE;
			 }
			 set
			 {
				byte filter_2_type = value;
				// Clamps instead of rejecting, so for example 200 is stored as 11.
				if (filter_2_type > 11)
				{
					filter_2_type = 11;
				}
				if (filter_2_type < 0)
				{
					filter_2_type = 0;
				}
                // Fires on every accepted assignment, even when the new value equals the stored
                // one.
                if ( IsValidFILTER_2_TYPE( filter_2_type ) )
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_TYPE = filter_2_type;
                    OnPropertyChanged( "FILTER_2_TYPE" );
                }
			 }
		 }

        /// <summary>
         /// Type: String
         /// Range: n/a
         /// Description: User defined
         /// </summary>
		 public string FILTER_2_FCY 
		 {
			 get
			 {
				return _TIMP017MicrophoneFILTER_2.FILTER_2_FCY;
			 }
			 set
			 {
				string filter_2_fcy = value;
                // A null value or one longer than 10 characters is ignored silently: the old value
                // stays and no event is raised.
                if ( IsValidFILTER_2_FCY( filter_2_fcy ) )
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_FCY = filter_2_fcy;
                    OnPropertyChanged( "FILTER_2_FCY" );
                }
			 }
		 }

        /// <summary>
         /// Type: String
         /// Range: n/a
         /// Description: User defined
         /// </summary>
		 public string FILTER_2_GAIN 
		 {
			 get
			 {
				return _TIMP017MicrophoneFILTER_2.FILTER_2_GAIN;
			 }
			 set
			 {
				string filter_2_gain = value;
                if ( IsValidFILTER_2_GAIN( filter_2_gain ) )
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_GAIN = filter_2_gain;
                    OnPropertyChanged( "FILTER_2_GAIN" );
                }
			 }
		 }

        /// <summary>
         /// Type: String
         /// Range: n/a
         /// Description: User defined
         /// </summary>
		 public string FILTER_2_SLOPE 
		 {
			 get
			 {
				return _TIMP017MicrophoneFILTER_2.FILTER_2_SLOPE;
			 }
			 set
			 {
				string filter_2_slope = value;
                if ( IsValidFILTER_2_SLOPE( filter_2_slope ) )
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_SLOPE = filter_2_slope;
                    OnPropertyChanged( "FILTER_2_SLOPE" );
                }
			 }
		 }

        /// <summary>
         /// Type: Ascii
         /// Range: n/a
         /// Description: User defined
         /// </summary>
		 public string FILTER_2_SFT 
		 {
			 get
			 {
				return _TIMP017MicrophoneFILTER_2.FILTER_2_SFT;
			 }
			 set
			 {
				string filter_2_sft = value;
                if ( IsValidFILTER_2_SFT( filter_2_sft ) )
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_SFT = filter_2_sft;
                    OnPropertyChanged( "FILTER_2_SFT" );
                }
			 }
		 }

        /// <summary>
         /// Type: String
         /// Range: n/a
         /// Description: User defined
         /// </summary>
		 public string FILTER_2_BW 
		 {
			 get
			 {
				return _TIMP017MicrophoneFILTER_2.FILTER_2_BW;
			 }
			 set
			 {
				string filter_2_bw = value;
                if ( IsValidFILTER_2_BW( filter_2_bw ) )
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_BW = filter_2_bw;
                    OnPropertyChanged( "FILTER_2_BW" );
                }
			 }
		 }

        /// <summary>
         /// Type: Integer
         /// Range: 0..2
         /// Description: User defined
         /// </summary>
		 public byte FILTER_2_ENABLE 
		 {
			 get
			 {
				return _TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE;
			 }
			 set
			 {
				byte filter_2_enable = value;
				// Clamps instead of rejecting, so for example 9 is stored as 2.
				if (filter_2_enable > 2)
				{
					filter_2_enable = 2;
				}
				if (filter_2_enable < 0)
				{
					filter_2_enable = 0;
				}
                if ( IsValidFILTER_2_ENABLE( filter_2_enable ) )
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE = filter_2_enable;
                    OnPropertyChanged( "FILTER_2_ENABLE" );
                }
			 }
		 }

        /// <summary>
         /// Type: I4
         /// Range: 0..4294967040
         /// Description: Each SigPro and logic block in the system has a unique identifier that can be used to access a variable.
         /// </summary>
		 public uint ID 
		 {
			 get
			 {
				return _TIMP017MicrophoneFILTER_2.ID;
			 }
			 set
			 {
				uint id = value;
				// Values above 4294967040 are clamped to 4294967040 rather than rejected.
				if (id > 4294967040)
				{
					id = 4294967040;
				}
				if (id < 0)
				{
					id = 0;
				}
                if ( IsValidID( id ) )
                {
                    _TIMP017MicrophoneFILTER_2.ID = id;
                    OnPropertyChanged( "ID" );
                }
			 }
		 }

        /// <summary>
         /// Type: String
         /// Range: n/a
         /// Description: Each SigPro and logic block in the system has a unique identifier that can be used to access a variable.
         /// </summary>
		 public string RmrLabel 
		 {
			 get
			 {
				return _TIMP017MicrophoneFILTER_2.RmrLabel;
			 }
			 set
			 {
				string rmrlabel = value;
                if ( IsValidRmrLabel( rmrlabel ) )
                {
                    _TIMP017MicrophoneFILTER_2.RmrLabel = rmrlabel;
                    OnPropertyChanged( "RmrLabel" );
                }
			 }
		 }


        /// <summary>
        /// Get Subblock index number for FILTER_2_TYPE
        /// </summary>
		public static uint FILTER_2_TYPE_ParameterNumber
		{
			get
			{
				// Parameter numbers 1..7 are the values used by GetEPAConfigString lines and by
				// the GetEPAMacroString switch. Changing one here requires changing both places.
				return 1;
			}
		}

        /// <summary>
        /// Get max size of parameter in bytes for FILTER_2_TYPE
        /// </summary>
		public static uint FILTER_2_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

        /// <summary>
        /// Get Property ID for FILTER_2_TYPE
        /// </summary>
		public static uint FILTER_2_TYPE_PropertyID
		{
			get
			{
				return 37;
			}
		}


        /// <summary>
        /// Get Subblock index number for FILTER_2_FCY
        /// </summary>
		public static uint FILTER_2_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

        /// <summary>
        /// Get max size of parameter in bytes for FILTER_2_FCY
        /// </summary>
		public static uint FILTER_2_FCY_MaxParameterSize
		{
			get
			{
				// 10 is the width that SetEPACommandPayload reads for FCY and the length limit
				// IsValidFILTER_2_FCY enforces.
				return 10;
			}
		}

        /// <summary>
        /// Get Property ID for FILTER_2_FCY
        /// </summary>
		public static uint FILTER_2_FCY_PropertyID
		{
			get
			{
				return 38;
			}
		}


        /// <summary>
        /// Get Subblock index number for FILTER_2_GAIN
        /// </summary>
		public static uint FILTER_2_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

        /// <summary>
        /// Get max size of parameter in bytes for FILTER_2_GAIN
        /// </summary>
		public static uint FILTER_2_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

        /// <summary>
        /// Get Property ID for FILTER_2_GAIN
        /// </summary>
		public static uint FILTER_2_GAIN_PropertyID
		{
			get
			{
				return 39;
			}
		}


        /// <summary>
        /// Get Subblock index number for FILTER_2_SLOPE
        /// </summary>
		public static uint FILTER_2_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

        /// <summary>
        /// Get max size of parameter in bytes for FILTER_2_SLOPE
        /// </summary>
		public static uint FILTER_2_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

        /// <summary>
        /// Get Property ID for FILTER_2_SLOPE
        /// </summary>
		public static uint FILTER_2_SLOPE_PropertyID
		{
			get
			{
				return 40;
			}
		}


        /// <summary>
        /// Get Subblock index number for FILTER_2_SFT
        /// </summary>
		public static uint FILTER_2_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

        /// <summary>
        /// Get max size of parameter in bytes for FILTER_2_SFT
        /// </summary>
		public static uint FILTER_2_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

        /// <summary>
        /// Get Property ID for FILTER_2_SFT
        /// </summary>
		public static uint FILTER_2_SFT_PropertyID
		{
			get
			{
				return 41;
			}
		}


        /// <summary>
        /// Get Subblock index number for FILTER_2_BW
        /// </summary>
		public static uint FILTER_2_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

        /// <summary>
        /// Get max size of parameter in bytes for FILTER_2_BW
        /// </summary>
		public static uint FILTER_2_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

        /// <summary>
        /// Get Property ID for FILTER_2_BW
        /// </summary>
		public static uint FILTER_2_BW_PropertyID
		{
			get
			{
				return 42;
			}
		}


        /// <summary>
        /// Get Subblock index number for FILTER_2_ENABLE
        /// </summary>
		public static uint FILTER_2_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

        /// <summary>
        /// Get max size of parameter in bytes for FILTER_2_ENABLE
        /// </summary>
		public static uint FILTER_2_ENABLE_MaxParameterSize
		{
			get
			{
				// ENABLE is the last field in the payload. Its width of 6 is passed to
				// ConvertStringToNumber and counts toward the total of 43.
				return 6;
			}
		}

        /// <summary>
        /// Get Property ID for FILTER_2_ENABLE
        /// </summary>
		public static uint FILTER_2_ENABLE_PropertyID
		{
			get
			{
				return 43;
			}
		}


        /// <summary>
        /// Get Subblock index number for ID
        /// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				// ID and RmrLabel use 0 because they are not part of the subblock 8 payload.
				return 0;
			}
		}

        /// <summary>
        /// Get max size of parameter in bytes for ID
        /// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

        /// <summary>
        /// Get Property ID for ID
        /// </summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 0x411;
			}
		}


        /// <summary>
        /// Get Subblock index number for RmrLabel
        /// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

        /// <summary>
        /// Get max size of parameter in bytes for RmrLabel
        /// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

        /// <summary>
        /// Get Property ID for RmrLabel
        /// </summary>
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 0x10002;
			}
		}


        /// <summary>
        /// Method to set all class members to their default values.  The default values
        /// are the optional values listed in each parameter description.
        /// </summary>
        public virtual void SetDefaultValues( )
        {
			// Each assignment goes through a setter, so subscribers receive one PropertyChanged
			// per property.
			FILTER_2_TYPE = 0;
			FILTER_2_FCY = "";
			FILTER_2_GAIN = "";
			FILTER_2_SLOPE = "";
			FILTER_2_SFT = "";
			FILTER_2_BW = "";
			FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
        }

        /// <summary>
        /// Method to set all class members to values copied from another class instance
        /// </summary>
        /// <param name="timp017microphonefilter_2">
        /// Instance from which to copy values
        /// </param>
        public void SetValues( CTIMP017MicrophoneFILTER_2 timp017microphonefilter_2 )
        {
            // Copies through the setters, so the source values are validated again and each
            // accepted one raises PropertyChanged on this instance.
            FILTER_2_TYPE = timp017microphonefilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = timp017microphonefilter_2.FILTER_2_FCY;
            FILTER_2_GAIN = timp017microphonefilter_2.FILTER_2_GAIN;
            FILTER_2_SLOPE = timp017microphonefilter_2.FILTER_2_SLOPE;
            FILTER_2_SFT = timp017microphonefilter_2.FILTER_2_SFT;
            FILTER_2_BW = timp017microphonefilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = timp017microphonefilter_2.FILTER_2_ENABLE;
            ID = timp017microphonefilter_2.ID;
            RmrLabel = timp017microphonefilter_2.RmrLabel;
        }

        /// <summary>
        /// Method to compare two instances of this class
        /// </summary>
        /// <param name="other">
        /// Instance of this class to compare to
        /// </param>
        /// <returns>
        /// true if the instances have the same all the same values
        /// false if any one the values is different
        /// </returns>
        public override bool Equals( object other )
        {
            // Strings are compared by value with ordinal ==. Two instances that differ only in
            // subscribers or in _SendNotification compare equal.
            return other is CTIMP017MicrophoneFILTER_2 && this._TIMP017MicrophoneFILTER_2.FILTER_2_TYPE == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_TYPE
            	&& this._TIMP017MicrophoneFILTER_2.FILTER_2_FCY == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_FCY
                && this._TIMP017MicrophoneFILTER_2.FILTER_2_GAIN == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_GAIN
                && this._TIMP017MicrophoneFILTER_2.FILTER_2_SLOPE == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_SLOPE
                && this._TIMP017MicrophoneFILTER_2.FILTER_2_SFT == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_SFT
                && this._TIMP017MicrophoneFILTER_2.FILTER_2_BW == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_BW
                && this._TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE
                && this._TIMP017MicrophoneFILTER_2.ID == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.ID
                && this._TIMP017MicrophoneFILTER_2.RmrLabel == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.RmrLabel;
        }

        /// <summary>
        /// Method to serve as a hash function for this class
        /// </summary>
        /// <returns>
        /// hash code for this instance
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Method which determines whether or not the parameters of this instance are valid
        /// </summary>
        /// <returns>
        /// true
        /// if _any_ of the parameters are valid
        /// <para>
        /// false
        /// if _all_ of the parameters are invalid
        /// </para>
        /// </returns>
        public virtual bool IsValid()
        {
            return IsValidFILTER_2_TYPE( _TIMP017MicrophoneFILTER_2.FILTER_2_TYPE )
            	|| IsValidFILTER_2_FCY( _TIMP017MicrophoneFILTER_2.FILTER_2_FCY )
                || IsValidFILTER_2_GAIN( _TIMP017MicrophoneFILTER_2.FILTER_2_GAIN )
                || IsValidFILTER_2_SLOPE( _TIMP017MicrophoneFILTER_2.FILTER_2_SLOPE )
                || IsValidFILTER_2_SFT( _TIMP017MicrophoneFILTER_2.FILTER_2_SFT )
                || IsValidFILTER_2_BW( _TIMP017MicrophoneFILTER_2.FILTER_2_BW )
                || IsValidFILTER_2_ENABLE( _TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE )
                || IsValidID( _TIMP017MicrophoneFILTER_2.ID )
                || IsValidRmrLabel( _TIMP017MicrophoneFILTER_2.RmrLabel );
        }

        /// <summary>
        /// Method to return an EPA formatted configuration string based on the parameters 
        /// of this instance.
        /// </summary>
        /// <param name="configString">
        /// string containing configuration information formatted according to the EPA specs
        /// </param>
        public virtual void GetEPAConfigString( ref string configString )
        {
            // The prefix is the subblock number 8 followed by the block ID. For example, ID = 5
            // gives "8,5,".
            string configBeginning = String.Format("{0},{1},",(UInt16)8,ID);
            GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Method to return an EPA formatted configuration string based on the parameters 
        /// of this instance.  The configBeginning string will be inserted at the beginning
        /// of each output line, allowing the caller to make the EPA strings conform to other
        /// setting types.
        /// </summary>
        /// <param name="configBeginning">
        /// string containing the necessary parts of the EPA string associated with this block
        /// </param>
        /// <param name="configString">
        /// string containing configuration information formatted according to the EPA specs
        /// </param>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)1,FILTER_2_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)2,FILTER_2_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)3,FILTER_2_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)4,FILTER_2_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)5,FILTER_2_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)6,FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)7,FILTER_2_ENABLE);
        }

        /// <summary>
        /// Method to return an EPA formatted group configuration string based on the parameters 
        /// of this instance.
        /// </summary>
        /// <param name="configString">
        /// string containing group configuration information formatted according to the EPA specs
        /// </param>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            // This assigns rather than appends, unlike GetEPAConfigString, so any previous content
            // of configString is replaced.
            configString = String.Format( "{0},{1}", (UInt16)8, ID );
        }

        /// <summary>
        /// Method to return an EPA formatted macro string based on the parameters 
        /// of this instance.  The prefix string will be inserted at the beginning
        /// of the output macro string, allowing the caller to make the EPA macros conform to other
        /// setting types.
        /// </summary>
        /// <param name="prefix">
        /// string containing the parts of a macro preceding the actual value
        /// </param>
        /// <param name="subBlockNumber">
        /// Subblock index number for which to generate the macro string
        /// </param>
        /// <param name="parameterNumber">
        /// Parameter number for which to generate the macro string
        /// </param>
        /// <param name="macrostring">
        /// string containing macro formatted according to the EPA specs
        /// </param>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            // Only subblock 8 with parameter numbers 1..7 produce output. Any other combination
            // leaves macrostring exactly as it was passed in. For example, prefix "P" with FCY
            // "1000" gives "P,1000".
            if (subBlockNumber == 8)
            {
                switch ( parameterNumber )
                {
                    case 1:
                    	macrostring = String.Format("{0},{1}",prefix,FILTER_2_TYPE);
                        break;
                    case 2:
                    	macrostring = String.Format("{0},{1}",prefix,FILTER_2_FCY);
                        break;
                    case 3:
                    	macrostring = String.Format("{0},{1}",prefix,FILTER_2_GAIN);
                        break;
                    case 4:
                    	macrostring = String.Format("{0},{1}",prefix,FILTER_2_SLOPE);
                        break;
                    case 5:
                    	macrostring = String.Format("{0},{1}",prefix,FILTER_2_SFT);
                        break;
                    case 6:
                    	macrostring = String.Format("{0},{1}",prefix,FILTER_2_BW);
                        break;
                    case 7:
                    	macrostring = String.Format("{0},{1}",prefix,FILTER_2_ENABLE);
                        break;
                }
                
            }
        }

		/// <summary>
		/// Method to return an EPA-formatted string containing the maximum total length of the 
		/// payload that this subblock will return.  This string will be used in the Status request.
		/// </summary>
		/// <param name="payloadLength">
		/// string containing the length in EPA format
		/// </param>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. RmrLabel is not counted, and ID adds 0. This
			// total has to stay in step with the widths read by SetEPACommandPayload.
			UInt32 length = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_SLOPE_MaxParameterSize + FILTER_2_SFT_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format( "{0}", length );
		}

        /// <summary>
		/// Method to create and return an EPA formatted command payload based on the parameters
		/// of this instance.
		/// </summary>
		/// <param name="payload">
		/// string containing the EPA-formatted command payload
		/// </param>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // The number is passed with its maximum width (3) and its decimal digit count, for
            // example 11 gives "11".Length = 2. The field order here must match the order
            // SetEPACommandPayload reads.
            payload = payload + C1Packet.ConvertNumberToString((decimal)FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, (FILTER_2_TYPE.ToString().Length));
            // String fields are padded with NUL to their widths, with no separator added here.
            payload = payload + FILTER_2_FCY.PadRight(10, '\0');
            payload = payload + FILTER_2_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_2_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_2_SFT.PadRight(3, '\0');
            payload = payload + FILTER_2_BW.PadRight(7, '\0');
            payload = payload + C1Packet.ConvertNumberToString((decimal)FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, (FILTER_2_ENABLE.ToString().Length));
        }

        /// <summary>
		/// Method to parse an EPA formatted command payload and apply the values to the 
		/// parameters of this instance.
		/// </summary>
		/// <param name="payload">
		/// string containing the EPA-formatted command payload
		/// </param>
		public virtual void SetEPACommandPayload( string payload )
        {
        	// Parses the fixed-width layout in the order GetEPACommandPayload writes it: TYPE, FCY
        	// (10), GAIN (7), SLOPE (7), SFT (3), BW (7), ENABLE. Every value passes through its
        	// property setter, so a parsed value that fails validation leaves the old value in
        	// place with no notification.
        	int iTempParsePayloadPosition = 0;
        	iTempParsePayloadPosition = 0;
			// ConvertStringToNumber takes the position by ref, so after this call
			// iTempParsePayloadPosition points just past the TYPE field. The string fields below
			// depend on that start offset.
			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iTempParsePayloadPosition, FILTER_2_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload ends before start +
			// width. The widths 10, 7, 7, 3 and 7 are the same values as the *_MaxParameterSize
			// properties. Trim('\0') strips NUL padding, so a field that is all NULs becomes an
			// empty string.
			FILTER_2_FCY = payload.Substring(iTempParsePayloadPosition, (int)(10)).Trim('\0');
			iTempParsePayloadPosition += (int)(10);
			FILTER_2_GAIN = payload.Substring(iTempParsePayloadPosition, (int)(7)).Trim('\0');
			iTempParsePayloadPosition += (int)(7);
			FILTER_2_SLOPE = payload.Substring(iTempParsePayloadPosition, (int)(7)).Trim('\0');
			iTempParsePayloadPosition += (int)(7);
			FILTER_2_SFT = payload.Substring(iTempParsePayloadPosition, (int)(3)).Trim('\0');
			iTempParsePayloadPosition += (int)(3);
			FILTER_2_BW = payload.Substring(iTempParsePayloadPosition, (int)(7)).Trim('\0');
			iTempParsePayloadPosition += (int)(7);
			// Convert.ToByte throws OverflowException if the parsed number falls outside 0..255.
			// Values from 3 to 255 are clamped to 2 by the setter.
			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iTempParsePayloadPosition, FILTER_2_ENABLE_MaxParameterSize));
        }


        /// <summary>
        /// Method to indicate whether or not the FILTER_2_TYPE parameter is within
        /// the valid range as defined in the EPA document
        /// </summary>
        /// <param name="filter_2_type">
        /// Value to check
        /// </param>
        /// <returns>
        /// true 
        /// if the FILTER_2_TYPE value is valid
        /// <para>
        /// false
        /// if the FILTER_2_TYPE value is not valid
        /// </para>
        /// </returns>
        protected bool IsValidFILTER_2_TYPE( byte filter_2_type )
        {
			bool isValid = true;
			if ( (filter_2_type < 0) || (filter_2_type > 11) )
			{
				isValid = false;
			}
			else if ( (filter_2_type % 1 != 0) && (filter_2_type != 11) )
			{
				isValid = false;
			}
            return isValid;
        }

        /// <summary>
        /// Method to indicate whether or not the FILTER_2_FCY parameter is within
        /// the valid range as defined in the EPA document
        /// </summary>
        /// <param name="filter_2_fcy">
        /// Value to check
        /// </param>
        /// <returns>
        /// true 
        /// if the FILTER_2_FCY value is valid
        /// <para>
        /// false
        /// if the FILTER_2_FCY value is not valid
        /// </para>
        /// </returns>
        protected bool IsValidFILTER_2_FCY( string filter_2_fcy )
        {
			bool isValid = true;
            // An empty string is accepted. Null and anything longer than the 10-character payload
            // width are rejected.
            if ( filter_2_fcy == null || filter_2_fcy.Length < 0 || filter_2_fcy.Length > 10 )
			{
				isValid = false;
			}
            return isValid;
        }

        /// <summary>
        /// Method to indicate whether or not the FILTER_2_GAIN parameter is within
        /// the valid range as defined in the EPA document
        /// </summary>
        /// <param name="filter_2_gain">
        /// Value to check
        /// </param>
        /// <returns>
        /// true 
        /// if the FILTER_2_GAIN value is valid
        /// <para>
        /// false
        /// if the FILTER_2_GAIN value is not valid
        /// </para>
        /// </returns>
        protected bool IsValidFILTER_2_GAIN( string filter_2_gain )
        {
			bool isValid = true;
            if ( filter_2_gain == null || filter_2_gain.Length < 0 || filter_2_gain.Length > 7 )
			{
				isValid = false;
			}
            return isValid;
        }

        /// <summary>
        /// Method to indicate whether or not the FILTER_2_SLOPE parameter is within
        /// the valid range as defined in the EPA document
        /// </summary>
        /// <param name="filter_2_slope">
        /// Value to check
        /// </param>
        /// <returns>
        /// true 
        /// if the FILTER_2_SLOPE value is valid
        /// <para>
        /// false
        /// if the FILTER_2_SLOPE value is not valid
        /// </para>
        /// </returns>
        protected bool IsValidFILTER_2_SLOPE( string filter_2_slope )
        {
			bool isValid = true;
            if ( filter_2_slope == null || filter_2_slope.Length < 0 || filter_2_slope.Length > 7 )
			{
				isValid = false;
			}
            return isValid;
        }

        /// <summary>
        /// Method to indicate whether or not the FILTER_2_SFT parameter is within
        /// the valid range as defined in the EPA document
        /// </summary>
        /// <param name="filter_2_sft">
        /// Value to check
        /// </param>
        /// <returns>
        /// true 
        /// if the FILTER_2_SFT value is valid
        /// <para>
        /// false
        /// if the FILTER_2_SFT value is not valid
        /// </para>
        /// </returns>
        protected bool IsValidFILTER_2_SFT( string filter_2_sft )
        {
			bool isValid = true;
            if ( filter_2_sft == null || filter_2_sft.Length < 0 || filter_2_sft.Length > 3 )
			{
				isValid = false;
			}
            return isValid;
        }

        /// <summary>
        /// Method to indicate whether or not the FILTER_2_BW parameter is within
        /// the valid range as defined in the EPA document
        /// </summary>
        /// <param name="filter_2_bw">
        /// Value to check
        /// </param>
        /// <returns>
        /// true 
        /// if the FILTER_2_BW value is valid
        /// <para>
        /// false
        /// if the FILTER_2_BW value is not valid
        /// </para>
        /// </returns>
        protected bool IsValidFILTER_2_BW( string filter_2_bw )
        {
			bool isValid = true;
            if ( filter_2_bw == null || filter_2_bw.Length < 0 || filter_2_bw.Length > 7 )
			{
				isValid = false;
			}
            return isValid;
        }

        /// <summary>
        /// Method to indicate whether or not the FILTER_2_ENABLE parameter is within
        /// the valid range as defined in the EPA document
        /// </summary>
        /// <param name="filter_2_enable">
        /// Value to check
        /// </param>
        /// <returns>
        /// true 
        /// if the FILTER_2_ENABLE value is valid
        /// <para>
        /// false
        /// if the FILTER_2_ENABLE value is not valid
        /// </para>
        /// </returns>
        protected bool IsValidFILTER_2_ENABLE( byte filter_2_enable )
        {
			bool isValid = true;
			if ( (filter_2_enable < 0) || (filter_2_enable > 2) )
			{
				isValid = false;
			}
			else if ( (filter_2_enable % 1 != 0) && (filter_2_enable != 2) )
			{
				isValid = false;
			}
            return isValid;
        }

        /// <summary>
        /// Method to indicate whether or not the ID parameter is within
        /// the valid range as defined in the EPA document
        /// </summary>
        /// <param name="id">
        /// Value to check
        /// </param>
        /// <returns>
        /// true 
        /// if the ID value is valid
        /// <para>
        /// false
        /// if the ID value is not valid
        /// </para>
        /// </returns>
        protected bool IsValidID( uint id )
        {
			bool isValid = true;
			if ( (id < 0) || (id > 4294967040) )
			{
				isValid = false;
			}
			else if ( (id % 1 != 0) && (id != 4294967040) )
			{
				isValid = false;
			}
            return isValid;
        }

        /// <summary>
        /// Method to indicate whether or not the RmrLabel parameter is within
        /// the valid range as defined in the EPA document
        /// </summary>
        /// <param name="rmrlabel">
        /// Value to check
        /// </param>
        /// <returns>
        /// true 
        /// if the RmrLabel value is valid
        /// <para>
        /// false
        /// if the RmrLabel value is not valid
        /// </para>
        /// </returns>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
			bool isValid = true;
            // Allows up to 255 characters, and RmrLabel is never written into or read from the
            // command payload.
            if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				isValid = false;
			}
            return isValid;
        }


		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged( string name )
		{
			if ( PropertyChanged != null && _SendNotification )
			{
				// The name passed here is a literal string, so renaming a property requires
				// changing the matching string in its setter.
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
    }
}
