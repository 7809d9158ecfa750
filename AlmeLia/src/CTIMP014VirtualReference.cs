using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Class Definition for Command Target eted_im_vr.
    /// </summary>
    public class CTIMP014VirtualReference : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct holds only the two key fields; the mirror and EBUSS parts live in separate
        /// objects.
        /// </summary>
        [
        StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )
        ]
        private struct STIMP014VirtualReference
        {
            /// <summary>
            /// Defines Parameter the parameter level ID Parameter UINT32 is Key, ReadOnly.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Defines Parameter the parameter level RmrLabel Parameter STRING is Key, ReadOnly.
            /// </summary>
            public string RmrLabel;
        }

        private STIMP014VirtualReference _TIMP014VirtualReference;

        /// <summary>
        /// The children are created by field initializers, which run before the constructor body,
        /// so SetDefaultValues can use them at once.
        /// </summary>
        private CTIMP014VirtualReferenceMIRROR _TIMP014VirtualReferenceMIRROR = new CTIMP014VirtualReferenceMIRROR();

        private CTIMP014VirtualReferenceEBUSS _TIMP014VirtualReferenceEBUSS = new CTIMP014VirtualReferenceEBUSS();

        private Boolean _SendNotification = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP014VirtualReference"/> class.
        /// </summary>
        public CTIMP014VirtualReference()
        {
            // RmrLabel starts empty, so its getter never returns null even if an override of the
            // virtual SetDefaultValues skips it.
            _TIMP014VirtualReference.RmrLabel = "";

            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP014VirtualReference"/> class.
        /// </summary>
        /// <param name="timp014virtualreference">The timp014virtualreference.</param>
        public CTIMP014VirtualReference( CTIMP014VirtualReference timp014virtualreference )
            : this ()
        {
            // this() sets defaults first, including children with ID 1, and SetValues then
            // overwrites them. A null source throws NullReferenceException.
            SetValues( timp014virtualreference );
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="CTIMP014VirtualReference"/> class.
        /// </summary>
        ~CTIMP014VirtualReference()
        {
        }

        #region Public Definitions

        /// <summary>
        /// Gets Parameter definition ID, The variable's value.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP014VirtualReference.ID;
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

                // A rejected value is dropped silently, with no notification.
                if ( IsValidID( tmpValue ) )
                {

                    _TIMP014VirtualReference.ID = tmpValue;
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
                return _TIMP014VirtualReference.RmrLabel;
            }
            set
            {
                string tmpValue = value;

                if ( IsValidRmrLabel( tmpValue ) )
                {

                    _TIMP014VirtualReference.RmrLabel = tmpValue;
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
        /// The setter takes any object, including null, and raises no PropertyChanged.
        /// </summary>
        public CTIMP014VirtualReferenceMIRROR TIMP014VirtualReferenceMIRROR
        {
            get
            {
                return _TIMP014VirtualReferenceMIRROR;
            }
            set
            {
                _TIMP014VirtualReferenceMIRROR = value;
            }
        }
        public CTIMP014VirtualReferenceEBUSS TIMP014VirtualReferenceEBUSS
        {
            get
            {
                return _TIMP014VirtualReferenceEBUSS;
            }
            set
            {
                _TIMP014VirtualReferenceEBUSS = value;
            }
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The record's own fields go through their setters. Each child's ID of 1 is set after
            // that child's SetDefaultValues, so whatever that call assigns to ID is replaced.
            ID = 0;
            RmrLabel = "";
            TIMP014VirtualReferenceMIRROR.SetDefaultValues();
            TIMP014VirtualReferenceMIRROR.ID = 1u;
            TIMP014VirtualReferenceEBUSS.SetDefaultValues();
            TIMP014VirtualReferenceEBUSS.ID = 1u;
        }

        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="timp014virtualreference">The timp014virtualreference.</param>
        public void SetValues( CTIMP014VirtualReference timp014virtualreference )
        {
            ID = timp014virtualreference.ID;
            RmrLabel = timp014virtualreference.RmrLabel;
            // New child objects are built from the source's children and replace the current ones.
            // Code still holding the previous child objects keeps those objects.
            TIMP014VirtualReferenceMIRROR = new CTIMP014VirtualReferenceMIRROR( timp014virtualreference.TIMP014VirtualReferenceMIRROR );
            TIMP014VirtualReferenceEBUSS = new CTIMP014VirtualReferenceEBUSS( timp014virtualreference.TIMP014VirtualReferenceEBUSS );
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
            // Equality includes both children through their own Equals. Two records with the same
            // ID and RmrLabel still differ if either child differs.
            if ( other is CTIMP014VirtualReference )
            {
                return (
                    _TIMP014VirtualReference.ID == ( (CTIMP014VirtualReference)other )._TIMP014VirtualReference.ID &&
                    _TIMP014VirtualReference.RmrLabel == ( (CTIMP014VirtualReference)other )._TIMP014VirtualReference.RmrLabel &&
                    _TIMP014VirtualReferenceMIRROR.Equals( ( (CTIMP014VirtualReference)other )._TIMP014VirtualReferenceMIRROR ) &&
                    _TIMP014VirtualReferenceEBUSS.Equals( ( (CTIMP014VirtualReference)other )._TIMP014VirtualReferenceEBUSS )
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
                IsValidID( _TIMP014VirtualReference.ID ) ||
                IsValidRmrLabel( _TIMP014VirtualReference.RmrLabel )
            );
        }

        /// <summary>
        /// Defines the string used to generate a configuration command from this class.
        /// </summary>
        /// <param name="configString">The configuration string. - a reference parameter.</param>
        public virtual void GetEPAConfigString( ref string configString )
        {
            // The prefix "<destination>,<ID>," uses this record's own destination and ID. It is
            // passed unchanged to both children, so their lines are grouped under this record.
            string configBeginning = String.Format( "{0},{1},", (UInt16)16, ID );
            // This object's own part writes nothing, so every line comes from the children. The
            // mirror's lines come first, then the EBUSS lines, all appended to whatever
            // configString already holds.
            GetEPAConfigString( configBeginning, ref configString );
            _TIMP014VirtualReferenceMIRROR.GetEPAConfigString( configBeginning, ref configString );
            _TIMP014VirtualReferenceEBUSS.GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Defines the string used to generate a configuration command from this class.
        /// </summary>
        /// <param name="configBeginning">The configuration beginning.</param>
        /// <param name="configString">The configuration string. - a reference parameter.</param>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {

        }

        /// <summary>
        /// Defines the string used to generate a configuration command from this class.
        /// </summary>
        /// <param name="configString">The configuration string. - a reference parameter.</param>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            // This replaces configString with "<destination>,<ID>" instead of appending to it, and
            // leaves the children out.
            configString = String.Format( "{0},{1}", (UInt16)16, ID );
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

            // Only sub-block numbers other than this target's own are handled. A request for the
            // virtual reference destination itself, or an unknown sub-block, leaves macrostring
            // unchanged.
            if ( subBlockNumber != 16 )
            {
                switch ( subBlockNumber )// verify sub block number is in this target
                {
                    case 2:
                        _TIMP014VirtualReferenceMIRROR.GetEPAMacroString( macroPrefix, subBlockNumber, parameterNumber, ref macrostring );
                        break;

                    case 3:
                        _TIMP014VirtualReferenceEBUSS.GetEPAMacroString( macroPrefix, subBlockNumber, parameterNumber, ref macrostring );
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
            // Only ID's size of 0 is counted, so payloadLength is always "0"; the children's sizes
            // are not included.
            UInt32 size = ID_MaxParameterSize;
            payloadLength = String.Format( "{0}", size );
        }

        /// <summary>
        /// Defines a string that creates the configuration command.
        /// </summary>
        /// <param name="payload">The payload  - the reference parameter.</param>
        public virtual void GetEPACommandPayload( ref string payload )
        {
        }

        /// <summary>
        /// Defines a set of instructions to discover the payload
        /// </summary>
        /// <param name="payload">The payload - the variable that contiains the payload.</param>
        public virtual void SetEPACommandPayload( string payload )
        {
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

        /// <summary>
        /// Defines whether TIMP014VirtualReferenceMIRROR has valid values or not.
        /// </summary>
        /// <param name="other">The CTIMP014VirtualReferenceMIRROR structure to verify</param>
        /// <returns>True: supplied structure of type CTIMP014VirtualReferenceMIRROR is valid, False: supplied structure is invalid</returns>
        public Boolean TIMP014VirtualReferenceMIRROREquals( CTIMP014VirtualReferenceMIRROR other )
        {
            // This delegates to the mirror child's Equals, passing the given object.
            return _TIMP014VirtualReferenceMIRROR.Equals( other );
        }

        /// <summary>
        /// Defines whether TIMP014VirtualReferenceEBUSS has valid values or not.
        /// </summary>
        /// <param name="other">The CTIMP014VirtualReferenceEBUSS structure to verify</param>
        /// <returns>True: supplied structure of type CTIMP014VirtualReferenceEBUSS is valid, False: supplied structure is invalid</returns>
        public Boolean TIMP014VirtualReferenceEBUSSEquals( CTIMP014VirtualReferenceEBUSS other )
        {
            // This delegates to the EBUSS child's Equals, passing the given object.
            return _TIMP014VirtualReferenceEBUSS.Equals( other );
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
            // The event is raised only when a handler is attached, since invoking a null event
            // delegate would throw NullReferenceException.
            if ( PropertyChanged != null && _SendNotification )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

        #endregion
    }
}
