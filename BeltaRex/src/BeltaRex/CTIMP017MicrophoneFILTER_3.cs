using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    // CTIMP017MicrophoneFILTER_3 class provides all functionality to manage a SubBlock

    public class CTIMP017MicrophoneFILTER_3: INotifyPropertyChanged
    {
        // SubBlock structure to hold property values
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017MicrophoneFILTER_3
        {
            public byte FILTER_3_TYPE; // FTB: REMOTE CONTROL - TUNING - TIMPANI - MICROPHONE ADVANCED - INPUT - FILTER_3 - TYPE
            public string FILTER_3_FCY; // FTB: REMOTE CONTROL - TUNING - TIMPANI - MICROPHONE ADVANCED - INPUT - FILTER_3 - Fc / F1
            public string FILTER_3_GAIN; // FTB: REMOTE CONTROL - TUNING - TIMPANI - MICROPHONE ADVANCED - INPUT - FILTER_3 - GAIN
            public string FILTER_3_SLOPE; // FTB: REMOTE CONTROL - TUNING - TIMPANI - MICROPHONE ADVANCED - INPUT - FILTER_3 - SLOPE
            public string FILTER_3_SFT; // FTB: REMOTE CONTROL - TUNING - TIMPANI - MICROPHONE ADVANCED - INPUT - FILTER_3 - SFT
            public string FILTER_3_BW; // FTB: REMOTE CONTROL - TUNING - TIMPANI - MICROPHONE ADVANCED - INPUT - FILTER_3 - BW
            public byte FILTER_3_ENABLE; // FTB: REMOTE CONTROL - TUNING - TIMPANI - MICROPHONE ADVANCED - INPUT - FILTER_3 - ENABLE
            public UInt32 ID; // FTB: REMOTE CONTROL - CONFIGURATION - TIMPANI - MICROPHONE ADVANCED - INPUT - FILTER_3 - ID
            public string RmrLabel; // FTB: REMOTE CONTROL - CONFIGURATION - TIMPANI - MICROPHONE ADVANCED - INPUT - FILTER_3 - LABEL
        }

        // SubBlock structure that holds property values
        STIMP017MicrophoneFILTER_3 _TIMP017MicrophoneFILTER_3 = new STIMP017MicrophoneFILTER_3(); // Structure containing all attributes

        /// <summary>
        /// This flag and a non-null PropertyChanged must both hold for OnPropertyChanged to raise
        /// the event.
        /// </summary>
        bool _SendNotification = true; // Indicates that a notification should be sent

        // CTIMP017MicrophoneFILTER_3 Default Constructor
        public CTIMP017MicrophoneFILTER_3()
        {
            // Initialize all attributes
            _TIMP017MicrophoneFILTER_3.FILTER_3_FCY = String.Empty;
            _TIMP017MicrophoneFILTER_3.FILTER_3_GAIN = String.Empty;
            _TIMP017MicrophoneFILTER_3.FILTER_3_SLOPE = String.Empty;
            _TIMP017MicrophoneFILTER_3.FILTER_3_SFT = String.Empty;
            _TIMP017MicrophoneFILTER_3.FILTER_3_BW = String.Empty;
            _TIMP017MicrophoneFILTER_3.RmrLabel = String.Empty;

            // Set all attributes to default values
            SetDefaultValues();
        }

        // CTIMP017MicrophoneFILTER_3 Copy Constructor
        public CTIMP017MicrophoneFILTER_3( CTIMP017MicrophoneFILTER_3 timp017microphonefilter_3 ) : this()
        {
            // Initialize attributes to values contained in existing object
            SetValues( timp017microphonefilter_3 );
        }

        // CTIMP017MicrophoneFILTER_3 Destructor
        ~CTIMP017MicrophoneFILTER_3()
        {
        }

        // FILTER_3_TYPE property
        public byte FILTER_3_TYPE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_3.FILTER_3_TYPE;
            }

            set
            {
                byte filter_3_type = value;

                // Out-of-range input is clamped rather than rejected, so assigning 200 stores 11
                // and still raises the notification.
                if (filter_3_type > 11)
                {
                    filter_3_type = 11;
                }

                if (filter_3_type < 0)
                {
                    filter_3_type = 0;
                }

                if (IsValidFILTER_3_TYPE(filter_3_type))
                {
                    // The notification is raised on every accepted assignment, even when the new
                    // value equals the old one.
                    _TIMP017MicrophoneFILTER_3.FILTER_3_TYPE = filter_3_type; // Property Value changed

                    // Send notification
                    OnPropertyChanged( "FILTER_3_TYPE" );
                }
            }
        }

        // FILTER_3_FCY property
        public string FILTER_3_FCY
        {
            get
            {
                return _TIMP017MicrophoneFILTER_3.FILTER_3_FCY;
            }

            set
            {
                string filter_3_fcy = value;

                // A null or over-long value is ignored: the stored value stays the same and no
                // notification is raised. An empty string is accepted.
                if (IsValidFILTER_3_FCY(filter_3_fcy))
                {
                    _TIMP017MicrophoneFILTER_3.FILTER_3_FCY = filter_3_fcy; // Property Value changed

                    // Send notification
                    OnPropertyChanged( "FILTER_3_FCY" );
                }
            }
        }

        // FILTER_3_GAIN property
        public string FILTER_3_GAIN
        {
            get
            {
                return _TIMP017MicrophoneFILTER_3.FILTER_3_GAIN;
            }

            set
            {
                string filter_3_gain = value;

                if (IsValidFILTER_3_GAIN(filter_3_gain))
                {
                    _TIMP017MicrophoneFILTER_3.FILTER_3_GAIN = filter_3_gain; // Property Value changed

                    // Send notification
                    OnPropertyChanged( "FILTER_3_GAIN" );
                }
            }
        }

        // FILTER_3_SLOPE property
        public string FILTER_3_SLOPE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_3.FILTER_3_SLOPE;
            }

            set
            {
                string filter_3_slope = value;

                if (IsValidFILTER_3_SLOPE(filter_3_slope))
                {
                    _TIMP017MicrophoneFILTER_3.FILTER_3_SLOPE = filter_3_slope; // Property Value changed

                    // Send notification
                    OnPropertyChanged( "FILTER_3_SLOPE" );
                }
            }
        }

        // FILTER_3_SFT property
        public string FILTER_3_SFT
        {
            get
            {
                return _TIMP017MicrophoneFILTER_3.FILTER_3_SFT;
            }

            set
            {
                string filter_3_sft = value;

                if (IsValidFILTER_3_SFT(filter_3_sft))
                {
                    _TIMP017MicrophoneFILTER_3.FILTER_3_SFT = filter_3_sft; // Property Value changed

                    // Send notification
                    OnPropertyChanged( "FILTER_3_SFT" );
                }
            }
        }

        // FILTER_3_BW property
        public string FILTER_3_BW
        {
            get
            {
                return _TIMP017MicrophoneFILTER_3.FILTER_3_BW;
            }

            set
            {
                string filter_3_bw = value;

                if (IsValidFILTER_3_BW(filter_3_bw))
                {
                    _TIMP017MicrophoneFILTER_3.FILTER_3_BW = filter_3_bw; // Property Value changed

                    // Send notification
                    OnPropertyChanged( "FILTER_3_BW" );
                }
            }
        }

        // FILTER_3_ENABLE property
        public byte FILTER_3_ENABLE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE;
            }

            set
            {
                byte filter_3_enable = value;

                // Values above 2 are clamped, so assigning 9 stores 2.
                if (filter_3_enable > 2)
                {
                    filter_3_enable = 2;
                }

                if (filter_3_enable < 0)
                {
                    filter_3_enable = 0;
                }

                if (IsValidFILTER_3_ENABLE(filter_3_enable))
                {
                    _TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE = filter_3_enable; // Property Value changed

                    // Send notification
                    OnPropertyChanged( "FILTER_3_ENABLE" );
                }
            }
        }

        // ID property
        public UInt32 ID
        {
            get
            {
                return _TIMP017MicrophoneFILTER_3.ID;
            }

            set
            {
                UInt32 id = value;

                // Values above the limit are clamped to 4294967040 instead of being rejected. The
                // validator uses the same limit.
                if (id > 4294967040)
                {
                    id = 4294967040;
                }

                if (id < 0)
                {
                    id = 0;
                }

                if (IsValidID(id))
                {
                    _TIMP017MicrophoneFILTER_3.ID = id; // Property Value changed

                    // Send notification
                    OnPropertyChanged( "ID" );
                }
            }
        }

        // RmrLabel property
        public string RmrLabel
        {
            get
            {
                return _TIMP017MicrophoneFILTER_3.RmrLabel;
            }

            set
            {
                string rmrlabel = value;

                if (IsValidRmrLabel(rmrlabel))
                {
                    _TIMP017MicrophoneFILTER_3.RmrLabel = rmrlabel; // Property Value changed

                    // Send notification
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }

        // FILTER_3_TYPE parameter number
        public static UInt32 FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 7 set the order of the fields in both the command payload
                // and the configuration lines.
                return 1;
            }
        }

        // FILTER_3_TYPE maximum parameter size
        public static UInt32 FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                // This is the width given to TYPE in the payload. Changing any maximum size
                // changes the payload length and every later offset.
                return 3;
            }
        }

        // FILTER_3_TYPE property ID
        public static UInt32 FILTER_3_TYPE_PropertyID
        {
            get
            {
                // The property IDs for the filter parameters run from 44 to 50 in parameter order.
                return 44;
            }
        }

        // FILTER_3_FCY parameter number
        public static UInt32 FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        // FILTER_3_FCY maximum parameter size
        public static UInt32 FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        // FILTER_3_FCY property ID
        public static UInt32 FILTER_3_FCY_PropertyID
        {
            get
            {
                return 45;
            }
        }

        // FILTER_3_GAIN parameter number
        public static UInt32 FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        // FILTER_3_GAIN maximum parameter size
        public static UInt32 FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        // FILTER_3_GAIN property ID
        public static UInt32 FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 46;
            }
        }

        // FILTER_3_SLOPE parameter number
        public static UInt32 FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        // FILTER_3_SLOPE maximum parameter size
        public static UInt32 FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        // FILTER_3_SLOPE property ID
        public static UInt32 FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 47;
            }
        }

        // FILTER_3_SFT parameter number
        public static UInt32 FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        // FILTER_3_SFT maximum parameter size
        public static UInt32 FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        // FILTER_3_SFT property ID
        public static UInt32 FILTER_3_SFT_PropertyID
        {
            get
            {
                return 48;
            }
        }

        // FILTER_3_BW parameter number
        public static UInt32 FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        // FILTER_3_BW maximum parameter size
        public static UInt32 FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        // FILTER_3_BW property ID
        public static UInt32 FILTER_3_BW_PropertyID
        {
            get
            {
                return 49;
            }
        }

        // FILTER_3_ENABLE parameter number
        public static UInt32 FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        // FILTER_3_ENABLE maximum parameter size
        public static UInt32 FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        // FILTER_3_ENABLE property ID
        public static UInt32 FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 50;
            }
        }

        // ID parameter number
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                // ID has parameter number 0 and size 0, so it has no slot in the parameter lists
                // or the payload.
                return 0;
            }
        }

        // ID maximum parameter size
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        // ID property ID
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }

        // RmrLabel parameter number
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                // RmrLabel, like ID, has parameter number 0 and size 0, so it is kept outside the
                // payload.
                return 0;
            }
        }

        // RmrLabel maximum parameter size
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        // RmrLabel property ID
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        // SetDefaultValues() method sets object attributes to default values
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so all nine defaults must pass their
            // validators, and each raises a notification if a listener is already attached.
            FILTER_3_TYPE = 0;

            FILTER_3_FCY = "";

            FILTER_3_GAIN = "";

            FILTER_3_SLOPE = "";

            FILTER_3_SFT = "";

            FILTER_3_BW = "";

            FILTER_3_ENABLE = 0x00;

            ID = 0x00000000;

            RmrLabel = "";
        }

        // SetValues() method sets object attributes to specified values
        public void SetValues( CTIMP017MicrophoneFILTER_3 timp017microphonefilter_3 )
        {
            // Assigning through the properties rather than the struct raises one PropertyChanged
            // per field on this object.
            FILTER_3_TYPE = timp017microphonefilter_3.FILTER_3_TYPE;

            FILTER_3_FCY = timp017microphonefilter_3.FILTER_3_FCY;

            FILTER_3_GAIN = timp017microphonefilter_3.FILTER_3_GAIN;

            FILTER_3_SLOPE = timp017microphonefilter_3.FILTER_3_SLOPE;

            FILTER_3_SFT = timp017microphonefilter_3.FILTER_3_SFT;

            FILTER_3_BW = timp017microphonefilter_3.FILTER_3_BW;

            FILTER_3_ENABLE = timp017microphonefilter_3.FILTER_3_ENABLE;

            ID = timp017microphonefilter_3.ID;

            RmrLabel = timp017microphonefilter_3.RmrLabel;
        }

        // Equals() method tests for equality with another object
        public override bool Equals( object other )
        {
            // All nine stored fields are compared, with the strings compared by ordinal value. A
            // null argument, or an argument of another type, gives false.
            return other is CTIMP017MicrophoneFILTER_3 && _TIMP017MicrophoneFILTER_3.FILTER_3_TYPE == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_TYPE && _TIMP017MicrophoneFILTER_3.FILTER_3_FCY == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_FCY && _TIMP017MicrophoneFILTER_3.FILTER_3_GAIN == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_GAIN && _TIMP017MicrophoneFILTER_3.FILTER_3_SLOPE == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_SLOPE && _TIMP017MicrophoneFILTER_3.FILTER_3_SFT == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_SFT && _TIMP017MicrophoneFILTER_3.FILTER_3_BW == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_BW && _TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE && _TIMP017MicrophoneFILTER_3.ID == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.ID && _TIMP017MicrophoneFILTER_3.RmrLabel == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.RmrLabel;
        }

        // GetHashCode() method returns hash code for the object
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017MicrophoneFILTER_3.FILTER_3_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneFILTER_3.FILTER_3_FCY.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneFILTER_3.FILTER_3_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneFILTER_3.FILTER_3_SLOPE.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneFILTER_3.FILTER_3_SFT.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneFILTER_3.FILTER_3_BW.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneFILTER_3.ID.GetHashCode();
                hash = hash * 31 + _TIMP017MicrophoneFILTER_3.RmrLabel.GetHashCode();
                return hash;
            }
        }

        // IsValid() method indicates whether or not the attributes are valid
        public virtual bool IsValid()
        {
            return IsValidFILTER_3_TYPE(_TIMP017MicrophoneFILTER_3.FILTER_3_TYPE) || IsValidFILTER_3_FCY(_TIMP017MicrophoneFILTER_3.FILTER_3_FCY) || IsValidFILTER_3_GAIN(_TIMP017MicrophoneFILTER_3.FILTER_3_GAIN) || IsValidFILTER_3_SLOPE(_TIMP017MicrophoneFILTER_3.FILTER_3_SLOPE) || IsValidFILTER_3_SFT(_TIMP017MicrophoneFILTER_3.FILTER_3_SFT) || IsValidFILTER_3_BW(_TIMP017MicrophoneFILTER_3.FILTER_3_BW) || IsValidFILTER_3_ENABLE(_TIMP017MicrophoneFILTER_3.FILTER_3_ENABLE) || IsValidID(_TIMP017MicrophoneFILTER_3.ID) || IsValidRmrLabel(_TIMP017MicrophoneFILTER_3.RmrLabel);
        }

        // GetEPAConfigString() method appends the attributes SubBlock parameters to an EPA Configuration String
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The default prefix is the sub-block number followed by the ID, so each emitted line
            // carries the sub-block number twice: once from this prefix and once from the line
            // format.
            string configBeginning = String.Format("{0},{1},", (UInt16)9, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        // GetEPAConfigString() method appends the attributes SubBlock parameters to an EPA Configuration String
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            // Every line has the form prefix, sub-block number, parameter number, value, ending in
            // CR LF. With a prefix of "S,5," and TYPE 3, the first line is "S,5,S,P,3", where S
            // and P are the numeric values of the definitions. Only the seven filter parameters
            // are written. ID appears only through the prefix, and RmrLabel is never written.
            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)1, FILTER_3_TYPE );

            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)2, FILTER_3_FCY );

            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)3, FILTER_3_GAIN );

            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)4, FILTER_3_SLOPE );

            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)5, FILTER_3_SFT );

            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)6, FILTER_3_BW );

            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)7, FILTER_3_ENABLE );
        }

        // GetEPAGroupConfigString() method appends the attributes group parameters to an EPA Configuration String
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, so whatever configString held before is replaced
            // by "sub-block,ID".
            configString = String.Format( "{0},{1}", (UInt16)9, ID );
        }

        // GetEPAMacroString() method returns a single parameter macrostring
        public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
        {
            string subBlockAndParameter = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

            // If the sub-block number does not match, or the parameter number matches no case,
            // macrostring is left exactly as the caller passed it.
            if ( subBlockNumber == (UInt32)9 )
            {
                switch ( parameterNumber )
                {
                    case (UInt32)1:
                        // The result is only the prefix and the value. The sub-block and parameter
                        // numbers select the field but do not appear in macrostring.
                        macrostring = String.Format( "{0},{1}", prefix, FILTER_3_TYPE );
                        break;
                    case (UInt32)2:
                        macrostring = String.Format( "{0},{1}", prefix, FILTER_3_FCY );
                        break;
                    case (UInt32)3:
                        macrostring = String.Format( "{0},{1}", prefix, FILTER_3_GAIN );
                        break;
                    case (UInt32)4:
                        macrostring = String.Format( "{0},{1}", prefix, FILTER_3_SLOPE );
                        break;
                    case (UInt32)5:
                        macrostring = String.Format( "{0},{1}", prefix, FILTER_3_SFT );
                        break;
                    case (UInt32)6:
                        macrostring = String.Format( "{0},{1}", prefix, FILTER_3_BW );
                        break;
                    case (UInt32)7:
                        macrostring = String.Format( "{0},{1}", prefix, FILTER_3_ENABLE );
                        break;
                }
            }
        }
        
        // GetEPAPayloadLength() method returns the maximum length of the command payload
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            // With the sizes defined here, the total is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID
            // contributes 0 because it is not carried in the command payload.
            UInt32 totalLength = FILTER_3_TYPE_MaxParameterSize
                                    + FILTER_3_FCY_MaxParameterSize
                                    + FILTER_3_GAIN_MaxParameterSize
                                    + FILTER_3_SLOPE_MaxParameterSize
                                    + FILTER_3_SFT_MaxParameterSize
                                    + FILTER_3_BW_MaxParameterSize
                                    + FILTER_3_ENABLE_MaxParameterSize
                                    + ID_MaxParameterSize;

            payloadLength = String.Format( "{0}", totalLength );
        }

        // GetEPACommandPayload() method returns the attributes in Command Payload format (binary value of the attributes)
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // The fields are appended in parameter-number order, 1 to 7, to whatever payload
            // already holds. TYPE and ENABLE are converted by C1Packet using their maximum
            // parameter sizes, while the text fields are padded with NUL to theirs.
            payload += C1Packet.ConvertNumberToString( FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length );

            payload += FILTER_3_FCY.PadRight((int)FILTER_3_FCY_MaxParameterSize, '\0');

            payload += FILTER_3_GAIN.PadRight((int)FILTER_3_GAIN_MaxParameterSize, '\0');

            payload += FILTER_3_SLOPE.PadRight((int)FILTER_3_SLOPE_MaxParameterSize, '\0');

            payload += FILTER_3_SFT.PadRight((int)FILTER_3_SFT_MaxParameterSize, '\0');

            payload += FILTER_3_BW.PadRight((int)FILTER_3_BW_MaxParameterSize, '\0');

            payload += C1Packet.ConvertNumberToString( FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length );
        }

        // SetEPACommandPayload() method sets the attributes to the values contained in the Command Payload
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            // The payload is read in the same order GetEPACommandPayload writes it: TYPE, the five
            // text fields, then ENABLE, matching parameter numbers 1 to 7. The numeric fields go
            // through C1Packet with the shared offset. The byte setters then clamp the results,
            // and Convert.ToByte throws OverflowException if a value does not fit in a byte.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_TYPE_MaxParameterSize));

            // Each text field is read as a fixed-width slice of its maximum parameter size, so FCY
            // takes 10 characters, GAIN 7, SLOPE 7, SFT 3 and BW 7. Trim('\0') strips NUL padding
            // from both ends. A payload too short for a slice makes Substring throw
            // ArgumentOutOfRangeException, and fields already assigned keep their new values.
            FILTER_3_FCY = payload.Substring( offset, (int)FILTER_3_FCY_MaxParameterSize ).Trim('\0');
            // The offset has to advance by exactly the slice width, or every later field would be
            // read from the wrong position.
            offset += (int)FILTER_3_FCY_MaxParameterSize;

            FILTER_3_GAIN = payload.Substring( offset, (int)FILTER_3_GAIN_MaxParameterSize ).Trim('\0');
            offset += (int)FILTER_3_GAIN_MaxParameterSize;

            FILTER_3_SLOPE = payload.Substring( offset, (int)FILTER_3_SLOPE_MaxParameterSize ).Trim('\0');
            offset += (int)FILTER_3_SLOPE_MaxParameterSize;

            FILTER_3_SFT = payload.Substring( offset, (int)FILTER_3_SFT_MaxParameterSize ).Trim('\0');
            offset += (int)FILTER_3_SFT_MaxParameterSize;

            FILTER_3_BW = payload.Substring( offset, (int)FILTER_3_BW_MaxParameterSize ).Trim('\0');
            offset += (int)FILTER_3_BW_MaxParameterSize;

            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_ENABLE_MaxParameterSize));
        }

        // IsValidFILTER_3_TYPE(filter_3_type) method validates FILTER_3_TYPE; returns false if invalid
        protected bool IsValidFILTER_3_TYPE( byte filter_3_type )
        {
            bool bValid = true; // must be true to indicate valid

            // The setter clamps first, so any value it passes in is already within 0 to 11.
            if ( filter_3_type < 0 || filter_3_type > 11 )
            {
                bValid = false;
            }
            else if ( filter_3_type % 1 != 0 && filter_3_type != 11 )
            {
                bValid = false;
            }

            return bValid;
        }

        // IsValidFILTER_3_FCY(filter_3_fcy) method validates FILTER_3_FCY; returns false if invalid
        protected bool IsValidFILTER_3_FCY( string filter_3_fcy )
        {
            bool bValid = true; // must be true to indicate valid

            // The upper bound of 10 matches FILTER_3_FCY_MaxParameterSize, which sets the slice
            // width used when reading a payload. The two values have to change together.
            if ( filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10 )
            {
                bValid = false;
            }

            return bValid;
        }

        // IsValidFILTER_3_GAIN(filter_3_gain) method validates FILTER_3_GAIN; returns false if invalid
        protected bool IsValidFILTER_3_GAIN( string filter_3_gain )
        {
            bool bValid = true; // must be true to indicate valid

            // The limit of 7 matches FILTER_3_GAIN_MaxParameterSize.
            if ( filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7 )
            {
                bValid = false;
            }

            return bValid;
        }

        // IsValidFILTER_3_SLOPE(filter_3_slope) method validates FILTER_3_SLOPE; returns false if invalid
        protected bool IsValidFILTER_3_SLOPE( string filter_3_slope )
        {
            bool bValid = true; // must be true to indicate valid

            // The limit of 7 matches FILTER_3_SLOPE_MaxParameterSize.
            if ( filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7 )
            {
                bValid = false;
            }

            return bValid;
        }

        // IsValidFILTER_3_SFT(filter_3_sft) method validates FILTER_3_SFT; returns false if invalid
        protected bool IsValidFILTER_3_SFT( string filter_3_sft )
        {
            bool bValid = true; // must be true to indicate valid

            // The limit of 3 matches FILTER_3_SFT_MaxParameterSize.
            if ( filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3 )
            {
                bValid = false;
            }

            return bValid;
        }

        // IsValidFILTER_3_BW(filter_3_bw) method validates FILTER_3_BW; returns false if invalid
        protected bool IsValidFILTER_3_BW( string filter_3_bw )
        {
            bool bValid = true; // must be true to indicate valid

            // The limit of 7 matches FILTER_3_BW_MaxParameterSize.
            if ( filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7 )
            {
                bValid = false;
            }

            return bValid;
        }

        // IsValidFILTER_3_ENABLE(filter_3_enable) method validates FILTER_3_ENABLE; returns false if invalid
        protected bool IsValidFILTER_3_ENABLE( byte filter_3_enable )
        {
            bool bValid = true; // must be true to indicate valid

            // The setter clamps first, so any value it passes in is already within 0 to 2.
            if ( filter_3_enable < 0 || filter_3_enable > 2 )
            {
                bValid = false;
            }
            else if ( filter_3_enable % 1 != 0 && filter_3_enable != 2 )
            {
                bValid = false;
            }

            return bValid;
        }

        // IsValidID(id) method validates ID; returns false if invalid
        protected bool IsValidID( UInt32 id )
        {
            bool bValid = true; // must be true to indicate valid

            if ( id < 0 || id > 4294967040 )
            {
                bValid = false;
            }
            else if ( id % 1 != 0 && id != 4294967040 )
            {
                bValid = false;
            }

            return bValid;
        }

        // IsValidRmrLabel(rmrlabel) method validates RmrLabel; returns false if invalid
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool bValid = true; // must be true to indicate valid

            // The label may be up to 255 characters. It has no payload slot, since
            // RmrLabel_MaxParameterSize is 0.
            if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                bValid = false;
            }

            return bValid;
        }

        // PropertyChanged property
        // CTIMP017MicrophoneFILTER_3 PropertyChangedEventHandler
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // OnPropertyChanged() method sends a PropertyChanged notification
        protected virtual void OnPropertyChanged( string name )
        {
            // If PropertyChangedEventHandler is not null (someone's listening) and SendNotification is true, send notification
            if ( PropertyChanged != null && _SendNotification == true )
            {
                // The handler runs synchronously on the thread that performed the assignment.
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

    } // CTIMP017MicrophoneFILTER_3
}
