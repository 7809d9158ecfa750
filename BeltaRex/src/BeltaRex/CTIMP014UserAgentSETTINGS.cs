using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Class Definition for Command Target eted_im_cm.
    /// </summary>
    public class CTIMP014UserAgentSETTINGS : INotifyPropertyChanged
    {
        /// <summary>
        /// The field order follows parameter numbers 1 to 8, then ID and RmrLabel.
        /// </summary>
        [
        StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )
        ]
        private struct STIMP014UserAgentSETTINGS
        {
            /// <summary>
            /// Defines Parameter 1 of eobj_rtg_sets. This parameter Byte is read/write
            /// The SIP user agent uses these values to initialize itself.
            /// These change are applied upon reboot.
            /// </summary>
            public byte SETTINGS_UA_ENABLE;
            /// <summary>
            /// Defines Parameter 2 of eobj_rtg_sets. This parameter String is read/write
            /// The SIP user agent uses these values to initialize itself.
            /// These change are applied upon reboot.
            /// </summary>
            public string SETTINGS_USERNAME;
            /// <summary>
            /// Defines Parameter 3 of eobj_rtg_sets. This parameter String is read/write
            /// The SIP user agent uses these values to initialize itself.
            /// These change are applied upon reboot.
            /// </summary>
            public string SETTINGS_PASSWORD;
            /// <summary>
            /// Defines Parameter 4 of eobj_rtg_sets. This parameter String is read/write
            /// The SIP user agent uses these values to initialize itself.
            /// These change are applied upon reboot.
            /// </summary>
            public string SETTINGS_SEC_USERNAME;
            /// <summary>
            /// Defines Parameter 5 of eobj_rtg_sets. This parameter String is read/write
            /// The SIP user agent uses these values to initialize itself.
            /// These change are applied upon reboot.
            /// </summary>
            public string SETTINGS_SEC_PASSWORD;
            /// <summary>
            /// Defines Parameter 6 of eobj_rtg_sets. This parameter String is read/write
            /// The SIP user agent uses these values to initialize itself.
            /// These change are applied upon reboot.
            /// </summary>
            public string SETTINGS_DISPLAY_NAME;
            /// <summary>
            /// Defines Parameter 7 of eobj_rtg_sets. This parameter Byte is read/write
            ///  1 = Europe:DE -  ETSI (1s/3s,50Hz)
            ///  2 = NO - first ring (0.2s/4s)
            ///  3 = NO - reminder (0.2s/0.6s,25Hz)
            ///  4 = UK (0.4/0.2/0.4/2.0s,50Hz)
            ///  5 = USA - Guitar Riff (0.5s/2s)
            /// </summary>
            public byte SETTINGS_ACTIVE_RINGTONE;
            /// <summary>
            /// Defines Parameter 8 of eobj_rtg_sets. This parameter String is read/write
            /// This parameter is intended for use with the application layer.  It has no
            /// impact on any system performance, it is simply a text string that can be
            /// associated with this record if needed by the application.
            /// </summary>
            public string SETTINGS_LABEL;
            /// <summary>
            /// Defines Parameter the parameter level ID Parameter UINT32 is read/write.
            /// The SIP User Agent object contains the settings that are used by the SIP
            ///  User Agent to initialize itself. Any change to this object will occur on a
            ///  reboot.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Defines Parameter the parameter level RmrLabel Parameter STRING is read/write.
            /// </summary>
            public string RmrLabel;
        }

        /// <summary>
        /// Every property reads and writes this struct field in place.
        /// </summary>
        private STIMP014UserAgentSETTINGS _TIMP014UserAgentSETTINGS;

        /// <summary>
        /// Notifications are sent only while this flag is true.
        /// </summary>
        private Boolean _SendNotification = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP014UserAgentSETTINGS"/> class.
        /// </summary>
        public CTIMP014UserAgentSETTINGS()
        {
            // The strings are set to empty before SetDefaultValues runs, so no getter returns null
            // even if an override of the virtual SetDefaultValues leaves a field out. Because
            // SetDefaultValues is virtual, such an override runs here, before any derived
            // constructor body.
            _TIMP014UserAgentSETTINGS.SETTINGS_USERNAME = "";
            _TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD = "";
            _TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME = "";
            _TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD = "";
            _TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME = "";
            _TIMP014UserAgentSETTINGS.SETTINGS_LABEL = "";

            _TIMP014UserAgentSETTINGS.RmrLabel = "";

            // Defaults go through the setters while no handler can be attached yet, so no
            // notification is observed.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP014UserAgentSETTINGS"/> class.
        /// </summary>
        /// <param name="timp014useragentsettings">The timp014useragentsettings.</param>
        public CTIMP014UserAgentSETTINGS( CTIMP014UserAgentSETTINGS timp014useragentsettings )
            : this ()
        {
            // this() runs first, so defaults are in place before every field is copied through the
            // setters and checked again. A null source throws NullReferenceException at the first
            // read.
            SetValues( timp014useragentsettings );
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="CTIMP014UserAgentSETTINGS"/> class.
        /// </summary>
        ~CTIMP014UserAgentSETTINGS()
        {
        }

        #region Public Definitions

        /// <summary>
        /// Gets Parameter definition SETTINGS_UA_ENABLE, The variable's value.
        /// </summary>
        public byte SETTINGS_UA_ENABLE
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE;
            }
            set
            {
                byte tmpValue = value;

                // Values above 1 are clamped to 1, so any nonzero input such as 7 is stored as 1.
                if ( tmpValue > 1 )
                {
                    tmpValue = 1;
                }
                if ( tmpValue < 0 )
                {
                    tmpValue = 0;
                }

                // A value that fails validation is dropped silently: the old value stays and no
                // PropertyChanged is raised.
                if ( IsValidSETTINGS_UA_ENABLE( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE = tmpValue;
                    // The event is raised on every accepted assignment, even when the new value
                    // equals the old one.
                    OnPropertyChanged( "SETTINGS_UA_ENABLE" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_UA_ENABLE_ParameterNumberParameter number.
        /// </summary>
        /// <value>The SETTINGS_UA_ENABLE_ parameter number.</value>
        static public UInt32 SETTINGS_UA_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_UA_ENABLE max parameter size.
        /// </summary>
        /// <value>The SETTINGS_UA_ENABLE max parameter size.</value>
        static public UInt32 SETTINGS_UA_ENABLE_MaxParameterSize
        {
            get
            {
                // The byte fields take 3 characters in the payload length, enough for any decimal
                // value from 0 to 255.
                return 3;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_UA_ENABLE property ID.
        /// </summary>
        /// <value>The SETTINGS_UA_ENABLE property ID.</value>
        static public UInt32 SETTINGS_UA_ENABLE_PropertyID
        {
            get
            {
                return 416;
            }
        }
        /// <summary>
        /// Gets Parameter definition SETTINGS_USERNAME, The variable's value.
        /// </summary>
        public string SETTINGS_USERNAME
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.SETTINGS_USERNAME;
            }
            set
            {
                string tmpValue = value;

                // Null, or a string longer than 180 characters, is rejected as a whole rather than
                // truncated, and the previous value is kept. An empty string is accepted.
                if ( IsValidSETTINGS_USERNAME( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.SETTINGS_USERNAME = tmpValue;
                    OnPropertyChanged( "SETTINGS_USERNAME" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_USERNAME_ParameterNumberParameter number.
        /// </summary>
        /// <value>The SETTINGS_USERNAME_ parameter number.</value>
        static public UInt32 SETTINGS_USERNAME_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_USERNAME max parameter size.
        /// </summary>
        /// <value>The SETTINGS_USERNAME max parameter size.</value>
        static public UInt32 SETTINGS_USERNAME_MaxParameterSize
        {
            get
            {
                // 180 is both the validation limit and the fixed slice width used when parsing the
                // payload.
                return 180;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_USERNAME property ID.
        /// </summary>
        /// <value>The SETTINGS_USERNAME property ID.</value>
        static public UInt32 SETTINGS_USERNAME_PropertyID
        {
            get
            {
                return 417;
            }
        }
        /// <summary>
        /// Gets Parameter definition SETTINGS_PASSWORD, The variable's value.
        /// </summary>
        public string SETTINGS_PASSWORD
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD;
            }
            set
            {
                string tmpValue = value;

                if ( IsValidSETTINGS_PASSWORD( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD = tmpValue;
                    OnPropertyChanged( "SETTINGS_PASSWORD" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_PASSWORD_ParameterNumberParameter number.
        /// </summary>
        /// <value>The SETTINGS_PASSWORD_ parameter number.</value>
        static public UInt32 SETTINGS_PASSWORD_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_PASSWORD max parameter size.
        /// </summary>
        /// <value>The SETTINGS_PASSWORD max parameter size.</value>
        static public UInt32 SETTINGS_PASSWORD_MaxParameterSize
        {
            get
            {
                return 180;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_PASSWORD property ID.
        /// </summary>
        /// <value>The SETTINGS_PASSWORD property ID.</value>
        static public UInt32 SETTINGS_PASSWORD_PropertyID
        {
            get
            {
                return 418;
            }
        }
        /// <summary>
        /// Gets Parameter definition SETTINGS_SEC_USERNAME, The variable's value.
        /// </summary>
        public string SETTINGS_SEC_USERNAME
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME;
            }
            set
            {
                string tmpValue = value;

                if ( IsValidSETTINGS_SEC_USERNAME( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME = tmpValue;
                    OnPropertyChanged( "SETTINGS_SEC_USERNAME" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_SEC_USERNAME_ParameterNumberParameter number.
        /// </summary>
        /// <value>The SETTINGS_SEC_USERNAME_ parameter number.</value>
        static public UInt32 SETTINGS_SEC_USERNAME_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_SEC_USERNAME max parameter size.
        /// </summary>
        /// <value>The SETTINGS_SEC_USERNAME max parameter size.</value>
        static public UInt32 SETTINGS_SEC_USERNAME_MaxParameterSize
        {
            get
            {
                return 180;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_SEC_USERNAME property ID.
        /// </summary>
        /// <value>The SETTINGS_SEC_USERNAME property ID.</value>
        static public UInt32 SETTINGS_SEC_USERNAME_PropertyID
        {
            get
            {
                return 419;
            }
        }
        /// <summary>
        /// Gets Parameter definition SETTINGS_SEC_PASSWORD, The variable's value.
        /// </summary>
        public string SETTINGS_SEC_PASSWORD
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD;
            }
            set
            {
                string tmpValue = value;

                if ( IsValidSETTINGS_SEC_PASSWORD( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD = tmpValue;
                    OnPropertyChanged( "SETTINGS_SEC_PASSWORD" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_SEC_PASSWORD_ParameterNumberParameter number.
        /// </summary>
        /// <value>The SETTINGS_SEC_PASSWORD_ parameter number.</value>
        static public UInt32 SETTINGS_SEC_PASSWORD_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_SEC_PASSWORD max parameter size.
        /// </summary>
        /// <value>The SETTINGS_SEC_PASSWORD max parameter size.</value>
        static public UInt32 SETTINGS_SEC_PASSWORD_MaxParameterSize
        {
            get
            {
                return 180;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_SEC_PASSWORD property ID.
        /// </summary>
        /// <value>The SETTINGS_SEC_PASSWORD property ID.</value>
        static public UInt32 SETTINGS_SEC_PASSWORD_PropertyID
        {
            get
            {
                return 420;
            }
        }
        /// <summary>
        /// Gets Parameter definition SETTINGS_DISPLAY_NAME, The variable's value.
        /// </summary>
        public string SETTINGS_DISPLAY_NAME
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME;
            }
            set
            {
                string tmpValue = value;

                if ( IsValidSETTINGS_DISPLAY_NAME( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME = tmpValue;
                    OnPropertyChanged( "SETTINGS_DISPLAY_NAME" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_DISPLAY_NAME_ParameterNumberParameter number.
        /// </summary>
        /// <value>The SETTINGS_DISPLAY_NAME_ parameter number.</value>
        static public UInt32 SETTINGS_DISPLAY_NAME_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_DISPLAY_NAME max parameter size.
        /// </summary>
        /// <value>The SETTINGS_DISPLAY_NAME max parameter size.</value>
        static public UInt32 SETTINGS_DISPLAY_NAME_MaxParameterSize
        {
            get
            {
                return 180;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_DISPLAY_NAME property ID.
        /// </summary>
        /// <value>The SETTINGS_DISPLAY_NAME property ID.</value>
        static public UInt32 SETTINGS_DISPLAY_NAME_PropertyID
        {
            get
            {
                return 421;
            }
        }
        /// <summary>
        /// Gets Parameter definition SETTINGS_ACTIVE_RINGTONE, The variable's value.
        /// </summary>
        public byte SETTINGS_ACTIVE_RINGTONE
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE;
            }
            set
            {
                byte tmpValue = value;

                // Ringtone numbers are clamped into 1 to 5, so 0 becomes 1 and 9 becomes 5. The
                // setter therefore never rejects a byte.
                if ( tmpValue > 5 )
                {
                    tmpValue = 5;
                }
                if ( tmpValue < 1 )
                {
                    tmpValue = 1;
                }

                if ( IsValidSETTINGS_ACTIVE_RINGTONE( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE = tmpValue;
                    OnPropertyChanged( "SETTINGS_ACTIVE_RINGTONE" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_ACTIVE_RINGTONE_ParameterNumberParameter number.
        /// </summary>
        /// <value>The SETTINGS_ACTIVE_RINGTONE_ parameter number.</value>
        static public UInt32 SETTINGS_ACTIVE_RINGTONE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_ACTIVE_RINGTONE max parameter size.
        /// </summary>
        /// <value>The SETTINGS_ACTIVE_RINGTONE max parameter size.</value>
        static public UInt32 SETTINGS_ACTIVE_RINGTONE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_ACTIVE_RINGTONE property ID.
        /// </summary>
        /// <value>The SETTINGS_ACTIVE_RINGTONE property ID.</value>
        static public UInt32 SETTINGS_ACTIVE_RINGTONE_PropertyID
        {
            get
            {
                return 422;
            }
        }
        /// <summary>
        /// Gets Parameter definition SETTINGS_LABEL, The variable's value.
        /// </summary>
        public string SETTINGS_LABEL
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.SETTINGS_LABEL;
            }
            set
            {
                string tmpValue = value;

                // The label limit is 129 characters, not 180 like the other strings. A longer
                // value is ignored without notification.
                if ( IsValidSETTINGS_LABEL( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.SETTINGS_LABEL = tmpValue;
                    OnPropertyChanged( "SETTINGS_LABEL" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_LABEL_ParameterNumberParameter number.
        /// </summary>
        /// <value>The SETTINGS_LABEL_ parameter number.</value>
        static public UInt32 SETTINGS_LABEL_ParameterNumber
        {
            get
            {
                return 8;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_LABEL max parameter size.
        /// </summary>
        /// <value>The SETTINGS_LABEL max parameter size.</value>
        static public UInt32 SETTINGS_LABEL_MaxParameterSize
        {
            get
            {
                // 129 is both the label's validation limit and its slice width in the payload.
                return 129;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level SETTINGS_LABEL property ID.
        /// </summary>
        /// <value>The SETTINGS_LABEL property ID.</value>
        static public UInt32 SETTINGS_LABEL_PropertyID
        {
            get
            {
                return 423;
            }
        }
        /// <summary>
        /// Gets Parameter definition ID, The variable's value.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.ID;
            }
            set
            {
                UInt32 tmpValue = value;

                // IDs above 4294967040 are clamped to that value, so every UInt32 input is stored.
                if ( tmpValue > 4294967040 )
                {
                    tmpValue = 4294967040;
                }
                if ( tmpValue < 0 )
                {
                    tmpValue = 0;
                }

                if ( IsValidID( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.ID = tmpValue;
                    OnPropertyChanged( "ID" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level ID_ParameterNumberParameter number.
        /// </summary>
        /// <value>The ID_ parameter number.</value>
        static public UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level ID max parameter size.
        /// </summary>
        /// <value>The ID max parameter size.</value>
        static public UInt32 ID_MaxParameterSize
        {
            get
            {
                // ID has size 0, so it adds nothing to the payload length; it appears only in the
                // config line prefix.
                return 0;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level ID property ID.
        /// </summary>
        /// <value>The ID property ID.</value>
        static public UInt32 ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }
        /// <summary>
        /// Gets Parameter definition RmrLabel, The variable's value.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014UserAgentSETTINGS.RmrLabel;
            }
            set
            {
                string tmpValue = value;

                // RmrLabel accepts up to 255 characters but has no place in the payload or in the
                // config lines, so it stays only in this object.
                if ( IsValidRmrLabel( tmpValue ) )
                {

                    _TIMP014UserAgentSETTINGS.RmrLabel = tmpValue;
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level RmrLabel_ParameterNumberParameter number.
        /// </summary>
        /// <value>The RmrLabel_ parameter number.</value>
        static public UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level RmrLabel max parameter size.
        /// </summary>
        /// <value>The RmrLabel max parameter size.</value>
        static public UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the maximum length of the parameter level RmrLabel property ID.
        /// </summary>
        /// <value>The RmrLabel property ID.</value>
        static public UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SETTINGS_UA_ENABLE = 0;
            SETTINGS_USERNAME = "";
            SETTINGS_PASSWORD = "";
            SETTINGS_SEC_USERNAME = "";
            SETTINGS_SEC_PASSWORD = "";
            SETTINGS_DISPLAY_NAME = "";
            // The ringtone defaults to 1 because the accepted range is 1 to 5.
            SETTINGS_ACTIVE_RINGTONE = 1;
            SETTINGS_LABEL = "";
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="timp014useragentsettings">The timp014useragentsettings.</param>
        public void SetValues( CTIMP014UserAgentSETTINGS timp014useragentsettings )
        {
            // Each field is assigned through its setter, so validation, clamping and one
            // PropertyChanged per field all apply.
            SETTINGS_UA_ENABLE = timp014useragentsettings.SETTINGS_UA_ENABLE;
            SETTINGS_USERNAME = timp014useragentsettings.SETTINGS_USERNAME;
            SETTINGS_PASSWORD = timp014useragentsettings.SETTINGS_PASSWORD;
            SETTINGS_SEC_USERNAME = timp014useragentsettings.SETTINGS_SEC_USERNAME;
            SETTINGS_SEC_PASSWORD = timp014useragentsettings.SETTINGS_SEC_PASSWORD;
            SETTINGS_DISPLAY_NAME = timp014useragentsettings.SETTINGS_DISPLAY_NAME;
            SETTINGS_ACTIVE_RINGTONE = timp014useragentsettings.SETTINGS_ACTIVE_RINGTONE;
            SETTINGS_LABEL = timp014useragentsettings.SETTINGS_LABEL;
            ID = timp014useragentsettings.ID;
            RmrLabel = timp014useragentsettings.RmrLabel;
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals( object other )
        {
            // Any other type, including null, compares unequal. Strings are compared with ordinal
            // ==, so differences in case and whitespace count.
            if ( other is CTIMP014UserAgentSETTINGS )
            {
                return (
                    _TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE &&
                    _TIMP014UserAgentSETTINGS.SETTINGS_USERNAME == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.SETTINGS_USERNAME &&
                    _TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD &&
                    _TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME &&
                    _TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD &&
                    _TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME &&
                    _TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE &&
                    _TIMP014UserAgentSETTINGS.SETTINGS_LABEL == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.SETTINGS_LABEL &&
                    _TIMP014UserAgentSETTINGS.ID == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.ID &&
                    _TIMP014UserAgentSETTINGS.RmrLabel == ( (CTIMP014UserAgentSETTINGS)other )._TIMP014UserAgentSETTINGS.RmrLabel
                    );
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Defines whether the property has a valid value or not.
        /// </summary>
        /// <returns>True: property values are valid, False: property values are invalid</returns>
        public virtual bool IsValid()
        {
            return (
                IsValidSETTINGS_UA_ENABLE( _TIMP014UserAgentSETTINGS.SETTINGS_UA_ENABLE ) ||
                IsValidSETTINGS_USERNAME( _TIMP014UserAgentSETTINGS.SETTINGS_USERNAME ) ||
                IsValidSETTINGS_PASSWORD( _TIMP014UserAgentSETTINGS.SETTINGS_PASSWORD ) ||
                IsValidSETTINGS_SEC_USERNAME( _TIMP014UserAgentSETTINGS.SETTINGS_SEC_USERNAME ) ||
                IsValidSETTINGS_SEC_PASSWORD( _TIMP014UserAgentSETTINGS.SETTINGS_SEC_PASSWORD ) ||
                IsValidSETTINGS_DISPLAY_NAME( _TIMP014UserAgentSETTINGS.SETTINGS_DISPLAY_NAME ) ||
                IsValidSETTINGS_ACTIVE_RINGTONE( _TIMP014UserAgentSETTINGS.SETTINGS_ACTIVE_RINGTONE ) ||
                IsValidSETTINGS_LABEL( _TIMP014UserAgentSETTINGS.SETTINGS_LABEL ) ||
                IsValidID( _TIMP014UserAgentSETTINGS.ID ) ||
                IsValidRmrLabel( _TIMP014UserAgentSETTINGS.RmrLabel )
            );
        }

        /// <summary>
        /// Defines the string used to generate a configuration command from this class.
        /// </summary>
        /// <param name="configString">The configuration string. - a reference parameter.</param>
        public virtual void GetEPAConfigString( ref string configString )
        {
            // The prefix is "<destination>,<ID>," for the user agent settings destination, so a
            // record with ID 7 starts every line with "<destination>,7,". ID and RmrLabel are
            // never written as lines of their own.
            string configBeginning = String.Format( "{0},{1},", (UInt16)6, ID );
            GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Defines the string used to generate a configuration command from this class.
        /// </summary>
        /// <param name="configBeginning">The configuration beginning.</param>
        /// <param name="configString">The configuration string. - a reference parameter.</param>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)1, SETTINGS_UA_ENABLE );
            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)2, SETTINGS_USERNAME );
            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)3, SETTINGS_PASSWORD );
            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)4, SETTINGS_SEC_USERNAME );
            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)5, SETTINGS_SEC_PASSWORD );
            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)6, SETTINGS_DISPLAY_NAME );
            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)7, SETTINGS_ACTIVE_RINGTONE );
            configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)8, SETTINGS_LABEL );
        }

        /// <summary>
        /// Defines the string used to generate a configuration command from this class.
        /// </summary>
        /// <param name="configString">The configuration string. - a reference parameter.</param>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            // The result is only "<destination>,<ID>", with no line ending.
            configString = String.Format( "{0},{1}", (UInt16)6, ID );
        }

        /// <summary>
        /// Defines the string used to generate a configuration command from this class.
        /// </summary>
        /// <param name="prefix">The prefix.</param>
        /// <param name="subBlockNumber">The sub block number.</param>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="macrostring">The macrostring - the reference parameter.</param>
        public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
        {
            string macroPrefix = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

            // Only a request for the user agent settings destination is answered. Any other
            // sub-block, or a parameter number not listed below, leaves macrostring unchanged.
            if ( subBlockNumber == (int)6 )
            {
                switch ( parameterNumber )
                {
                    case (int)1:
                        // The result is "<prefix>,<value>"; the sub-block and parameter numbers
                        // are not repeated in it.
                        macrostring = String.Format( "{0},{1}", prefix, SETTINGS_UA_ENABLE );
                        break;

                    case (int)2:
                        macrostring = String.Format( "{0},{1}", prefix, SETTINGS_USERNAME );
                        break;

                    case (int)3:
                        macrostring = String.Format( "{0},{1}", prefix, SETTINGS_PASSWORD );
                        break;

                    case (int)4:
                        macrostring = String.Format( "{0},{1}", prefix, SETTINGS_SEC_USERNAME );
                        break;

                    case (int)5:
                        macrostring = String.Format( "{0},{1}", prefix, SETTINGS_SEC_PASSWORD );
                        break;

                    case (int)6:
                        macrostring = String.Format( "{0},{1}", prefix, SETTINGS_DISPLAY_NAME );
                        break;

                    case (int)7:
                        macrostring = String.Format( "{0},{1}", prefix, SETTINGS_ACTIVE_RINGTONE );
                        break;

                    case (int)8:
                        macrostring = String.Format( "{0},{1}", prefix, SETTINGS_LABEL );
                        break;

                }
            }
        }

        /// <summary>
        /// Defines a string used for the packet payload length.
        /// </summary>
        /// <param name="payloadLength">The payload length - output.</param>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            // Worked total: 3 + 180 + 180 + 180 + 180 + 180 + 3 + 129 + 0 = 1035, so payloadLength
            // becomes "1035". The result depends only on the maximum sizes, never on the current
            // values. ID adds 0 and RmrLabel is not counted.
            UInt32 size = SETTINGS_UA_ENABLE_MaxParameterSize +
            SETTINGS_USERNAME_MaxParameterSize +
            SETTINGS_PASSWORD_MaxParameterSize +
            SETTINGS_SEC_USERNAME_MaxParameterSize +
            SETTINGS_SEC_PASSWORD_MaxParameterSize +
            SETTINGS_DISPLAY_NAME_MaxParameterSize +
            SETTINGS_ACTIVE_RINGTONE_MaxParameterSize +
            SETTINGS_LABEL_MaxParameterSize +
            ID_MaxParameterSize ;
            payloadLength = String.Format( "{0}", size );
        }

        /// <summary>
        /// Defines a string that creates the configuration command.
        /// </summary>
        /// <param name="payload">The payload  - the reference parameter.</param>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Numbers are passed with their field width of 3 and the count of their decimal
            // digits; for example, ringtone 4 gives "4".Length = 1. Strings are padded with NUL
            // to their widths of 180 and, for the label, 129.
            payload += RenneMex.C1Packet.ConvertNumberToString( SETTINGS_UA_ENABLE, SETTINGS_UA_ENABLE_MaxParameterSize, SETTINGS_UA_ENABLE.ToString().Length );
            payload += SETTINGS_USERNAME.PadRight(180, '\0');
            payload += SETTINGS_PASSWORD.PadRight(180, '\0');
            payload += SETTINGS_SEC_USERNAME.PadRight(180, '\0');
            payload += SETTINGS_SEC_PASSWORD.PadRight(180, '\0');
            payload += SETTINGS_DISPLAY_NAME.PadRight(180, '\0');
            payload += RenneMex.C1Packet.ConvertNumberToString( SETTINGS_ACTIVE_RINGTONE, SETTINGS_ACTIVE_RINGTONE_MaxParameterSize, SETTINGS_ACTIVE_RINGTONE.ToString().Length );
            payload += SETTINGS_LABEL.PadRight(129, '\0');
        }

        /// <summary>
        /// Defines a set of instructions to discover the payload
        /// </summary>
        /// <param name="payload">The payload - the variable that contiains the payload.</param>
        public virtual void SetEPACommandPayload( string payload )
        {
            // The payload is read as fixed-width fields in wire order: the enable number, then
            // five 180-character strings, then the ringtone number, then a 129-character label.
            // Each string slice starts wherever the preceding number conversion leaves index, so
            // this order must match the sender's order exactly.
            int index = 0;
            // Convert.ToByte throws OverflowException if the number read does not fit in a byte.
            // Values from 2 to 255 reach the setter and are clamped to 1 there.
            SETTINGS_UA_ENABLE = System.Convert.ToByte( RenneMex.C1Packet.ConvertStringToNumber( payload, ref index, SETTINGS_UA_ENABLE_MaxParameterSize ) );
            // Substring throws ArgumentOutOfRangeException when fewer than 180 characters remain
            // from index. A short payload therefore stops parsing part-way, and the fields before
            // it have already been assigned. Trim('\0') removes NUL padding from both ends, so a
            // value that itself starts or ends with NUL comes back shorter.
            SETTINGS_USERNAME = payload.Substring( index, (int)180 ).Trim( '\0' );
            // The step is the literal 180, not SETTINGS_USERNAME_MaxParameterSize, so both must
            // change together if the field width changes.
            index += (int)180;
            SETTINGS_PASSWORD = payload.Substring( index, (int)180 ).Trim( '\0' );
            index += (int)180;
            SETTINGS_SEC_USERNAME = payload.Substring( index, (int)180 ).Trim( '\0' );
            index += (int)180;
            SETTINGS_SEC_PASSWORD = payload.Substring( index, (int)180 ).Trim( '\0' );
            index += (int)180;
            SETTINGS_DISPLAY_NAME = payload.Substring( index, (int)180 ).Trim( '\0' );
            index += (int)180;
            // The ringtone number is read from wherever index stands after the five strings. That
            // is 3 + 5 × 180 = 903 if the first number used its full 3 characters.
            SETTINGS_ACTIVE_RINGTONE = System.Convert.ToByte( RenneMex.C1Packet.ConvertStringToNumber( payload, ref index, SETTINGS_ACTIVE_RINGTONE_MaxParameterSize ) );
            // The label slice is 129 characters, matching SETTINGS_LABEL_MaxParameterSize. If both
            // number fields take their full 3 characters, the slices total 3 + 5 × 180 + 3 + 129 =
            // 1035, the same figure GetEPAPayloadLength reports.
            SETTINGS_LABEL = payload.Substring( index, (int)129 ).Trim( '\0' );
            index += (int)129;
        }

        /// <summary>
        /// Defines whether SETTINGS_UA_ENABLE has valid value or not.
        /// </summary>
        /// <param name="settings_ua_enable">A uint8 containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidSETTINGS_UA_ENABLE( Byte settings_ua_enable )
        {
            bool isValid = true;
            if ( settings_ua_enable < 0 || settings_ua_enable > 1 )
            {
                isValid = false;
            }
            else if ( settings_ua_enable % 1 != 0 && settings_ua_enable != 1 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Defines whether SETTINGS_USERNAME has valid value or not.
        /// </summary>
        /// <param name="settings_username">A string containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidSETTINGS_USERNAME( string settings_username )
        {
            bool isValid = true;
            // Null is treated as invalid, which is how the string setters come to ignore null.
            if ( ( settings_username == null ) || settings_username.Length < 0 || settings_username.Length > 180 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Defines whether SETTINGS_PASSWORD has valid value or not.
        /// </summary>
        /// <param name="settings_password">A string containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidSETTINGS_PASSWORD( string settings_password )
        {
            bool isValid = true;
            if ( ( settings_password == null ) || settings_password.Length < 0 || settings_password.Length > 180 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Defines whether SETTINGS_SEC_USERNAME has valid value or not.
        /// </summary>
        /// <param name="settings_sec_username">A string containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidSETTINGS_SEC_USERNAME( string settings_sec_username )
        {
            bool isValid = true;
            if ( ( settings_sec_username == null ) || settings_sec_username.Length < 0 || settings_sec_username.Length > 180 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Defines whether SETTINGS_SEC_PASSWORD has valid value or not.
        /// </summary>
        /// <param name="settings_sec_password">A string containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidSETTINGS_SEC_PASSWORD( string settings_sec_password )
        {
            bool isValid = true;
            if ( ( settings_sec_password == null ) || settings_sec_password.Length < 0 || settings_sec_password.Length > 180 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Defines whether SETTINGS_DISPLAY_NAME has valid value or not.
        /// </summary>
        /// <param name="settings_display_name">A string containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidSETTINGS_DISPLAY_NAME( string settings_display_name )
        {
            bool isValid = true;
            if ( ( settings_display_name == null ) || settings_display_name.Length < 0 || settings_display_name.Length > 180 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Defines whether SETTINGS_ACTIVE_RINGTONE has valid value or not.
        /// </summary>
        /// <param name="settings_active_ringtone">A uint8 containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidSETTINGS_ACTIVE_RINGTONE( Byte settings_active_ringtone )
        {
            bool isValid = true;
            // The accepted range is 1 to 5, matching the five ringtone numbers listed on the
            // struct field.
            if ( settings_active_ringtone < 1 || settings_active_ringtone > 5 )
            {
                isValid = false;
            }
            else if ( ( settings_active_ringtone - 1 ) % 1 != 0 && settings_active_ringtone != 5 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Defines whether SETTINGS_LABEL has valid value or not.
        /// </summary>
        /// <param name="settings_label">A string containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidSETTINGS_LABEL( string settings_label )
        {
            bool isValid = true;
            if ( ( settings_label == null ) || settings_label.Length < 0 || settings_label.Length > 129 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Defines whether ID has valid value or not.
        /// </summary>
        /// <param name="id">A uint32 containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidID( UInt32 id )
        {
            bool isValid = true;
            if ( id < 0 || id > 4294967040 )
            {
                isValid = false;
            }
            else if ( id % 1 != 0 && id != 4294967040 )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Defines whether RmrLabel has valid value or not.
        /// </summary>
        /// <param name="rmrlabel">A string containing the value to be verified.</param>
        /// <returns>True: supplied value is valid, False: supplied value is invalid</returns>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool isValid = true;
            if ( ( rmrlabel == null ) || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

        #region INotifyPropertyCHanged interface

        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="name">The name.</param>
        protected virtual void OnPropertyChanged( string name )
        {
            // The null test is needed because invoking an event with no subscribers would throw
            // NullReferenceException.
            if ( PropertyChanged != null && _SendNotification )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

        #endregion
    }
}
