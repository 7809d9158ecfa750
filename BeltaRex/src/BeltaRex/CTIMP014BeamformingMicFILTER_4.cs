using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Beamforming MIC FILTER 4
    /// </summary>
    public class CTIMP014BeamformingMicFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// Structure for storing all of the parameters.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
        struct STIMP014BeamformingMicFILTER_4
        {
            /// <summary>
            /// Field order follows parameter numbers 1 to 7, then ID and RmrLabel. Copying the
            /// struct copies the string references, and since strings are immutable the copies
            /// cannot change each other.
            /// </summary>
            public byte FILTER_4_TYPE;
            public string FILTER_4_FCY;
            public string FILTER_4_GAIN;
            public string FILTER_4_SLOPE;
            public string FILTER_4_SFT;
            public string FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// Single instance of all the parameters associated with this block.
        /// </summary>
        STIMP014BeamformingMicFILTER_4 _TIMP014BeamformingMicFILTER_4;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CTIMP014BeamformingMicFILTER_4( )
        {
            // The struct's string fields start as null. Setting them to empty here gives each one
            // a value before SetDefaultValues runs through the setters. SetDefaultValues is
            // virtual, so a derived override runs here, before the derived constructor body.
            _TIMP014BeamformingMicFILTER_4.FILTER_4_FCY = string.Empty;
            _TIMP014BeamformingMicFILTER_4.FILTER_4_GAIN = string.Empty;
            _TIMP014BeamformingMicFILTER_4.FILTER_4_SLOPE = string.Empty;
            _TIMP014BeamformingMicFILTER_4.FILTER_4_SFT = string.Empty;
            _TIMP014BeamformingMicFILTER_4.FILTER_4_BW = string.Empty;
            _TIMP014BeamformingMicFILTER_4.RmrLabel = string.Empty;
            SetDefaultValues( );
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="timp014beamformingmicfilter_4">Block used to inialize this instance.</param>
        public CTIMP014BeamformingMicFILTER_4( CTIMP014BeamformingMicFILTER_4 timp014beamformingmicfilter_4 ) : 
                this( ) 
        {
            // this() has already applied the defaults. SetValues then copies through the setters,
            // so each field raises PropertyChanged a second time. A null source throws
            // NullReferenceException.
            SetValues( timp014beamformingmicfilter_4 );
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014BeamformingMicFILTER_4( )
        {
        }

        /******************************************************************************
         * Parameter access properties
         *******************************************************************************/
        #region Parameter Access

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_TYPE 
        /// Property ID = 51;  Parameter Number = 1;  Maximum Parameter Size = 3
        /// </summary>
        public byte FILTER_4_TYPE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE;
            }
            set
            {
                // Values above 11 are clamped rather than rejected, so 200 stores 11. A byte is
                // never below 0, so the lower bound never changes anything. Every clamped value
                // then passes the validator, and PropertyChanged fires even when the value has not
                // changed.
                byte copyvar = value;
                //Bound by maximum range
                if( copyvar > 11 )
                    copyvar = 11;

                //Bound by minimum range
                if( copyvar < 0 )
                    copyvar = 0;
                if( IsValidFILTER_4_TYPE(copyvar) )
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE = copyvar;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_FCY 
        /// Property ID = 52;  Parameter Number = 2;  Maximum Parameter Size = 10
        /// </summary>
        public string FILTER_4_FCY
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_4.FILTER_4_FCY;
            }
            set 
            {
                string copyvar = value;
                // A null value or one longer than 10 characters is dropped silently: the old value
                // stays, nothing is thrown and no notification is raised. The empty string is
                // accepted. The limit of 10 matches FILTER_4_FCY_MaxParameterSize and the slice
                // width in SetEPACommandPayload.
                if( IsValidFILTER_4_FCY(copyvar) )
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_FCY = copyvar;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_GAIN 
        /// Property ID = 53;  Parameter Number = 3;  Maximum Parameter Size = 7
        /// </summary>
        public string FILTER_4_GAIN
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_4.FILTER_4_GAIN;
            }
            set 
            {
                string copyvar = value;
                // Same rule as FCY, with a 7-character limit.
                if( IsValidFILTER_4_GAIN(copyvar) )
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_GAIN = copyvar;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_SLOPE 
        /// Property ID = 54;  Parameter Number = 4;  Maximum Parameter Size = 7
        /// </summary>
        public string FILTER_4_SLOPE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_4.FILTER_4_SLOPE;
            }
            set 
            {
                string copyvar = value;
                // Same rule as FCY, with a 7-character limit.
                if( IsValidFILTER_4_SLOPE(copyvar) )
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_SLOPE = copyvar;
                    OnPropertyChanged("FILTER_4_SLOPE");
                }
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_SFT 
        /// Property ID = 55;  Parameter Number = 5;  Maximum Parameter Size = 3
        /// </summary>
        public string FILTER_4_SFT
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_4.FILTER_4_SFT;
            }
            set 
            {
                string copyvar = value;
                // Same rule as FCY, with a 3-character limit.
                if( IsValidFILTER_4_SFT(copyvar) )
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_SFT = copyvar;
                    OnPropertyChanged("FILTER_4_SFT");
                }
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_BW 
        /// Property ID = 56;  Parameter Number = 6;  Maximum Parameter Size = 7
        /// </summary>
        public string FILTER_4_BW
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_4.FILTER_4_BW;
            }
            set 
            {
                string copyvar = value;
                // Same rule as FCY, with a 7-character limit.
                if( IsValidFILTER_4_BW(copyvar) )
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_BW = copyvar;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_ENABLE 
        /// Property ID = 57;  Parameter Number = 7;  Maximum Parameter Size = 6
        /// </summary>
        public byte FILTER_4_ENABLE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE;
            }
            set
            {
                // Values above 2 are clamped, so 5 stores 2. Every clamped value passes the
                // validator, and PropertyChanged fires even when the value has not changed.
                byte copyvar = value;
                //Bound by maximum range
                if( copyvar > 2 )
                    copyvar = 2;

                //Bound by minimum range
                if( copyvar < 0 )
                    copyvar = 0;
                if( IsValidFILTER_4_ENABLE(copyvar) )
                {
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE = copyvar;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter ID 
        /// Property ID = 1041;  Parameter Number = 0;  Maximum Parameter Size = 0
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_4.ID;
            }
            set
            {
                // Values above 4294967040 are clamped, so uint.MaxValue (4294967295) stores
                // 4294967040. Every clamped value passes the validator.
                uint copyvar = value;
                //Bound by maximum range
                if( copyvar > 4294967040 )
                    copyvar = 4294967040;

                //Bound by minimum range
                if( copyvar < 0 )
                    copyvar = 0;
                if( IsValidID(copyvar) )
                {
                    _TIMP014BeamformingMicFILTER_4.ID = copyvar;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter RmrLabel 
        /// Property ID = 65538;  Parameter Number = 0;  Maximum Parameter Size = 0
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_4.RmrLabel;
            }
            set
            {
                string copyvar = value;
                // Same rule as FCY, with a 255-character limit. RmrLabel never appears in any
                // config, macro or payload string; only Equals and SetValues use it.
                if( IsValidRmrLabel(copyvar) )
                {
                    _TIMP014BeamformingMicFILTER_4.RmrLabel = copyvar;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion
        #region Constants

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_TYPE parameter Number
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber
        {
            // Parameter numbers 1 to 7 are also written as literals in GetEPAConfigString and
            // GetEPAMacroString. Changing one here does not change those literals.
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Maximum size of Beamforming MIC FILTER 4 parameter FILTER_4_TYPE 
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize
        {
            // The widths 3, 10, 7, 7, 3, 7 and 6 are summed in GetEPAPayloadLength. The string
            // widths are also repeated as literals in the validators and in SetEPACommandPayload.
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_TYPE Property ID
        /// </summary>
        public static uint FILTER_4_TYPE_PropertyID
        {
            get
            {
                return 51;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_FCY parameter Number
        /// </summary>
        public static uint FILTER_4_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Maximum size of Beamforming MIC FILTER 4 parameter FILTER_4_FCY 
        /// </summary>
        public static uint FILTER_4_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_FCY Property ID
        /// </summary>
        public static uint FILTER_4_FCY_PropertyID
        {
            get
            {
                return 52;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_GAIN parameter Number
        /// </summary>
        public static uint FILTER_4_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Maximum size of Beamforming MIC FILTER 4 parameter FILTER_4_GAIN 
        /// </summary>
        public static uint FILTER_4_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_GAIN Property ID
        /// </summary>
        public static uint FILTER_4_GAIN_PropertyID
        {
            get
            {
                return 53;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_SLOPE parameter Number
        /// </summary>
        public static uint FILTER_4_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Maximum size of Beamforming MIC FILTER 4 parameter FILTER_4_SLOPE 
        /// </summary>
        public static uint FILTER_4_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_SLOPE Property ID
        /// </summary>
        public static uint FILTER_4_SLOPE_PropertyID
        {
            get
            {
                return 54;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_SFT parameter Number
        /// </summary>
        public static uint FILTER_4_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Maximum size of Beamforming MIC FILTER 4 parameter FILTER_4_SFT 
        /// </summary>
        public static uint FILTER_4_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_SFT Property ID
        /// </summary>
        public static uint FILTER_4_SFT_PropertyID
        {
            get
            {
                return 55;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_BW parameter Number
        /// </summary>
        public static uint FILTER_4_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Maximum size of Beamforming MIC FILTER 4 parameter FILTER_4_BW 
        /// </summary>
        public static uint FILTER_4_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_BW Property ID
        /// </summary>
        public static uint FILTER_4_BW_PropertyID
        {
            get
            {
                return 56;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_ENABLE parameter Number
        /// </summary>
        public static uint FILTER_4_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Maximum size of Beamforming MIC FILTER 4 parameter FILTER_4_ENABLE 
        /// </summary>
        public static uint FILTER_4_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter FILTER_4_ENABLE Property ID
        /// </summary>
        public static uint FILTER_4_ENABLE_PropertyID
        {
            get
            {
                return 57;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter ID parameter Number
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID and RmrLabel both have parameter number 0 and size 0, so neither adds
                // anything to the payload length.
                return 0;
            }
        }

        /// <summary>
        /// Maximum size of Beamforming MIC FILTER 4 parameter ID 
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter ID Property ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter RmrLabel parameter Number
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Maximum size of Beamforming MIC FILTER 4 parameter RmrLabel 
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Beamforming MIC FILTER 4 parameter RmrLabel Property ID
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        #endregion

        /// <summary>
        /// Set all parameters to default values.
        /// </summary>
        public virtual void SetDefaultValues( )
        {
            // Every default passes its validator, so each assignment takes effect and raises
            // PropertyChanged.
            FILTER_4_TYPE = 0;
            FILTER_4_FCY = "";
            FILTER_4_GAIN = "";
            FILTER_4_SLOPE = "";
            FILTER_4_SFT = "";
            FILTER_4_BW = "";
            FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Set all the values for this instance to the copy values.
        /// </summary>
        /// <param name="timp014beamformingmicfilter_4">Block as type CTIMP014BeamformingMicFILTER_4 to copy values from</param>
        public void SetValues( CTIMP014BeamformingMicFILTER_4 timp014beamformingmicfilter_4 )
        {
            // Assigns through the setters, so the source values are validated again. One
            // PropertyChanged fires per field, nine in all, even when a value is unchanged.
            FILTER_4_TYPE = timp014beamformingmicfilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp014beamformingmicfilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp014beamformingmicfilter_4.FILTER_4_GAIN;
            FILTER_4_SLOPE = timp014beamformingmicfilter_4.FILTER_4_SLOPE;
            FILTER_4_SFT = timp014beamformingmicfilter_4.FILTER_4_SFT;
            FILTER_4_BW = timp014beamformingmicfilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp014beamformingmicfilter_4.FILTER_4_ENABLE;
            ID = timp014beamformingmicfilter_4.ID;
            RmrLabel = timp014beamformingmicfilter_4.RmrLabel;
        }

        /// <summary>
        /// Determine if two objects are the same..
        /// </summary>
        /// <param name="other">the object to compare</param>
        /// <returns>true= Objects are the same; false= not the same</returns>
        public override bool Equals( object other )
        {
            // Compares all nine fields, ID and RmrLabel included. The string comparisons are
            // ordinal and case-sensitive, and two null strings count as equal. Null or any other
            // type returns false.
            if( other is CTIMP014BeamformingMicFILTER_4 )
                if( _TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE == (((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE) && 
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_FCY == (((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_FCY) && 
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_GAIN == (((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_GAIN) && 
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_SLOPE == (((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_SLOPE) && 
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_SFT == (((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_SFT) && 
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_BW == (((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_BW) && 
                    _TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE == (((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE) && 
                    _TIMP014BeamformingMicFILTER_4.ID == (((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.ID) && 
                    _TIMP014BeamformingMicFILTER_4.RmrLabel == (((CTIMP014BeamformingMicFILTER_4)other)._TIMP014BeamformingMicFILTER_4.RmrLabel)
                 )
                    return true;
            return false;
        }

        /// <summary>
        /// Returns the base hash code.
        /// </summary>
        /// <returns>hash code of the base object</returns>
        public override int GetHashCode( )
        {
            return base.GetHashCode( );
        }

        /// <summary>
        /// Verify if the parameters are valid.
        /// </summary>
        /// <returns>true if valid, false if invalid.</returns>
        public virtual bool IsValid( )
        {
            return  IsValidFILTER_4_TYPE( _TIMP014BeamformingMicFILTER_4.FILTER_4_TYPE ) ||
                    IsValidFILTER_4_FCY( _TIMP014BeamformingMicFILTER_4.FILTER_4_FCY ) ||
                    IsValidFILTER_4_GAIN( _TIMP014BeamformingMicFILTER_4.FILTER_4_GAIN ) ||
                    IsValidFILTER_4_SLOPE( _TIMP014BeamformingMicFILTER_4.FILTER_4_SLOPE ) ||
                    IsValidFILTER_4_SFT( _TIMP014BeamformingMicFILTER_4.FILTER_4_SFT ) ||
                    IsValidFILTER_4_BW( _TIMP014BeamformingMicFILTER_4.FILTER_4_BW ) ||
                    IsValidFILTER_4_ENABLE( _TIMP014BeamformingMicFILTER_4.FILTER_4_ENABLE ) ||
                    IsValidID( _TIMP014BeamformingMicFILTER_4.ID ) ||
                    IsValidRmrLabel( _TIMP014BeamformingMicFILTER_4.RmrLabel ) ||
                    false;
        }

        /// <summary>
        /// Create a config string
        /// </summary>
        /// <param name="configString">configuration string used by COM</param>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format( "{0},{1}{2}",  13, ID, "," );
            GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Create a config used by COM
        /// </summary>
        /// <param name="configBeginning">beginning portion of the config string contains cmd and instance id</param>
        /// <param name="configString">configuration string used by COM</param>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            // Appends seven lines ending in CRLF, one per parameter number from 1 to 7, in that
            // order. configString is not cleared, so a caller reusing it must reset it first. ID
            // and RmrLabel get no line of their own.
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 13, 1, FILTER_4_TYPE );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 13, 2, FILTER_4_FCY );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 13, 3, FILTER_4_GAIN );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 13, 4, FILTER_4_SLOPE );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 13, 5, FILTER_4_SFT );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 13, 6, FILTER_4_BW );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 13, 7, FILTER_4_ENABLE );
            return;
        }

        /// <summary>
        /// Create a config string for the group
        /// </summary>
        /// <param name="configString">configuration string used by COM</param>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            // Overwrites configString rather than appending to it. ID 5 gives "13,5".
            configString = string.Format( "{0},{1}", 13, ID );
        }

        /// <summary>
        /// Create a macro string.
        /// </summary>
        /// <param name="prefix">prefix used in the macro usually pset name</param>
        /// <param name="subBlockNumber">subblock number used in the macro</param>
        /// <param name="parameterNumber">parameter number used for the macro</param>
        /// <param name="macrostring">(output)macro string</param>
        public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
        {
            string beginning = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 13 with a parameter number from 1 to 7 writes macrostring; any other
            // pair leaves it as it came in. The output is "prefix,value" with no sub-block or
            // parameter number. For example, prefix "P1", parameter 3 and GAIN "-6" give "P1,-6".
            if (subBlockNumber == 13)
            {
                switch (parameterNumber)
                {
                    case 1://FILTER_4_TYPE
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    case 2://FILTER_4_FCY
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_FCY);
                        break;
                    case 3://FILTER_4_GAIN
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_GAIN);
                        break;
                    case 4://FILTER_4_SLOPE
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_SLOPE);
                        break;
                    case 5://FILTER_4_SFT
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_SFT);
                        break;
                    case 6://FILTER_4_BW
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_BW);
                        break;
                    case 7://FILTER_4_ENABLE
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                }
            }

        }

        /// <summary>
        /// Get the length of the payload used for a command.
        /// </summary>
        /// <param name="payloadLength">(output)payload length as a string</param>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            // Sum of the field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength
            // becomes "43". ID adds 0 and RmrLabel has no term. The result overwrites
            // payloadLength rather than appending.
            UInt32 payload = FILTER_4_TYPE_MaxParameterSize + 
                            FILTER_4_FCY_MaxParameterSize + 
                            FILTER_4_GAIN_MaxParameterSize + 
                            FILTER_4_SLOPE_MaxParameterSize + 
                            FILTER_4_SFT_MaxParameterSize + 
                            FILTER_4_BW_MaxParameterSize + 
                            FILTER_4_ENABLE_MaxParameterSize + 
                            ID_MaxParameterSize +
                            0;

            payloadLength = string.Format("{0}", payload);
        }

        /// <summary>
        /// Create the payload used for a command
        /// </summary>
        /// <param name="payload">(output)payload string the parameters are appended to</param>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // The order here must stay TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE, the same order
            // SetEPACommandPayload reads. The two numbers go through C1Packet with their field
            // width and the digit count of their value; the strings are padded with NUL to theirs. The
            // method appends, so the caller supplies the starting text. ID and RmrLabel are not
            // written.
            payload += C1Packet.ConvertNumberToString( FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length );
            payload += FILTER_4_FCY.PadRight(10, '\0');
            payload += FILTER_4_GAIN.PadRight(7, '\0');
            payload += FILTER_4_SLOPE.PadRight(7, '\0');
            payload += FILTER_4_SFT.PadRight(3, '\0');
            payload += FILTER_4_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString( FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length );
            return;
        }

        /// <summary>
        /// Set the parameters from a given payload string
        /// </summary>
        /// <param name="payload">Payload of string type.</param>
        public virtual void SetEPACommandPayload( string payload )
        {
            int startIndex = 0;

            // The TYPE field is read through C1Packet with its width of 3, and startIndex is
            // passed by ref. The FCY read below starts from startIndex as it stands after this
            // call, so both must agree on where TYPE ends. Convert.ToByte throws OverflowException
            // for a number outside 0 to 255, and the setter clamps any value from 12 to 255 to 11.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref startIndex, FILTER_4_TYPE_MaxParameterSize ));
            // The fixed widths 10, 7, 7, 3 and 7 equal the MaxParameterSize of each string field,
            // so every slice passes its length check in the setter. Trim('\0') strips NUL padding
            // from both ends only; spaces are kept. A payload too short for the next slice makes
            // Substring throw ArgumentOutOfRangeException, and the fields already assigned keep
            // their new values.
            FILTER_4_FCY = payload.Substring( startIndex, 10 ).Trim('\0');

            // Each step adds the width of the slice just read. Counting from the end of TYPE, FCY
            // starts at 0, GAIN at 10, SLOPE at 17, SFT at 24, BW at 27 and ENABLE at 34.
            startIndex += 10;
            FILTER_4_GAIN = payload.Substring( startIndex, 7 ).Trim('\0');

            startIndex += 7;
            FILTER_4_SLOPE = payload.Substring( startIndex, 7 ).Trim('\0');

            startIndex += 7;
            FILTER_4_SFT = payload.Substring( startIndex, 3 ).Trim('\0');

            startIndex += 3;
            FILTER_4_BW = payload.Substring( startIndex, 7 ).Trim('\0');

            startIndex += 7;
            // ENABLE is read with width 6 from offset 34 past the end of TYPE. The setter clamps
            // any value from 3 to 255 to 2.
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref startIndex, FILTER_4_ENABLE_MaxParameterSize ));
            return;
        }

        /// <summary>
        /// Verify if a value is valid for the Beamforming MIC FILTER 4 parameter FILTER_4_TYPE.
        /// </summary>
        /// <param name="filter_4_type">value to verify that is valid. </param>
        /// <returns>Ture value is valid; False value not valid.</returns>
        protected bool IsValidFILTER_4_TYPE( byte filter_4_type )
        {
             bool valid = true;
            
            //check minimum
            if( filter_4_type < 0  || filter_4_type > 11 )
                valid= false;
            //verify a valid step increment
            else if (filter_4_type % 1 != 0 &&
                filter_4_type != 11)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Verify if a value is valid for the Beamforming MIC FILTER 4 parameter FILTER_4_FCY.
        /// </summary>
        /// <param name="filter_4_fcy">value to verify that is valid. </param>
        /// <returns>Ture value is valid; False value not valid.</returns>
        protected bool IsValidFILTER_4_FCY( string filter_4_fcy )
        {
             bool valid = true;
            //check maximum value
            if( filter_4_fcy == null || (filter_4_fcy.Length < 0) || ((filter_4_fcy.Length) > 10) )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verify if a value is valid for the Beamforming MIC FILTER 4 parameter FILTER_4_GAIN.
        /// </summary>
        /// <param name="filter_4_gain">value to verify that is valid. </param>
        /// <returns>Ture value is valid; False value not valid.</returns>
        protected bool IsValidFILTER_4_GAIN( string filter_4_gain )
        {
             bool valid = true;
            //check maximum value
            if( filter_4_gain == null || (filter_4_gain.Length < 0) || ((filter_4_gain.Length) > 7) )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verify if a value is valid for the Beamforming MIC FILTER 4 parameter FILTER_4_SLOPE.
        /// </summary>
        /// <param name="filter_4_slope">value to verify that is valid. </param>
        /// <returns>Ture value is valid; False value not valid.</returns>
        protected bool IsValidFILTER_4_SLOPE( string filter_4_slope )
        {
             bool valid = true;
            //check maximum value
            if( filter_4_slope == null || (filter_4_slope.Length < 0) || ((filter_4_slope.Length) > 7) )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verify if a value is valid for the Beamforming MIC FILTER 4 parameter FILTER_4_SFT.
        /// </summary>
        /// <param name="filter_4_sft">value to verify that is valid. </param>
        /// <returns>Ture value is valid; False value not valid.</returns>
        protected bool IsValidFILTER_4_SFT( string filter_4_sft )
        {
             bool valid = true;
            //check maximum value
            if( filter_4_sft == null || (filter_4_sft.Length < 0) || ((filter_4_sft.Length) > 3) )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verify if a value is valid for the Beamforming MIC FILTER 4 parameter FILTER_4_BW.
        /// </summary>
        /// <param name="filter_4_bw">value to verify that is valid. </param>
        /// <returns>Ture value is valid; False value not valid.</returns>
        protected bool IsValidFILTER_4_BW( string filter_4_bw )
        {
             bool valid = true;
            //check maximum value
            if( filter_4_bw == null || (filter_4_bw.Length < 0) || ((filter_4_bw.Length) > 7) )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Verify if a value is valid for the Beamforming MIC FILTER 4 parameter FILTER_4_ENABLE.
        /// </summary>
        /// <param name="filter_4_enable">value to verify that is valid. </param>
        /// <returns>Ture value is valid; False value not valid.</returns>
        protected bool IsValidFILTER_4_ENABLE( byte filter_4_enable )
        {
             bool valid = true;
            
            //check minimum
            if( filter_4_enable < 0  || filter_4_enable > 2 )
                valid= false;
            //verify a valid step increment
            else if (filter_4_enable % 1 != 0 &&
                filter_4_enable != 2)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Verify if a value is valid for the Beamforming MIC FILTER 4 parameter ID.
        /// </summary>
        /// <param name="id">value to verify that is valid. </param>
        /// <returns>Ture value is valid; False value not valid.</returns>
        protected bool IsValidID( UInt32 id )
        {
             bool valid = true;
            
            //check minimum
            if( id < 0  || id > 4294967040 )
                valid= false;
            //verify a valid step increment
            else if (id % 1 != 0 &&
                id != 4294967040)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Verify if a value is valid for the Beamforming MIC FILTER 4 parameter RmrLabel.
        /// </summary>
        /// <param name="rmrlabel">value to verify that is valid. </param>
        /// <returns>Ture value is valid; False value not valid.</returns>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
             bool valid = true;
            //check maximum value
            if( rmrlabel == null || (rmrlabel.Length < 0) || ((rmrlabel.Length) > 255) )
                valid = false;
            return valid;
        }

        /// <summary>
        /// Async event notification
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Event to call which notifies any subscribers that data has been changed.
        /// </summary>
        /// <param name="name">name of the changed property</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification starts true, and nothing in this class changes it. Handlers run
            // synchronously on the thread that called the setter.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        private bool _SendNotification = true;
    }
}
