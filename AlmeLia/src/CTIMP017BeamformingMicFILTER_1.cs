using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Represents the array {0} ({1})IIRFilterSetting <br />
    /// <br />
    /// 
    /// </summary>
    public class CTIMP017BeamformingMicFILTER_1 : System.ComponentModel.INotifyPropertyChanged
    {
        #region Structure
        /// <summary>
        /// This struct is the backing storage for all properties. Equals and the payload methods
        /// read these fields directly, bypassing the getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP017BeamformingMicFILTER_1
        {
            public byte FILTER_1_TYPE;
            public decimal TIMP017BeamformingMicFILTER_1_FILTER_1_FCY;
            public decimal TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN;
            public decimal FILTER_1_BW;
            public byte FILTER_1_ENABLE;
            public string FILTER_1_ALL;
            public uint ID;
            public string Label;
        }
        #endregion
        #region Fields
        private STIMP017BeamformingMicFILTER_1 _TIMP017BeamformingMicFILTER_1;
        /// <summary>
        /// This is cleared only inside SetPayloadData, when it is called with sendNotifications set
        /// to false.
        /// </summary>
        private Boolean _SendNotification = true;
        #endregion
        #region Constructors/Deconstructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class.
        /// </summary>
        public CTIMP017BeamformingMicFILTER_1()
        {
            // Strings start empty, not null, before SetDefaultValues runs them through the
            // setters, which ignore null.
            _TIMP017BeamformingMicFILTER_1.FILTER_1_ALL = string.Empty;
            _TIMP017BeamformingMicFILTER_1.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class.
        /// </summary>
        /// <param name="timp017beamformingmicfilter_1">The value to be copied to this new instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class.</param>
        public CTIMP017BeamformingMicFILTER_1( CTIMP017BeamformingMicFILTER_1 timp017beamformingmicfilter_1 ) : this()
        {
            // The copy goes through the setters, so every value is checked again, and the ID is
            // copied too.
            SetValues( timp017beamformingmicfilter_1 );
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="CTIMP017BeamformingMicFILTER_1"/> is reclaimed by garbage collection.
        /// </summary>
        ~CTIMP017BeamformingMicFILTER_1()
        {
        }
        #endregion
        #region Properties
        public Byte FILTER_1_TYPE
        {
            get {return _TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE;}
            set {
                var newValue = value;
                // Out-of-range values are clamped first and then checked. Every accepted
                // assignment raises PropertyChanged, even when the value is unchanged.
                if ( newValue > 11 ) { newValue = 11; }
                if ( newValue < 0 ) { newValue = 0; }
                if ( IsValidFILTER_1_TYPE( newValue ) )
                {
                    _TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE = newValue;
                    OnPropertyChanged( "FILTER_1_TYPE" );
                } //End if ( IsValidFILTER_1_TYPE( newValue ) )
            } //End set
        } //End Property public Byte FILTER_1_TYPE

        public decimal TIMP017BeamformingMicFILTER_1_FILTER_1_FCY
        {
            get {return _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_FCY;}
            set {
                var newValue = value;
                // For example 25000 becomes 20000.000 and is stored. 1000.005 lies inside the
                // range but is off the 0.01 step, so it fails the check and is ignored without any
                // event, leaving the old value in place.
                if ( newValue > 20000.000m ) { newValue = 20000.000m; }
                if ( newValue < 20.000m ) { newValue = 20.000m; }
                if ( IsValidTIMP017BeamformingMicFILTER_1_FILTER_1_FCY( newValue ) )
                {
                    _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_FCY = newValue;
                    OnPropertyChanged( "TIMP017BeamformingMicFILTER_1_FILTER_1_FCY" );
                } //End if ( IsValidTIMP017BeamformingMicFILTER_1_FILTER_1_FCY( newValue ) )
            } //End set
        } //End Property public decimal TIMP017BeamformingMicFILTER_1_FILTER_1_FCY

        public decimal TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN
        {
            get {return _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN;}
            set {
                var newValue = value;
                // For example -20 becomes -15.000. A value off the 0.01 step, such as 3.005, is
                // ignored.
                if ( newValue > 15.000m ) { newValue = 15.000m; }
                if ( newValue < -15.000m ) { newValue = -15.000m; }
                if ( IsValidTIMP017BeamformingMicFILTER_1_FILTER_1_GAIN( newValue ) )
                {
                    _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN = newValue;
                    OnPropertyChanged( "TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN" );
                } //End if ( IsValidTIMP017BeamformingMicFILTER_1_FILTER_1_GAIN( newValue ) )
            } //End set
        } //End Property public decimal TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN

        public decimal FILTER_1_BW
        {
            get {return _TIMP017BeamformingMicFILTER_1.FILTER_1_BW;}
            set {
                var newValue = value;
                // For example 0.01 becomes 0.050. BW moves in steps of 0.001.
                if ( newValue > 5.000m ) { newValue = 5.000m; }
                if ( newValue < 0.050m ) { newValue = 0.050m; }
                if ( IsValidFILTER_1_BW( newValue ) )
                {
                    _TIMP017BeamformingMicFILTER_1.FILTER_1_BW = newValue;
                    OnPropertyChanged( "FILTER_1_BW" );
                } //End if ( IsValidFILTER_1_BW( newValue ) )
            } //End set
        } //End Property public decimal FILTER_1_BW

        public Byte FILTER_1_ENABLE
        {
            get {return _TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE;}
            set {
                var newValue = value;
                if ( newValue > 2 ) { newValue = 2; }
                if ( newValue < 0 ) { newValue = 0; }
                if ( IsValidFILTER_1_ENABLE( newValue ) )
                {
                    _TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE = newValue;
                    OnPropertyChanged( "FILTER_1_ENABLE" );
                } //End if ( IsValidFILTER_1_ENABLE( newValue ) )
            } //End set
        } //End Property public Byte FILTER_1_ENABLE

        public string FILTER_1_ALL
        {
            get {return _TIMP017BeamformingMicFILTER_1.FILTER_1_ALL;}
            set {
                var newValue = value;
                // A null string, or one longer than 3 characters, fails the check and is ignored.
                if ( IsValidFILTER_1_ALL( newValue ) )
                {
                    _TIMP017BeamformingMicFILTER_1.FILTER_1_ALL = newValue;
                    OnPropertyChanged( "FILTER_1_ALL" );
                } //End if ( IsValidFILTER_1_ALL( newValue ) )
            } //End set
        } //End Property public string FILTER_1_ALL

        public UInt32 ID
        {
            get {return _TIMP017BeamformingMicFILTER_1.ID;}
            set {
                var newValue = value;
                // IDs above 4294967040 are clamped to it before the check.
                if ( newValue > 4294967040 ) { newValue = 4294967040; }
                if ( newValue < 0 ) { newValue = 0; }
                if ( IsValidID( newValue ) )
                {
                    _TIMP017BeamformingMicFILTER_1.ID = newValue;
                    OnPropertyChanged( "ID" );
                } //End if ( IsValidID( newValue ) )
            } //End set
        } //End Property public UInt32 ID

        public string Label
        {
            get {return _TIMP017BeamformingMicFILTER_1.Label;}
            set {
                var newValue = value;
                // A null label, or one longer than 255 characters, is ignored.
                if ( IsValidLabel( newValue ) )
                {
                    _TIMP017BeamformingMicFILTER_1.Label = newValue;
                    OnPropertyChanged( "Label" );
                } //End if ( IsValidLabel( newValue ) )
            } //End set
        } //End Property public string Label
        #endregion
        #region Max/Min/Default/Increment/Precision/ReadOnly/ArrayCount/Description/PropertyID/ParameterNumber/MaxParameterSize
        /// <summary>
        /// These are static metadata per field. ParameterNumber is the number used in config lines
        /// and macro strings. MaxParameterSize is the ASCII field width used by the command payload
        /// methods and by GetEPAPayloadLength.
        /// </summary>
        public static Byte FILTER_1_TYPE_Max { get { return 11; } }
        public static Byte FILTER_1_TYPE_Min { get { return 0; } }
        public static Byte FILTER_1_TYPE_Default { get { return 0; } }
        public static Byte FILTER_1_TYPE_Increment { get { return 1; } }
        public static Byte FILTER_1_TYPE_Precision { get { return 1; } }
        public static bool FILTER_1_TYPE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_1_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_1_TYPE_Description { get { return "TYPE"; } }
        public static UInt32 FILTER_1_TYPE_ParameterNumber { get { return 1; } }
        public static UInt32 FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_1_TYPE_PropertyID { get { return 29; } }
        public static decimal TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_Max { get { return 20000.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_Min { get { return 20.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_Default { get { return 1000.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_Increment { get { return 0.010m; } }
        public static Byte TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_Precision { get { return 1; } }
        public static bool TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_ReadOnly { get { return false; } }
        public static UInt32 TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_ArrayCount { get { return 0; } }
        public static string TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_Description { get { return "FCY"; } }
        public static UInt32 TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_PropertyID { get { return 688; } }
        public static decimal TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_Max { get { return 15.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_Min { get { return -15.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_Default { get { return 0.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_Increment { get { return 0.010m; } }
        public static Byte TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_Precision { get { return 1; } }
        public static bool TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_ReadOnly { get { return false; } }
        public static UInt32 TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_Description { get { return "GAIN"; } }
        public static UInt32 TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_PropertyID { get { return 689; } }
        public static decimal FILTER_1_BW_Max { get { return 5.000m; } }
        public static decimal FILTER_1_BW_Min { get { return 0.050m; } }
        public static decimal FILTER_1_BW_Default { get { return 0.330m; } }
        public static decimal FILTER_1_BW_Increment { get { return 0.001m; } }
        public static Byte FILTER_1_BW_Precision { get { return 2; } }
        public static bool FILTER_1_BW_ReadOnly { get { return false; } }
        public static UInt32 FILTER_1_BW_ArrayCount { get { return 0; } }
        public static string FILTER_1_BW_Description { get { return "BW"; } }
        public static UInt32 FILTER_1_BW_ParameterNumber { get { return 4; } }
        public static UInt32 FILTER_1_BW_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_1_BW_PropertyID { get { return 32; } }
        public static Byte FILTER_1_ENABLE_Max { get { return 2; } }
        public static Byte FILTER_1_ENABLE_Min { get { return 0; } }
        public static Byte FILTER_1_ENABLE_Default { get { return 0; } }
        public static Byte FILTER_1_ENABLE_Increment { get { return 1; } }
        public static Byte FILTER_1_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_1_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_1_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_1_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 FILTER_1_ENABLE_ParameterNumber { get { return 5; } }
        public static UInt32 FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_1_ENABLE_PropertyID { get { return 33; } }
        public static UInt32 FILTER_1_ALL_Max { get { return 3; } }
        public static UInt32 FILTER_1_ALL_Min { get { return 0; } }
        public static UInt32 FILTER_1_ALL_Default { get { return 1; } }
        public static UInt32 FILTER_1_ALL_Increment { get { return 1; } }
        public static Byte FILTER_1_ALL_Precision { get { return 1; } }
        public static bool FILTER_1_ALL_ReadOnly { get { return false; } }
        public static UInt32 FILTER_1_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_1_ALL_Description { get { return "ALL"; } }
        public static UInt32 FILTER_1_ALL_ParameterNumber { get { return 6; } }
        public static UInt32 FILTER_1_ALL_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_1_ALL_PropertyID { get { return 34; } }
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        #endregion
        #region Methods
        /// <summary>
        /// Sets each property to its default value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each one raises its own event if anyone is
            // subscribed.
            FILTER_1_TYPE = 0;
            TIMP017BeamformingMicFILTER_1_FILTER_1_FCY = 1000.000m;
            TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN = 0.000m;
            FILTER_1_BW = 0.330m;
            FILTER_1_ENABLE = 0;
            FILTER_1_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Sets the values of this instance equal to the values of the given instance.
        /// </summary>
        /// <param name="timp017beamformingmicfilter_1">The instance to get the values from.</param>
        public void SetValues( CTIMP017BeamformingMicFILTER_1 timp017beamformingmicfilter_1 )
        {
            // A null argument throws NullReferenceException on the first read.
            FILTER_1_TYPE = timp017beamformingmicfilter_1.FILTER_1_TYPE;
            TIMP017BeamformingMicFILTER_1_FILTER_1_FCY = timp017beamformingmicfilter_1.TIMP017BeamformingMicFILTER_1_FILTER_1_FCY;
            TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN = timp017beamformingmicfilter_1.TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN;
            FILTER_1_BW = timp017beamformingmicfilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp017beamformingmicfilter_1.FILTER_1_ENABLE;
            FILTER_1_ALL = timp017beamformingmicfilter_1.FILTER_1_ALL;
            ID = timp017beamformingmicfilter_1.ID;
            Label = timp017beamformingmicfilter_1.Label;
        }

        /// <summary>
        /// Checks this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class to see if it is
        /// equal to the given object.
        /// </summary>
        /// <param name="other">The object to compare to.</param>
        /// <returns>
        /// Returns 'true' if this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/>
        /// class is equal to the given object, 'false' otherwise.
        /// </returns>
        public override bool Equals( object other )
        {
            // This compares the backing fields directly, ID and Label included. A null or an
            // object of another type gives false.
            return other is CTIMP017BeamformingMicFILTER_1 &&
                        _TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE &&
                        _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_FCY == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_FCY &&
                        _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN &&
                        _TIMP017BeamformingMicFILTER_1.FILTER_1_BW == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_BW &&
                        _TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE &&
                        _TIMP017BeamformingMicFILTER_1.FILTER_1_ALL == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.FILTER_1_ALL &&
                        _TIMP017BeamformingMicFILTER_1.ID == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.ID &&
                        _TIMP017BeamformingMicFILTER_1.Label == ((CTIMP017BeamformingMicFILTER_1)other)._TIMP017BeamformingMicFILTER_1.Label;
        } //End public override bool Equals( Object other )

        /// <summary>
        /// Returns a hash code for this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class.
        /// </summary>
        /// <returns>
        /// Returns a hash code for this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 17;
                hash = hash * 31 + _TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_FCY.GetHashCode();
                hash = hash * 31 + _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP017BeamformingMicFILTER_1.FILTER_1_BW.GetHashCode();
                hash = hash * 31 + _TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE.GetHashCode();
                hash = hash * 31 + (_TIMP017BeamformingMicFILTER_1.FILTER_1_ALL == null ? 0 : _TIMP017BeamformingMicFILTER_1.FILTER_1_ALL.GetHashCode());
                hash = hash * 31 + _TIMP017BeamformingMicFILTER_1.ID.GetHashCode();
                hash = hash * 31 + (_TIMP017BeamformingMicFILTER_1.Label == null ? 0 : _TIMP017BeamformingMicFILTER_1.Label.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Checks if this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class is a valid
        /// object for the ICS.net system.
        /// </summary>
        /// <returns>
        /// Returns 'true' if any property of this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class is
        /// valid for the ICS.net system, 'false' otherwise.
        /// </returns>
        public virtual bool IsValid()
        {
            // The checks are joined with OR, so this returns true when any single field passes its
            // check, not only when all of them do.
            return IsValidFILTER_1_TYPE( _TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE ) ||
                     IsValidTIMP017BeamformingMicFILTER_1_FILTER_1_FCY( _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_FCY ) ||
                     IsValidTIMP017BeamformingMicFILTER_1_FILTER_1_GAIN( _TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN ) ||
                     IsValidFILTER_1_BW( _TIMP017BeamformingMicFILTER_1.FILTER_1_BW ) ||
                     IsValidFILTER_1_ENABLE( _TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE ) ||
                     IsValidFILTER_1_ALL( _TIMP017BeamformingMicFILTER_1.FILTER_1_ALL ) ||
                     IsValidID( _TIMP017BeamformingMicFILTER_1.ID ) ||
                     IsValidLabel( _TIMP017BeamformingMicFILTER_1.Label );
        }

        /// <summary>
        /// Gets the raw data representing this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/>
        /// class in the ICS.net protocol.
        /// </summary>
        /// <param name="payload">
        /// When the method returns, contains the data representing this instance of the
        /// <see cref="CTIMP017BeamformingMicFILTER_1"/> class in the ICS.net protocol.
        /// </param>
        /// <returns>
        /// Returns 'true' if the data can be successfully retrieved, 'false' otherwise.
        /// </returns>
        public virtual bool GetPayloadData( out C1Packet.SPayload payload )
        {
            var ret = true;
            // Type 1382 is the same value SetPayloadData requires before it reads anything.
            C1Packet.InitPayload( out payload, 1382, 2 );

            try
            {
                var filter_1_allPayload = C1Packet.CreateStringPayload( _TIMP017BeamformingMicFILTER_1.FILTER_1_ALL, 0 );
                var labelPayload = C1Packet.CreateStringPayload( _TIMP017BeamformingMicFILTER_1.Label, 0 );

                uint index = 0;
                // The fixed part is 50 bytes: 1 for TYPE, 16 each for FCY, GAIN and BW, and 1 for
                // ENABLE. After it come the ALL sub-payload, 4 bytes of ID and the Label
                // sub-payload, so the total is 50 + ALL length + 4 + Label length.
                var length = 50 + filter_1_allPayload.Header.PayloadLength + 4 + labelPayload.Header.PayloadLength;

                payload.Payload = new byte[length];
                payload.Payload[index++] = _TIMP017BeamformingMicFILTER_1.FILTER_1_TYPE;
                // The decimal is sent as a 4-byte float in host byte order. The cast from float
                // back to decimal in SetPayloadData keeps at most seven significant digits.
                BitConverter.GetBytes( (float)_TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_FCY ).CopyTo( payload.Payload, index );
                // Each float is 4 bytes, but its slot is 16 bytes wide, and the other 12 bytes
                // stay zero from the new array. SetPayloadData steps by the same 16, so the two
                // methods must change together. FCY sits at offset 1, GAIN at 17, BW at 33 and
                // ENABLE at 49, and the ALL sub-payload starts at 50.
                index += 16;
                BitConverter.GetBytes( (float)_TIMP017BeamformingMicFILTER_1.TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN ).CopyTo( payload.Payload, index );
                index += 16;
                BitConverter.GetBytes( (float)_TIMP017BeamformingMicFILTER_1.FILTER_1_BW ).CopyTo( payload.Payload, index );
                index += 16;
                payload.Payload[index++] = _TIMP017BeamformingMicFILTER_1.FILTER_1_ENABLE;
                C1Packet.PayloadToByteArray( filter_1_allPayload ).CopyTo( payload.Payload, index );
                index += filter_1_allPayload.Header.PayloadLength;
                BitConverter.GetBytes( _TIMP017BeamformingMicFILTER_1.ID ).CopyTo( payload.Payload, index );
                index += 4;
                C1Packet.PayloadToByteArray( labelPayload ).CopyTo( payload.Payload, index );
                index += labelPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength( ref payload );
            }

            catch
            {
                // Any exception while building gives false, and the payload may be left partly
                // filled.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Sets the data representing this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class
        /// in the ICS.net protocol.
        /// </summary>
        /// <param name="payload">The data representing this instance.</param>
        /// <param name="isCopy">'true' if this is a copy, 'false' otherwise.</param>
        /// <param name="sendNotifications">
        /// 'true' if notifications should be sent when the value
        /// changes, 'false' otherwise.
        /// </param>
        /// <returns>
        /// Returns 'true' if the data can be successfully set, 'false' otherwise.
        /// </returns>
        public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
        {
            var ret = true;

            // Any other payload type returns false without touching any field.
            if( payload.Header.PayloadType == 1382 )
            {
                try
                {
                    if ( !sendNotifications ) { _SendNotification = false; }
                    uint index = 0;
                    FILTER_1_TYPE = payload.Payload[index++];
                    // The value read back goes through the setter. If the float round trip leaves
                    // it off the 0.01 grid, the setter ignores it and the old FCY stays.
                    TIMP017BeamformingMicFILTER_1_FILTER_1_FCY = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
                    index += 16;
                    TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
                    index += 16;
                    FILTER_1_BW = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
                    index += 16;
                    // ENABLE is the single byte at offset 49, right after the three 16-byte slots.
                    FILTER_1_ENABLE = payload.Payload[index++];
                    var filter_1_allPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    FILTER_1_ALL = Encoding.UTF8.GetString( filter_1_allPayload.Payload );
                    // With isCopy the stored ID is kept, but the 4 ID bytes are still skipped, so
                    // the Label read starts at the same offset either way.
                    if ( !isCopy ) { ID = BitConverter.ToUInt32( payload.Payload, (int)index ); }
                    index += 4;
                    var labelPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    // The label is decoded as UTF-8, and then the setter ignores it if it is
                    // longer than 255 characters.
                    Label = Encoding.UTF8.GetString( labelPayload.Payload );
                    if ( !sendNotifications )
                    {
                        _SendNotification = true;
                        OnPropertyChanged( "TIMP017BeamformingMicFILTER_1" );
                    }
                }

                catch
                {
                    _SendNotification = true;
                    // Fields assigned before the failing read keep their new values, and nothing
                    // is rolled back.
                    ret = false;
                }
            } //End if( payload.Header.PayloadType == 1382 )

            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Gets the data representing this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class
        /// of the given block number to a string. 
        /// </summary>
        /// <param name="configString">The config string to add to.</param>
        public virtual void GetEPAConfigString( ref string configString )
        {
            // The beginning is sub-block 10 followed by the ID, for example "10,5," for ID 5.
            var configBeginning = string.Format("{0},{1},", (UInt16)10, ID);
            GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Gets the data representing this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class
        /// of the given block number to a string. 
        /// </summary>
        /// <param name="configBeginning">The beginning of the config string (not included in the output string).</param>
        /// <param name="configString">The config string to add to.</param>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            // Each line is the beginning, sub-block 10, the parameter number, the value and CRLF.
            // For ID 5 and the default FCY, the line is "10,5,10,2,1000.000\r\n". Only parameters
            // 1 to 5 get a line; ALL, ID and Label do not. Lines are appended to configString.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)1, FILTER_1_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)2, TIMP017BeamformingMicFILTER_1_FILTER_1_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)3, TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)4, FILTER_1_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)5, FILTER_1_ENABLE);
        }

        /// <summary>
        /// Gets the data representing this instance of the CTIMP017BeamformingMicFILTER_1 class in the ICS.net ASCII
        /// protocol for grouping of parameters. 
        /// </summary>
        /// <param name="configString">The group config string to add to.</param>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            configString = string.Format("{0},{1}", (UInt16)10, ID);
        }

        /// <summary>
        /// Gets the data representing this instance of the
        /// <see cref="CTIMP017BeamformingMicFILTER_1"/> class
        /// of the given block number and parameter number to a string.
        /// </summary>
        /// <param name="prefix">The string to preceed the macro string.</param>
        /// <param name="subBlockNumber">Block number of array</param>
        /// <param name="parameterNumber">Parameter number of item</param>
        /// <param name="macrostring">Macro command to the Amplifier</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 10 is handled. Any other sub-block, or a parameter number outside
            // 1..6, leaves macrostring unchanged. The case numbers match the *_ParameterNumber
            // values. With prefix "P" and the default BW, the result is "P,0.330".
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 1:         
                        macrostring = prefix + "," + FILTER_1_TYPE;
                        break;

                    case 2:         
                        macrostring = prefix + "," + TIMP017BeamformingMicFILTER_1_FILTER_1_FCY.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;

                    case 3:         
                        macrostring = prefix + "," + TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;

                    case 4:         
                        macrostring = prefix + "," + FILTER_1_BW.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;

                    case 5:         
                        macrostring = prefix + "," + FILTER_1_ENABLE;
                        break;

                    case 6:         
                        macrostring = prefix + "," + FILTER_1_ALL;
                        break;
                } //End switch (paramNumber)
            } //End if(blockNumber == 10)
        }

        /// <summary>
        /// Gets the data representing the payload length of this instance of the
        /// <see cref="CTIMP017BeamformingMicFILTER_1"/> class in the ICS.net ASCII
        /// protocol.
        /// </summary>
        /// <param name="payloadLength">
        /// When the method returns, contains the data representing the payload length of this
        /// instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class in the ICS.net ASCII
        /// protocol.
        /// </param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This is the sum of the per-field widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is
            // not part of the sum.
            var length = FILTER_1_TYPE_MaxParameterSize + 
                TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize + 
                TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize + 
                FILTER_1_BW_MaxParameterSize + 
                FILTER_1_ENABLE_MaxParameterSize + 
                FILTER_1_ALL_MaxParameterSize + 
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the data representing this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class
        /// in the ICS.net ASCII protocol.
        /// </summary>
        /// <param name="payload">
        /// When the method returns, contains the data representing this instance of the
        /// <see cref="CTIMP017BeamformingMicFILTER_1"/> class in the ICS.net ASCII
        /// protocol.
        /// </param>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Fields are written in parameter order, each in its *_MaxParameterSize width.
            // SetEPACommandPayload reads them back in the same order with the same widths, so
            // order and widths must stay in step. ALL is padded with NUL, at the end, and Label and
            // ID are not written.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)TIMP017BeamformingMicFILTER_1_FILTER_1_FCY, TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize, TIMP017BeamformingMicFILTER_1_FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN, TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize, TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
            payload += FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Sets the data representing this instance of the <see cref="CTIMP017BeamformingMicFILTER_1"/> class
        /// in the ICS.net ASCII protocol.
        /// </summary>
        /// <param name="payload">
        /// Contains the data representing this instance of the
        /// <see cref="CTIMP017BeamformingMicFILTER_1"/> class in the ICS.net ASCII
        /// protocol.
        /// </param>
        public virtual void SetEPACommandPayload( string payload )
        {
            var index = 0;
            // Convert.ToByte rounds the parsed number and throws OverflowException outside 0..255.
            // A value inside that range is then clamped to 0..11 by the setter.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_TYPE_MaxParameterSize));
            TIMP017BeamformingMicFILTER_1_FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize);
            TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize);
            FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_BW_MaxParameterSize);
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_ENABLE_MaxParameterSize));
            // ALL is the next 3 characters with NUL padding trimmed off. Substring throws
            // ArgumentOutOfRangeException if fewer than 3 characters remain.
            FILTER_1_ALL = payload.Substring(index, (int)FILTER_1_ALL_MaxParameterSize).Trim('\0');
            index += (int)FILTER_1_ALL_MaxParameterSize;
        }

        /// <summary>
        /// Checks if this value is valid for the given input.
        /// </summary>
        /// <param name="filter_1_type">
        /// TYPE<BR />
        /// <BR />
        /// Check the validity of the following values :<BR />
        /// 		However,<BR />
        /// 			- Off = 0<BR />
        /// 			- LPF = 1<BR />
        /// 			- HPF = 2<BR />
        /// 			- LP1 = 3<BR />
        /// 			- HP1 = 4<BR />
        /// 			- PEQ = 5<BR />
        /// 			- APF = 6<BR />
        /// 			- LS1 = 7<BR />
        /// 			- LS2 = 8<BR />
        /// 			- HS1 = 9<BR />
        /// 			- HS2 = 10<BR />
        /// 			- ALL = 11<BR />
        ///<BR />
        /// </param>
        /// <returns>
        /// Returns 'true' if the given value is valid for this property, 'false' otherwise.
        /// </returns>
        protected bool IsValidFILTER_1_TYPE( Byte filter_1_type )
        {
            var ret = true;
            // Every byte from 0 to 11 passes, because the remainder by 1 of a byte is always zero.
            if ( filter_1_type < 0 || filter_1_type > 11 ) { ret = false; }
            else if ( (filter_1_type % 1 != 0) && filter_1_type != 11) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Checks if this value is valid for the given input.
        /// </summary>
        /// <param name="timp017beamformingmicfilter_1_filter_1_fcy">
        /// FCY<BR />
        /// <BR />
        /// Check the validity of the following values :<BR />
        /// 		Step = 0.010<BR />
        /// 		Max = 20000.000 Hz<BR />
        /// 		Min = 20.000 Hz<BR />
        ///<BR />
        /// </param>
        /// <returns>
        /// Returns 'true' if the given value is valid for this property, 'false' otherwise.
        /// </returns>
        protected bool IsValidTIMP017BeamformingMicFILTER_1_FILTER_1_FCY( decimal timp017beamformingmicfilter_1_filter_1_fcy )
        {
            var ret = true;
            // The check works in integer thousandths. 1000.01 becomes 1000010, a multiple of 10,
            // so it passes. 1000.015 becomes 1000015 and fails. Convert.ToInt64 rounds half to
            // even, so digits past the third decimal are rounded before the step test. The
            // maximum, 20000.000, is exempt from the step test.
            if ( Convert.ToInt64(timp017beamformingmicfilter_1_filter_1_fcy * 1000) < Convert.ToInt64(20000.000m) || Convert.ToInt64(timp017beamformingmicfilter_1_filter_1_fcy * 1000) > Convert.ToInt64(20000000.000m) ) { ret = false; }
            else if ( (Convert.ToInt64(timp017beamformingmicfilter_1_filter_1_fcy * 1000) % ( Convert.ToInt64(10)) != 0 ) && timp017beamformingmicfilter_1_filter_1_fcy != 20000.000m ){ ret = false; }
            return ret;
        }

        /// <summary>
        /// Checks if this value is valid for the given input.
        /// </summary>
        /// <param name="timp017beamformingmicfilter_1_filter_1_gain">
        /// GAIN<BR />
        /// <BR />
        /// Check the validity of the following values :<BR />
        /// 		Step = 0.010<BR />
        /// 		Max = 15.000<BR />
        /// 		Min = -15.000<BR />
        ///<BR />
        /// </param>
        /// <returns>
        /// Returns 'true' if the given value is valid for this property, 'false' otherwise.
        /// </returns>
        protected bool IsValidTIMP017BeamformingMicFILTER_1_FILTER_1_GAIN( decimal timp017beamformingmicfilter_1_filter_1_gain )
        {
            var ret = true;
            // This is the same thousandths test over -15000..15000. For example -7.25 becomes
            // -7250 and passes, while -7.255 becomes -7255, whose remainder by 10 is -5, so it
            // fails.
            if ( Convert.ToInt64(timp017beamformingmicfilter_1_filter_1_gain * 1000) < Convert.ToInt64(-15000.000m) || Convert.ToInt64(timp017beamformingmicfilter_1_filter_1_gain * 1000) > Convert.ToInt64(15000.000m) ) { ret = false; }
            else if ( (Convert.ToInt64(timp017beamformingmicfilter_1_filter_1_gain * 1000) % ( Convert.ToInt64(10)) != 0 ) && timp017beamformingmicfilter_1_filter_1_gain != 15.000m ){ ret = false; }
            return ret;
        }

        /// <summary>
        /// Checks if this value is valid for the given input.
        /// </summary>
        /// <param name="filter_1_bw">
        /// BW<BR />
        /// <BR />
        /// Check the validity of the following values :<BR />
        /// 		Step = 0.001<BR />
        /// 		Max = 5.000 oct<BR />
        /// 		Min = 0.050 oct<BR />
        ///<BR />
        /// </param>
        /// <returns>
        /// Returns 'true' if the given value is valid for this property, 'false' otherwise.
        /// </returns>
        protected bool IsValidFILTER_1_BW( decimal filter_1_bw )
        {
            var ret = true;
            // In thousandths the range is 50..5000. The remainder by 1 is always zero, so every
            // in-range value passes once it is rounded to thousandths.
            if ( Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(50.000m) || Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(5000.000m) ) { ret = false; }
            else if ( (Convert.ToInt64(filter_1_bw * 1000) % ( Convert.ToInt64(1)) != 0 ) && filter_1_bw != 5.000m ){ ret = false; }
            return ret;
        }

        /// <summary>
        /// Checks if this value is valid for the given input.
        /// </summary>
        /// <param name="filter_1_enable">
        /// ENABLE<BR />
        /// <BR />
        /// Check the validity of the following values :<BR />
        /// 		However,<BR />
        /// 			- OFF = 0<BR />
        /// 			- ON = 1<BR />
        /// 			- COPY = 2<BR />
        ///<BR />
        /// </param>
        /// <returns>
        /// Returns 'true' if the given value is valid for this property, 'false' otherwise.
        /// </returns>
        protected bool IsValidFILTER_1_ENABLE( Byte filter_1_enable )
        {
            var ret = true;
            if ( filter_1_enable < 0 || filter_1_enable > 2 ) { ret = false; }
            else if ( (filter_1_enable % 1 != 0) && filter_1_enable != 2) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Checks if this value is valid for the given input.
        /// </summary>
        /// <param name="filter_1_all">
        /// ALL<BR />
        /// <BR />
        /// Check the validity of the following values :<BR />
        ///<BR />
        /// </param>
        /// <returns>
        /// Returns 'true' if the given value is valid for this property, 'false' otherwise.
        /// </returns>
        protected bool IsValidFILTER_1_ALL( string filter_1_all )
        {
            var ret = true;
            // Lengths 0 to 3 pass, the empty string included.
            if ( filter_1_all == null || filter_1_all.Length < 0 || filter_1_all.Length > 3 ) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Checks if this value is valid for the given input.
        /// </summary>
        /// <param name="id">
        /// ID
        ///<BR />
        /// </param>
        /// <returns>
        /// Returns 'true' if the given value is valid for this property, 'false' otherwise.
        /// </returns>
        protected bool IsValidID( UInt32 id )
        {
            var ret = true;
            if ( id < 0 || id > 4294967040 ) { ret = false; }
            else if ( (id % 1 != 0) && id != 4294967040) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Checks if this value is valid for the given input.
        /// </summary>
        /// <param name="label">
        /// Label<BR />
        /// <BR />
        /// Check the validity of the following values :<BR />
        ///<BR />
        /// </param>
        /// <returns>
        /// Returns 'true' if the given value is valid for this property, 'false' otherwise.
        /// </returns>
        protected bool IsValidLabel( string label )
        {
            var ret = true;
            // Lengths 0 to 255 pass, the empty string included.
            if ( label == null || label.Length < 0 || label.Length > 255 ) { ret = false; }
            return ret;
        }
        #endregion
        #region Events
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Throws a property changed event.
        /// </summary>
        /// <param name="name">Name of the property changing.</param>
        protected virtual void OnPropertyChanged( string name )
        {
            // Nothing is raised when there are no subscribers, or while SetPayloadData has
            // notifications turned off.
            if (PropertyChanged != null && _SendNotification) { PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) ); }
        }
        #endregion
    }
}
