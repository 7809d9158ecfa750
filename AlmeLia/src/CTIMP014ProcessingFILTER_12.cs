using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP014ProcessingFILTER_12 : INotifyPropertyChanged
    {
        #region Internal structure definition

        /// <summary>
        /// Defines the structure of the FILTER_12 processing record of the TIMP014 transmitter.
        /// </summary>
        [ StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto ) ]
        private struct STIMP014ProcessingFILTER_12
        {
            
            /// <summary>
            /// Filter type.
            /// </summary>
            public byte FILTER_12_TYPE;
            
            /// <summary>
            /// Filter center frequency
            /// value range -> min: 20.000, max: 20000.000, default: 1000.000
            /// </summary>
            public decimal FILTER_12_FCY;
            
            /// <summary>
            /// Filter gain factor.
            /// value range -> min: -15.000, max: 15.000, default: 0.000
            /// </summary>
            public decimal FILTER_12_GAIN;
            
            /// <summary>
            /// Bandwidth control.
            /// value range -> min: 0.050, max: 5.000, default: 0.330
            /// </summary>
            public decimal FILTER_12_BW;
            
            /// <summary>
            /// Override filter setting.
            /// </summary>
            public byte FILTER_12_ENABLE;
            
            /// <summary>
            /// The wire format is built field by field in GetPayloadData and SetPayloadData, not
            /// from this struct layout.
            /// </summary>
            public string FILTER_12_ALL;
            
            public uint ID;
            
            public string Label;
        }

        #endregion

        #region Class properties

        /// <summary>
        /// Gets or sets the list item filter_12_type.
        /// </summary>
        public byte FILTER_12_TYPE
        {
            get { return _TIMP014ProcessingFILTER_12.FILTER_12_TYPE; }
            set {
                byte newvalue = value;
                // The type is clamped to 0..11, matching FILTER_12_TYPE_Max.
                if( newvalue > 11 ) {
                    newvalue = 11;
                }
                if( newvalue < 0 ) {
                    newvalue = 0;
                }
                if( IsValidFILTER_12_TYPE( newvalue ) ) {
                    _TIMP014ProcessingFILTER_12.FILTER_12_TYPE = newvalue;
                    OnPropertyChanged( "FILTER_12_TYPE" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the list item filter_12_fcy.
        /// </summary>
        public decimal FILTER_12_FCY
        {
            get { return _TIMP014ProcessingFILTER_12.FILTER_12_FCY; }
            set {
                decimal newvalue = value;
                if( newvalue > 20000.000m ) {
                    newvalue = 20000.000m;
                }
                if( newvalue < 20.000m ) {
                    newvalue = 20.000m;
                }
                // The clamp only bounds the range. A value off the 0.01 step is still rejected and
                // the old value stays without any event. For example, 1000.005 gives 1000005 % 10
                // = 5, so it is rejected.
                if( IsValidFILTER_12_FCY( newvalue ) ) {
                    _TIMP014ProcessingFILTER_12.FILTER_12_FCY = newvalue;
                    OnPropertyChanged( "FILTER_12_FCY" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the list item filter_12_gain.
        /// </summary>
        public decimal FILTER_12_GAIN
        {
            get { return _TIMP014ProcessingFILTER_12.FILTER_12_GAIN; }
            set {
                decimal newvalue = value;
                if( newvalue > 15.000m ) {
                    newvalue = 15.000m;
                }
                if( newvalue < -15.000m ) {
                    newvalue = -15.000m;
                }
                // The range is -15 to 15. A gain off the 0.01 step is rejected and the previous
                // value is kept.
                if( IsValidFILTER_12_GAIN( newvalue ) ) {
                    _TIMP014ProcessingFILTER_12.FILTER_12_GAIN = newvalue;
                    OnPropertyChanged( "FILTER_12_GAIN" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the list item filter_12_bw.
        /// </summary>
        public decimal FILTER_12_BW
        {
            get { return _TIMP014ProcessingFILTER_12.FILTER_12_BW; }
            set {
                decimal newvalue = value;
                if( newvalue > 5.000m ) {
                    newvalue = 5.000m;
                }
                if( newvalue < 0.050m ) {
                    newvalue = 0.050m;
                }
                // Bandwidth is clamped to 0.05..5 and then checked on a 0.001 step.
                if( IsValidFILTER_12_BW( newvalue ) ) {
                    _TIMP014ProcessingFILTER_12.FILTER_12_BW = newvalue;
                    OnPropertyChanged( "FILTER_12_BW" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the list item filter_12_enable.
        /// </summary>
        public byte FILTER_12_ENABLE
        {
            get { return _TIMP014ProcessingFILTER_12.FILTER_12_ENABLE; }
            set {
                byte newvalue = value;
                // Enable accepts the three values 0, 1 and 2, matching FILTER_12_ENABLE_Max.
                if( newvalue > 2 ) {
                    newvalue = 2;
                }
                if( newvalue < 0 ) {
                    newvalue = 0;
                }
                if( IsValidFILTER_12_ENABLE( newvalue ) ) {
                    _TIMP014ProcessingFILTER_12.FILTER_12_ENABLE = newvalue;
                    OnPropertyChanged( "FILTER_12_ENABLE" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the list item filter_12_all.
        /// </summary>
        public string FILTER_12_ALL
        {
            get { return _TIMP014ProcessingFILTER_12.FILTER_12_ALL; }
            set {
                string newvalue = value;
                // A null string or one longer than 3 characters is rejected and the stored value
                // is kept. The limit of 3 matches FILTER_12_ALL_Max and the 3 characters read back
                // in SetEPACommandPayload.
                if( IsValidFILTER_12_ALL( newvalue ) ) {
                    _TIMP014ProcessingFILTER_12.FILTER_12_ALL = newvalue;
                    OnPropertyChanged( "FILTER_12_ALL" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the list item id.
        /// </summary>
        public uint ID
        {
            get { return _TIMP014ProcessingFILTER_12.ID; }
            set {
                uint newvalue = value;
                // The ID is clamped to ID_Max before validation.
                if( newvalue > 4294967040 ) {
                    newvalue = 4294967040;
                }
                if( newvalue < 0 ) {
                    newvalue = 0;
                }
                if( IsValidID( newvalue ) ) {
                    _TIMP014ProcessingFILTER_12.ID = newvalue;
                    OnPropertyChanged( "ID" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the list item label.
        /// </summary>
        public string Label
        {
            get { return _TIMP014ProcessingFILTER_12.Label; }
            set {
                string newvalue = value;
                // A null label or one longer than 255 characters is rejected, matching Label_Max.
                if( IsValidLabel( newvalue ) ) {
                    _TIMP014ProcessingFILTER_12.Label = newvalue;
                    OnPropertyChanged( "Label" );
                }
            }
        }

        #endregion

        #region Class properties metadata

        /// <summary>
        /// Type
        /// </summary>
        public static byte FILTER_12_TYPE_Max
        {
            get { return 11; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public static byte FILTER_12_TYPE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public static byte FILTER_12_TYPE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public static byte FILTER_12_TYPE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public static byte FILTER_12_TYPE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public static bool FILTER_12_TYPE_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// Type
        /// </summary>
        public static uint FILTER_12_TYPE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public static string FILTER_12_TYPE_Description
        {
            get { return( "TYPE" ); }
        }

        /// <summary>
        /// Type
        /// </summary>
        public static uint FILTER_12_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public static uint FILTER_12_TYPE_MaxParameterSize
        {
            // This is the width of this field in the command payload and in the length sum of
            // GetEPAPayloadLength.
            get { return 3; }
        }  

        /// <summary>
        /// Type
        /// </summary>
        public static uint FILTER_12_TYPE_PropertyID
        {
            // Property IDs 366 to 371 run consecutively for the six filter fields.
            get { return 366; }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static decimal FILTER_12_FCY_Max
        {
            get { return 20000.000m; }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static decimal FILTER_12_FCY_Min
        {
            get { return 20.000m; }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static decimal FILTER_12_FCY_Default
        {
            get { return 1000.000m; }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static decimal FILTER_12_FCY_Increment
        {
            get { return 0.010m; }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static byte FILTER_12_FCY_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static bool FILTER_12_FCY_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static uint FILTER_12_FCY_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static string FILTER_12_FCY_Description
        {
            get { return( "FCY" ); }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static uint FILTER_12_FCY_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Center
        /// </summary>
        public static uint FILTER_12_FCY_MaxParameterSize
        {
            // The centre frequency takes the widest field, 10 characters, in the command payload.
            get { return 10; }
        }  

        /// <summary>
        /// Center
        /// </summary>
        public static uint FILTER_12_FCY_PropertyID
        {
            get { return 367; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static decimal FILTER_12_GAIN_Max
        {
            get { return 15.000m; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static decimal FILTER_12_GAIN_Min
        {
            get { return -15.000m; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static decimal FILTER_12_GAIN_Default
        {
            get { return 0.000m; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static decimal FILTER_12_GAIN_Increment
        {
            get { return 0.010m; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static byte FILTER_12_GAIN_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static bool FILTER_12_GAIN_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static uint FILTER_12_GAIN_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static string FILTER_12_GAIN_Description
        {
            get { return( "GAIN" ); }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static uint FILTER_12_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public static uint FILTER_12_GAIN_MaxParameterSize
        {
            get { return 7; }
        }  

        /// <summary>
        /// Gain
        /// </summary>
        public static uint FILTER_12_GAIN_PropertyID
        {
            get { return 368; }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static decimal FILTER_12_BW_Max
        {
            get { return 5.000m; }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static decimal FILTER_12_BW_Min
        {
            get { return 0.050m; }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static decimal FILTER_12_BW_Default
        {
            get { return 0.330m; }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static decimal FILTER_12_BW_Increment
        {
            get { return 0.001m; }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static byte FILTER_12_BW_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static bool FILTER_12_BW_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static uint FILTER_12_BW_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static string FILTER_12_BW_Description
        {
            get { return( "BW" ); }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static uint FILTER_12_BW_ParameterNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// BW
        /// </summary>
        public static uint FILTER_12_BW_MaxParameterSize
        {
            get { return 7; }
        }  

        /// <summary>
        /// BW
        /// </summary>
        public static uint FILTER_12_BW_PropertyID
        {
            get { return 369; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static byte FILTER_12_ENABLE_Max
        {
            get { return 2; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static byte FILTER_12_ENABLE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static byte FILTER_12_ENABLE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static byte FILTER_12_ENABLE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static byte FILTER_12_ENABLE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static bool FILTER_12_ENABLE_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static uint FILTER_12_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static string FILTER_12_ENABLE_Description
        {
            get { return( "ENABLE" ); }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static uint FILTER_12_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public static uint FILTER_12_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }  

        /// <summary>
        /// Enabled
        /// </summary>
        public static uint FILTER_12_ENABLE_PropertyID
        {
            get { return 370; }
        }

        /// <summary>
        /// All
        /// </summary>
        public static uint FILTER_12_ALL_Max
        {
            get { return 3; }
        }

        /// <summary>
        /// All
        /// </summary>
        public static uint FILTER_12_ALL_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// All
        /// </summary>
        public static uint FILTER_12_ALL_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// All
        /// </summary>
        public static uint FILTER_12_ALL_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// All
        /// </summary>
        public static byte FILTER_12_ALL_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// All
        /// </summary>
        public static bool FILTER_12_ALL_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// All
        /// </summary>
        public static uint FILTER_12_ALL_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// All
        /// </summary>
        public static string FILTER_12_ALL_Description
        {
            get { return( "ALL" ); }
        }

        /// <summary>
        /// All
        /// </summary>
        public static uint FILTER_12_ALL_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// All
        /// </summary>
        public static uint FILTER_12_ALL_MaxParameterSize
        {
            // This width of 3 is also the number of characters SetEPACommandPayload reads for
            // this field.
            get { return 3; }
        }  

        /// <summary>
        /// All
        /// </summary>
        public static uint FILTER_12_ALL_PropertyID
        {
            get { return 371; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static uint ID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static uint ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static uint ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static string ID_Description
        {
            get { return( "" ); }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }  

        /// <summary>
        /// ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static uint Label_Max
        {
            get { return 255; }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static uint Label_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static uint Label_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static uint Label_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static byte Label_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static string Label_Description
        {
            get { return( "" ); }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Label
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }  

        /// <summary>
        /// Label
        /// </summary>
        public static uint Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #region Class constructors and destructor

        /// <summary>
        /// No argument constructor for TIMP014ProcessingFILTER_12
        /// </summary>
        public CTIMP014ProcessingFILTER_12()
        {
            // The string fields start out empty rather than null, even if an override of
            // SetDefaultValues does not set them.
            _TIMP014ProcessingFILTER_12.FILTER_12_ALL = string.Empty;
            _TIMP014ProcessingFILTER_12.Label = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Build constructor for TIMP014ProcessingFILTER_12
        /// </summary>
        public CTIMP014ProcessingFILTER_12(CTIMP014ProcessingFILTER_12 timp014processingfilter_12)
            : this()
        {
            // Defaults are applied first and then overwritten. Each value passes through its
            // setter, and a null argument throws NullReferenceException.
            SetValues( timp014processingfilter_12 );
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CTIMP014ProcessingFILTER_12() { }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the default values for a record.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults match the _Default metadata values, except that ALL stays empty while
            // FILTER_12_ALL_Default is 1.
            this.FILTER_12_TYPE = 0;
            this.FILTER_12_FCY = 1000.000m;
            this.FILTER_12_GAIN = 0.000m;
            this.FILTER_12_BW = 0.330m;
            this.FILTER_12_ENABLE = 0;
            this.FILTER_12_ALL = @"";
        	this.ID = 0;
            this.Label = @"";

        }

        /// <summary>
        /// Sets the value of an existing record.
        /// </summary>
        /// <param name="timp014processingfilter_12">Record to be copied.</param>
        public void SetValues(CTIMP014ProcessingFILTER_12 timp014processingfilter_12)
        {
            // The ID is copied too, unlike SetPayloadData with isCopy set. Each assignment raises
            // its own PropertyChanged event.
            FILTER_12_TYPE = timp014processingfilter_12.FILTER_12_TYPE;
            FILTER_12_FCY = timp014processingfilter_12.FILTER_12_FCY;
            FILTER_12_GAIN = timp014processingfilter_12.FILTER_12_GAIN;
            FILTER_12_BW = timp014processingfilter_12.FILTER_12_BW;
            FILTER_12_ENABLE = timp014processingfilter_12.FILTER_12_ENABLE;
            FILTER_12_ALL = timp014processingfilter_12.FILTER_12_ALL;
        	ID = timp014processingfilter_12.ID;
            Label =	timp014processingfilter_12.Label;
        }

        /// <summary>
        /// Compare one record object with another.
        /// </summary>
        /// <param name="other">The other object to be compared.</param>
        /// <returns>true if both objects are the same.</returns>
        public override bool Equals(Object other)
        {
            // The stored fields are compared directly, bypassing the setters. Strings are compared
            // by value.
            return ( ( other is CTIMP014ProcessingFILTER_12 )
                && ( this._TIMP014ProcessingFILTER_12.FILTER_12_TYPE == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_TYPE ) 
                && ( this._TIMP014ProcessingFILTER_12.FILTER_12_FCY == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_FCY ) 
                && ( this._TIMP014ProcessingFILTER_12.FILTER_12_GAIN == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_GAIN ) 
                && ( this._TIMP014ProcessingFILTER_12.FILTER_12_BW == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_BW ) 
                && ( this._TIMP014ProcessingFILTER_12.FILTER_12_ENABLE == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_ENABLE ) 
                && ( this._TIMP014ProcessingFILTER_12.FILTER_12_ALL == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_ALL ) 
                && ( this._TIMP014ProcessingFILTER_12.ID == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.ID ) 
                && ( this._TIMP014ProcessingFILTER_12.Label == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.Label ) );
        }

        /// <summary>
        /// Gets the hash code of this object.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the record is valid.
        /// </summary>
        /// <returns>true if any item of the record contains a valid value, false otherwise.</returns>
        public virtual bool IsValid()
        {
            return ( IsValidFILTER_12_TYPE( _TIMP014ProcessingFILTER_12.FILTER_12_TYPE ) 
                || IsValidFILTER_12_FCY( _TIMP014ProcessingFILTER_12.FILTER_12_FCY ) 
                || IsValidFILTER_12_GAIN( _TIMP014ProcessingFILTER_12.FILTER_12_GAIN ) 
                || IsValidFILTER_12_BW( _TIMP014ProcessingFILTER_12.FILTER_12_BW ) 
                || IsValidFILTER_12_ENABLE( _TIMP014ProcessingFILTER_12.FILTER_12_ENABLE ) 
                || IsValidFILTER_12_ALL( _TIMP014ProcessingFILTER_12.FILTER_12_ALL ) 
                || IsValidID( _TIMP014ProcessingFILTER_12.ID ) 
                || IsValidLabel( _TIMP014ProcessingFILTER_12.Label ) );
        }

        /// <summary>
        /// Gets the payload data from an SPayload object.
        /// </summary>
        /// <param name="payload">Contains the result of the method.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // The payload type 1024 is what SetPayloadData checks for.
            C1Packet.InitPayload(out payload, 1024, 0x2);
            try
            {
                C1Packet.SPayload auxPayload;
                uint index = 0;

                // Both strings are wrapped as nested payloads first, because their lengths size
                // the buffer.
                auxPayload = C1Packet.CreateStringPayload((string)_TIMP014ProcessingFILTER_12.FILTER_12_ALL, 0);
                C1Packet.SPayload auxPayload2;
                auxPayload2 = C1Packet.CreateStringPayload((string)_TIMP014ProcessingFILTER_12.Label, 0);
                // The fixed part is 50 bytes: 1 type byte, three 16-byte slots for FCY, GAIN and
                // BW, and 1 enable byte. The 4 bytes are for the ID between the two embedded
                // strings. For example, 50 + 4 = 54 bytes plus the two string payload lengths.
                uint payloadLength = (uint)(50 + auxPayload.Header.PayloadLength + 4 + auxPayload2.Header.PayloadLength);
                payload.Payload = new Byte[payloadLength];
                
                payload.Payload[index++] = (byte)(_TIMP014ProcessingFILTER_12.FILTER_12_TYPE);
                // The decimal values go out as 4-byte single floats in the machine's byte order.
                // The reader converts back with BitConverter, so both ends must share that order.
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_12.FILTER_12_FCY).CopyTo(payload.Payload, (int)index);
                // Each float occupies 4 bytes, but the cursor advances by sizeof(decimal), which
                // is 16. SetPayloadData advances by the same stride, so both methods must change
                // together or every later field will be misread.
                index += (uint)sizeof(decimal);
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_12.FILTER_12_GAIN).CopyTo(payload.Payload, (int)index);
                index += (uint)sizeof(decimal);
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_12.FILTER_12_BW).CopyTo(payload.Payload, (int)index);
                index += (uint)sizeof(decimal);
                payload.Payload[index++] = (byte)(_TIMP014ProcessingFILTER_12.FILTER_12_ENABLE);
                // The nested string payload is copied whole, and the cursor advances by its own
                // length.
                C1Packet.PayloadToByteArray(auxPayload).CopyTo(payload.Payload, (int)index);
                index += auxPayload.Header.PayloadLength;
                BitConverter.GetBytes((uint)_TIMP014ProcessingFILTER_12.ID).CopyTo(payload.Payload, (int)index);
                index += sizeof(uint);
                C1Packet.PayloadToByteArray(auxPayload2).CopyTo(payload.Payload, (int)index);
                index += auxPayload2.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // The payload may be partly filled when false is returned.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Sets the payload data to an SPayload object.
        /// </summary>
        /// <param name="payload">Contains the information that is going to be set to the class object.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // Only packets of type 1024 are read. This is the same type GetPayloadData gives to
            // the payloads it builds.
            if (payload.Header.PayloadType == 1024) 
            {
                try
                {
                    // While this flag is false, the setters raise no events. A single event named
                    // after the record is raised once every field has been assigned.
                    if ( sendNotifications == false ) {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // Every field is assigned through its property setter, so incoming values are
                    // clamped and validated. A value off the step grid leaves the old value in
                    // place without an error.
                    FILTER_12_TYPE = (byte)(payload.Payload[index++]);
                    // Converting a float to decimal keeps at most seven significant digits. The
                    // largest centre frequency on the 0.01 grid, 19999.99, has seven, so values on
                    // the grid come back as sent.
                    FILTER_12_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    FILTER_12_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    FILTER_12_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    FILTER_12_ENABLE = (byte)(payload.Payload[index++]);
                    C1Packet.SPayload auxPayload;
                    // The index is passed by ref, so the nested string read moves the cursor on
                    // for the ID that follows.
                    auxPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FILTER_12_ALL = Encoding.UTF8.GetString(auxPayload.Payload);
                    // A copy keeps its own ID, but the four ID bytes are still skipped below so
                    // that the Label read stays aligned.
                    if ( isCopy == false ) {
                        ID = BitConverter.ToUInt32( payload.Payload, ( int )index );
                    }
                    // This advance runs even when isCopy skips the read. Moving it inside the if
                    // would shift the Label parse by four bytes.
                    index += sizeof(uint);
                    C1Packet.SPayload auxPayload2;
                    auxPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(auxPayload2.Payload);

                    if ( sendNotifications == false ) {
                        _SendNotification = true;
                        OnPropertyChanged( "TIMP014ProcessingFILTER_12" );
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Fields assigned before the failing read keep their new values. Only the
                    // return value reports the failure.
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Obtains a string that contains the complete IXDEZO configuration string corresponding to this 
        /// specific TIMP014 record in ascending parameter order.
        /// </summary>
        /// <param name="configString">Contains the resulting config string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 15 followed by the record ID and a trailing comma, so the
            // overload can append the next field directly.
            string configBeginning = string.Format("{0},{1},", (UInt16)15, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Obtains a string that contains the complete IXDEZO configuration string corresponding to this 
        /// specific TIMP014 record in ascending parameter order.
        /// </summary>
        /// <param name="configString">Contains the resulting config string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub-block 15, the parameter number and the value. For
            // example, with ID 3 the FCY line is "15,3,15,2,1000.000". A decimal keeps its scale,
            // so the default prints with three decimals. Parameter 6 is not written to the config
            // text.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)1, (byte)(FILTER_12_TYPE));
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)2, (decimal)(FILTER_12_FCY));
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)3, (decimal)(FILTER_12_GAIN));
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)4, (decimal)(FILTER_12_BW));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)5, (byte)(FILTER_12_ENABLE));
        }


        /// <summary>
        /// Gets a string that contains the IXDEZO config string for making groups of records.
        /// </summary>
        /// <param name="configString">Contains the resulting config string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config prefix, this has no trailing comma, and it replaces the string
            // instead of appending to it.
            configString = string.Format("{0},{1}", (UInt16)15, ID);
        }

        /// <summary>
        /// Obtains a string that contains the complete IXDEZO macro string corresponding to this 
        /// specific TIMP014 FILTER_12.
        /// </summary>
        /// <param name="macrostring">Contains the resulting macro string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Requests for other sub-blocks and unknown parameter numbers leave macrostring
            // unchanged.
            if (subBlockNumber != 15)
                return;
            switch (parameterNumber)
            {
                // Cases 1 to 6 follow the ParameterNumber metadata of each field.
                case 1: macrostring = string.Format("{0},{1}", prefix, (byte)(FILTER_12_TYPE)); break;
                case 2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)(FILTER_12_FCY)); break;
                case 3: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)(FILTER_12_GAIN)); break;
                case 4: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (decimal)(FILTER_12_BW)); break;
                case 5: macrostring = string.Format("{0},{1}", prefix, (byte)(FILTER_12_ENABLE)); break;
                case 6: macrostring = string.Format("{0},{1}", prefix, (string)(FILTER_12_ALL)); break;
                default: break;
            }
        }

        /// <summary>
        /// Calculates the total payload length for the Command packet of IXDEZO.
        /// </summary>
        /// <param name="payloadLength">Contains the resulting payload length string.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalLength;
            // The total is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label has no entry here and is not
            // part of the command payload.
            totalLength = FILTER_12_TYPE_MaxParameterSize
                          + FILTER_12_FCY_MaxParameterSize
                          + FILTER_12_GAIN_MaxParameterSize
                          + FILTER_12_BW_MaxParameterSize
                          + FILTER_12_ENABLE_MaxParameterSize
                          + FILTER_12_ALL_MaxParameterSize
                          + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>
        /// Builds an IXDEZO Command Payload string with the current record.
        /// </summary>
        /// <param name="payload">Contains the resulting payload string.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field order is TYPE, FCY, GAIN, BW, ENABLE, ALL. It must match
            // SetEPACommandPayload and the ParameterNumber order.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_12_TYPE, FILTER_12_TYPE_MaxParameterSize, FILTER_12_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_12_FCY, FILTER_12_FCY_MaxParameterSize, FILTER_12_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_12_GAIN, FILTER_12_GAIN_MaxParameterSize, FILTER_12_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_12_BW, FILTER_12_BW_MaxParameterSize, FILTER_12_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_12_ENABLE, FILTER_12_ENABLE_MaxParameterSize, FILTER_12_ENABLE.ToString().Length);
            // This string is padded with NUL characters to 3, after the numeric fields.
            payload += FILTER_12_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Extracts the received info from an IXDEZO Command Payload string and loads the current record.
        /// </summary>
        /// <param name="payload">Contains the payload string.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int currentIndex = 0;
            // The fields are read in the same order as GetEPACommandPayload writes them,
            // using the same MaxParameterSize widths, so order and sizes must stay in step.
            // Convert.ToByte throws for values outside 0..255 before the setter can clamp.
            FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, FILTER_12_TYPE_MaxParameterSize));
            FILTER_12_FCY = (decimal)(C1Packet.ConvertStringToNumber(payload, ref currentIndex, FILTER_12_FCY_MaxParameterSize));
            FILTER_12_GAIN = (decimal)(C1Packet.ConvertStringToNumber(payload, ref currentIndex, FILTER_12_GAIN_MaxParameterSize));
            FILTER_12_BW = (decimal)(C1Packet.ConvertStringToNumber(payload, ref currentIndex, FILTER_12_BW_MaxParameterSize));
            FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, FILTER_12_ENABLE_MaxParameterSize));
            // The last field is read as exactly 3 characters, and NUL padding is stripped.
            // String.Substring throws if the payload ends before these 3 characters.
            FILTER_12_ALL = payload.Substring(currentIndex, 3).Trim('\0');
            currentIndex += 3;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Determines if the given value is valid for the FILTER_12_TYPE list item.
        /// </summary>
        /// <returns>true if value is valid, false otherwise.</returns>
        protected bool IsValidFILTER_12_TYPE(byte filter_12_type)
        {
            bool retVal = true;
            // The range matches FILTER_12_TYPE_Min and FILTER_12_TYPE_Max.
            if ( ( ( filter_12_type < 0 ) || ( filter_12_type > 11 ) ) )
            {
                retVal = false;
            }
            else if ( ( filter_12_type % (byte)( 1 ) ) != 0 && filter_12_type != 11 )
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Determines if the given value is valid for the FILTER_12_FCY list item.
        /// </summary>
        /// <returns>true if value is valid, false otherwise.</returns>
        protected bool IsValidFILTER_12_FCY(decimal filter_12_fcy)
        {
            bool retVal = true;
            // The value is scaled by 1000 and rounded to a whole number, so the range and step
            // checks work on integers. For example, 20.00 becomes 20000 and 20000.00 becomes
            // 20000000.
            if ( ( ( Convert.ToInt64( filter_12_fcy * (decimal)( 1000 ) ) ) < Convert.ToInt64( 20000.000m ) ) || ( ( Convert.ToInt64( filter_12_fcy * (decimal)( 1000 ) ) ) > Convert.ToInt64( 20000000.000m ) ) )
            {
                retVal = false;
            }
            else if ( ( ( Convert.ToInt64( filter_12_fcy * (decimal)( 1000 ) ) ) % Convert.ToInt64( 10.000m ) ) != 0 && filter_12_fcy != 20000.000m )
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Determines if the given value is valid for the FILTER_12_GAIN list item.
        /// </summary>
        /// <returns>true if value is valid, false otherwise.</returns>
        protected bool IsValidFILTER_12_GAIN(decimal filter_12_gain)
        {
            bool retVal = true;
            if ( ( ( Convert.ToInt64( filter_12_gain * (decimal)( 1000 ) ) ) < Convert.ToInt64( -15000.000m ) ) || ( ( Convert.ToInt64( filter_12_gain * (decimal)( 1000 ) ) ) > Convert.ToInt64( 15000.000m ) ) )
            {
                retVal = false;
            }
            else if ( ( ( Convert.ToInt64( filter_12_gain * (decimal)( 1000 ) ) ) % Convert.ToInt64( 10.000m ) ) != 0 && filter_12_gain != 15.000m )
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Determines if the given value is valid for the FILTER_12_BW list item.
        /// </summary>
        /// <returns>true if value is valid, false otherwise.</returns>
        protected bool IsValidFILTER_12_BW(decimal filter_12_bw)
        {
            bool retVal = true;
            if ( ( ( Convert.ToInt64( filter_12_bw * (decimal)( 1000 ) ) ) < Convert.ToInt64( 50.000m ) ) || ( ( Convert.ToInt64( filter_12_bw * (decimal)( 1000 ) ) ) > Convert.ToInt64( 5000.000m ) ) )
            {
                retVal = false;
            }
            else if ( ( ( Convert.ToInt64( filter_12_bw * (decimal)( 1000 ) ) ) % Convert.ToInt64( 1.000m ) ) != 0 && filter_12_bw != 5.000m )
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Determines if the given value is valid for the FILTER_12_ENABLE list item.
        /// </summary>
        /// <returns>true if value is valid, false otherwise.</returns>
        protected bool IsValidFILTER_12_ENABLE(byte filter_12_enable)
        {
            bool retVal = true;
            if ( ( ( filter_12_enable < 0 ) || ( filter_12_enable > 2 ) ) )
            {
                retVal = false;
            }
            else if ( ( filter_12_enable % (byte)( 1 ) ) != 0 && filter_12_enable != 2 )
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Determines if the given value is valid for the FILTER_12_ALL list item.
        /// </summary>
        /// <returns>true if value is valid, false otherwise.</returns>
        protected bool IsValidFILTER_12_ALL(string filter_12_all)
        {
            bool retVal = true;
            // Null fails before the length is read, so no exception is raised.
            if ( ( filter_12_all == null ) || ( ( filter_12_all.Length < 0 ) || ( filter_12_all.Length > 3 ) ) )
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Determines if the given value is valid for the ID list item.
        /// </summary>
        /// <returns>true if value is valid, false otherwise.</returns>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if ( ( ( id < 0 ) || ( id > 4294967040 ) ) )
            {
                retVal = false;
            }
            else if ( ( id % (uint)( 1 ) ) != 0 && id != 4294967040 )
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Determines if the given value is valid for the Label list item.
        /// </summary>
        /// <returns>true if value is valid, false otherwise.</returns>
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;
            if ( ( label == null ) || ( ( label.Length < 0 ) || ( label.Length > 255 ) ) )
            {
                retVal = false;
            }
            return retVal;
        }

        #endregion

        #region INotifyPropertyChanged handling

        /// <summary>
        /// Notifies to all registered members that a property has changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method that the properties use to notify a property has changed.
        /// </summary>
        /// <param name="name">Name of the changed property.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are sent only while _SendNotification is true. SetPayloadData clears it to
            // batch changes.
            if ( ( PropertyChanged != null ) && ( _SendNotification == true ) )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

        #endregion

        #region Private attributes

        /// <summary>
        /// Contains the TIMP014ProcessingFILTER_12 record details.
        /// </summary>
        private STIMP014ProcessingFILTER_12 _TIMP014ProcessingFILTER_12;

        /// <summary>
        /// Contains a flag to indicate if PropertyChanged notifications must be sent.
        /// </summary>
        private bool _SendNotification = true;

        #endregion
    }
}
