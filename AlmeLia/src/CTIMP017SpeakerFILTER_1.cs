/*
 * Holds one speaker filter block's settings: a type byte, three decimal values, an enable byte, a
 * short string, an ID and a label. It moves them between typed properties, a binary payload and
 * EPA text strings. Numeric setters clamp to their static _Max/_Min, and every setter then runs
 * its IsValid method, writes the private struct and raises PropertyChanged; a value that fails
 * validation is dropped and the old one kept. SetValues, SetPayloadData and SetEPACommandPayload
 * all assign through these setters, so loaded values are clamped and validated the same way. The
 * _SendNotification flag, shared by OnPropertyChanged and SetPayloadData, lets a payload load
 * replace per-field events with one combined event.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;



namespace AlmeLia
{
    /// <summary>
    /// State lives only in the private struct; the static members describe each property's limits,
    /// default and wire metadata.
    /// </summary>
    public class CTIMP017SpeakerFILTER_1 : INotifyPropertyChanged
    {
        #region Development Group Name

        /// <summary>
        /// Backing store for every property; getters, Equals and the serializers read its fields
        /// directly, bypassing the setters.
        /// </summary>
        private CTIMP017SpeakerFILTER_1.STIMP017SpeakerFILTER_1 _TIMP017SpeakerFILTER_1 = new CTIMP017SpeakerFILTER_1.STIMP017SpeakerFILTER_1();
        #endregion
        
        /// <summary>
        /// When false, OnPropertyChanged drops events; SetPayloadData is the only code that clears
        /// it, and it sets it back to true on both success and failure.
        /// </summary>
        private bool _SendNotification = true;
        #region Constructor / Destructor
        public CTIMP017SpeakerFILTER_1()
        {
            // The strings are filled before SetDefaultValues runs, so the fields hold empty
            // strings rather than null from the start; the string setters reject null, so they
            // stay non-null afterwards.
            _TIMP017SpeakerFILTER_1.FILTER_1_ALL = string.Empty;
            _TIMP017SpeakerFILTER_1.Label = string.Empty;
            // No handler can be attached during construction, so the default assignments raise no
            // events.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so every copied
        /// value is clamped and validated again; a null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP017SpeakerFILTER_1(CTIMP017SpeakerFILTER_1 timp017speakerfilter_1) : this() 
        {
            SetValues(timp017speakerfilter_1);
        }

        ~CTIMP017SpeakerFILTER_1()
        {
        }

        #endregion

        #region Development Group Properties

        /// <summary>
        /// Setter pattern shared by the numeric properties: clamp above _Max, then below _Min, then
        /// store and notify only if the IsValid check passes; for example, assigning 200 stores 11.
        /// </summary>
        public byte FILTER_1_TYPE
        {
            get
            {
                return (_TIMP017SpeakerFILTER_1.FILTER_1_TYPE);
            }
            set
            {
                
                byte settingValue = value;
                
                if( settingValue > CTIMP017SpeakerFILTER_1.FILTER_1_TYPE_Max )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.FILTER_1_TYPE_Max;
                }
                
                if( settingValue < CTIMP017SpeakerFILTER_1.FILTER_1_TYPE_Min )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.FILTER_1_TYPE_Min;
                }
                
                if ( IsValidFILTER_1_TYPE( settingValue ) )
                {
                    _TIMP017SpeakerFILTER_1.FILTER_1_TYPE = settingValue;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }
        #region FILTER_1_TYPE
         /// <summary>
         /// _Max and _Min drive the setter clamp and reappear as literals in IsValidFILTER_1_TYPE,
         /// so change both together; ParameterNumber is the EPA parameter code, and
         /// MaxParameterSize is its fixed text width in the EPA command payload.
         /// </summary>
         public static byte FILTER_1_TYPE_Max {get {return(11);}}
        public static byte FILTER_1_TYPE_Min {get {return(0);}}
        public static byte FILTER_1_TYPE_Default {get {return(0);}}
        public static byte FILTER_1_TYPE_Increment {get {return(1);}}
        public static byte FILTER_1_TYPE_Precision {get {return(1);}}
        public static bool FILTER_1_TYPE_ReadOnly {get {return(false);}}
        public static uint FILTER_1_TYPE_ArrayCount {get {return(0);}}
        public static string FILTER_1_TYPE_Description {get {return("TYPE");}}
        public static uint FILTER_1_TYPE_ParameterNumber {get {return(1);}}
        public static uint FILTER_1_TYPE_MaxParameterSize {get {return(3);}}
        public static uint FILTER_1_TYPE_PropertyID {get {return(29);}}
        #endregion

        /// <summary>
        /// Example: assigning 25000 clamps to 20000 and is stored; assigning 1000.005 stays in
        /// range but fails the 0.01 step test in IsValidFILTER_1_FCY, so the old value remains and
        /// no event fires.
        /// </summary>
        public decimal FILTER_1_FCY
        {
            get
            {
                return (_TIMP017SpeakerFILTER_1.FILTER_1_FCY);
            }
            set
            {
                
                decimal settingValue = value;
                
                if( settingValue > CTIMP017SpeakerFILTER_1.FILTER_1_FCY_Max )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.FILTER_1_FCY_Max;
                }
                
                if( settingValue < CTIMP017SpeakerFILTER_1.FILTER_1_FCY_Min )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.FILTER_1_FCY_Min;
                }
                
                if ( IsValidFILTER_1_FCY( settingValue ) )
                {
                    _TIMP017SpeakerFILTER_1.FILTER_1_FCY = settingValue;
                    OnPropertyChanged("FILTER_1_FCY");
                }
            }
        }
        #region FILTER_1_FCY
         /// <summary>
         /// Range 20 to 20000 in steps of 0.01; IsValidFILTER_1_FCY tests the same limits in
         /// thousandths.
         /// </summary>
         public static decimal FILTER_1_FCY_Max {get {return(20000.000M);}}
        public static decimal FILTER_1_FCY_Min {get {return(20.000M);}}
        public static decimal FILTER_1_FCY_Default {get {return(1000.000M);}}
        public static decimal FILTER_1_FCY_Increment {get {return(0.010M);}}
        public static byte FILTER_1_FCY_Precision {get {return(2);}}
        public static bool FILTER_1_FCY_ReadOnly {get {return(false);}}
        public static uint FILTER_1_FCY_ArrayCount {get {return(0);}}
        public static string FILTER_1_FCY_Description {get {return("FCY");}}
        public static uint FILTER_1_FCY_ParameterNumber {get {return(2);}}
        public static uint FILTER_1_FCY_MaxParameterSize {get {return(10);}}
        public static uint FILTER_1_FCY_PropertyID {get {return(30);}}
        #endregion

        /// <summary>
        /// Range -15 to 24 in 0.01 steps: 30 becomes 24 and is stored, while 1.234 is rejected
        /// because 1234 thousandths is not a multiple of 10.
        /// </summary>
        public decimal TIMP017SpeakerFILTER_1_FILTER_1_GAIN
        {
            get
            {
                return (_TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN);
            }
            set
            {
                
                decimal settingValue = value;
                
                if( settingValue > CTIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Max )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Max;
                }
                
                if( settingValue < CTIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Min )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Min;
                }
                
                if ( IsValidTIMP017SpeakerFILTER_1_FILTER_1_GAIN( settingValue ) )
                {
                    _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN = settingValue;
                    OnPropertyChanged("TIMP017SpeakerFILTER_1_FILTER_1_GAIN");
                }
            }
        }
        #region TIMP017SpeakerFILTER_1_FILTER_1_GAIN
         public static decimal TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Max {get {return(24.000M);}}
        public static decimal TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Min {get {return(-15.000M);}}
        public static decimal TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Default {get {return(0.000M);}}
        public static decimal TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Increment {get {return(0.010M);}}
        public static byte TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Precision {get {return(2);}}
        public static bool TIMP017SpeakerFILTER_1_FILTER_1_GAIN_ReadOnly {get {return(false);}}
        public static uint TIMP017SpeakerFILTER_1_FILTER_1_GAIN_ArrayCount {get {return(0);}}
        public static string TIMP017SpeakerFILTER_1_FILTER_1_GAIN_Description {get {return("GAIN");}}
        public static uint TIMP017SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber {get {return(3);}}
        public static uint TIMP017SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize {get {return(7);}}
        public static uint TIMP017SpeakerFILTER_1_FILTER_1_GAIN_PropertyID {get {return(309);}}
        #endregion

        /// <summary>
        /// Range 0.05 to 5; IsValidFILTER_1_BW tests the limits as 50 to 5000 thousandths.
        /// </summary>
        public decimal FILTER_1_BW
        {
            get
            {
                return (_TIMP017SpeakerFILTER_1.FILTER_1_BW);
            }
            set
            {
                
                decimal settingValue = value;
                
                if( settingValue > CTIMP017SpeakerFILTER_1.FILTER_1_BW_Max )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.FILTER_1_BW_Max;
                }
                
                if( settingValue < CTIMP017SpeakerFILTER_1.FILTER_1_BW_Min )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.FILTER_1_BW_Min;
                }
                
                if ( IsValidFILTER_1_BW( settingValue ) )
                {
                    _TIMP017SpeakerFILTER_1.FILTER_1_BW = settingValue;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }
        #region FILTER_1_BW
         public static decimal FILTER_1_BW_Max {get {return(5.000M);}}
        public static decimal FILTER_1_BW_Min {get {return(0.050M);}}
        public static decimal FILTER_1_BW_Default {get {return(0.330M);}}
        public static decimal FILTER_1_BW_Increment {get {return(0.001M);}}
        public static byte FILTER_1_BW_Precision {get {return(2);}}
        public static bool FILTER_1_BW_ReadOnly {get {return(false);}}
        public static uint FILTER_1_BW_ArrayCount {get {return(0);}}
        public static string FILTER_1_BW_Description {get {return("BW");}}
        public static uint FILTER_1_BW_ParameterNumber {get {return(4);}}
        public static uint FILTER_1_BW_MaxParameterSize {get {return(7);}}
        public static uint FILTER_1_BW_PropertyID {get {return(32);}}
        #endregion

        /// <summary>
        /// Accepts 0, 1 or 2; larger values clamp to 2.
        /// </summary>
        public byte FILTER_1_ENABLE
        {
            get
            {
                return (_TIMP017SpeakerFILTER_1.FILTER_1_ENABLE);
            }
            set
            {
                
                byte settingValue = value;
                
                if( settingValue > CTIMP017SpeakerFILTER_1.FILTER_1_ENABLE_Max )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.FILTER_1_ENABLE_Max;
                }
                
                if( settingValue < CTIMP017SpeakerFILTER_1.FILTER_1_ENABLE_Min )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.FILTER_1_ENABLE_Min;
                }
                
                if ( IsValidFILTER_1_ENABLE( settingValue ) )
                {
                    _TIMP017SpeakerFILTER_1.FILTER_1_ENABLE = settingValue;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }
        #region FILTER_1_ENABLE
         public static byte FILTER_1_ENABLE_Max {get {return(2);}}
        public static byte FILTER_1_ENABLE_Min {get {return(0);}}
        public static byte FILTER_1_ENABLE_Default {get {return(0);}}
        public static byte FILTER_1_ENABLE_Increment {get {return(1);}}
        public static byte FILTER_1_ENABLE_Precision {get {return(1);}}
        public static bool FILTER_1_ENABLE_ReadOnly {get {return(false);}}
        public static uint FILTER_1_ENABLE_ArrayCount {get {return(0);}}
        public static string FILTER_1_ENABLE_Description {get {return("ENABLE");}}
        public static uint FILTER_1_ENABLE_ParameterNumber {get {return(5);}}
        public static uint FILTER_1_ENABLE_MaxParameterSize {get {return(6);}}
        public static uint FILTER_1_ENABLE_PropertyID {get {return(33);}}
        #endregion

        /// <summary>
        /// No clamp for strings: null or text longer than 3 characters is rejected and the old text
        /// kept. The 3 matches FILTER_1_ALL_MaxParameterSize, the width GetEPACommandPayload pads
        /// to.
        /// </summary>
        public string FILTER_1_ALL
        {
            get
            {
                return (_TIMP017SpeakerFILTER_1.FILTER_1_ALL);
            }
            set
            {
                string settingValue = value;
                
                if ( IsValidFILTER_1_ALL( settingValue ) )
                {
                    _TIMP017SpeakerFILTER_1.FILTER_1_ALL = settingValue;
                    OnPropertyChanged("FILTER_1_ALL");
                }
            }
        }
        #region FILTER_1_ALL
         /// <summary>
         /// For this string, _Max and _Min act as length bounds, repeated as literals in
         /// IsValidFILTER_1_ALL.
         /// </summary>
         public static uint FILTER_1_ALL_Max {get {return(3);}}
        public static uint FILTER_1_ALL_Min {get {return(0);}}
        public static uint FILTER_1_ALL_Default {get {return(1);}}
        public static uint FILTER_1_ALL_Increment {get {return(1);}}
        public static byte FILTER_1_ALL_Precision {get {return(1);}}
        public static bool FILTER_1_ALL_ReadOnly {get {return(false);}}
        public static uint FILTER_1_ALL_ArrayCount {get {return(0);}}
        public static string FILTER_1_ALL_Description {get {return("ALL");}}
        public static uint FILTER_1_ALL_ParameterNumber {get {return(6);}}
        public static uint FILTER_1_ALL_MaxParameterSize {get {return(3);}}
        public static uint FILTER_1_ALL_PropertyID {get {return(34);}}
        #endregion


        #endregion

        #region General Group Properties

        /// <summary>
        /// Values above ID_Max are clamped onto it rather than rejected.
        /// </summary>
        public uint ID
        {
            get
            {
                return (_TIMP017SpeakerFILTER_1.ID);
            }
            set
            {
                
                uint settingValue = value;
                
                if( settingValue > CTIMP017SpeakerFILTER_1.ID_Max )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.ID_Max;
                }
                
                if( settingValue < CTIMP017SpeakerFILTER_1.ID_Min )
                {
                    settingValue = CTIMP017SpeakerFILTER_1.ID_Min;
                }
                
                if ( IsValidID( settingValue ) )
                {
                    _TIMP017SpeakerFILTER_1.ID = settingValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        #region ID
         public static uint ID_Max {get {return(4294967040);}}
        public static uint ID_Min {get {return(0);}}
        public static uint ID_Default {get {return(0);}}
        public static uint ID_Increment {get {return(1);}}
        public static byte ID_Precision {get {return(1);}}
        public static bool ID_ReadOnly {get {return(false);}}
        public static uint ID_ArrayCount {get {return(0);}}
        public static string ID_Description {get {return("");}}
        /// <summary>
        /// ParameterNumber and MaxParameterSize of 0 mean ID adds nothing to GetEPAPayloadLength;
        /// it travels in the EPA prefix instead.
        /// </summary>
        public static uint ID_ParameterNumber {get {return(0);}}
        public static uint ID_MaxParameterSize {get {return(0);}}
        public static uint ID_PropertyID {get {return(1582);}}
        #endregion

        /// <summary>
        /// Null or text longer than 255 characters is rejected and the old label kept.
        /// </summary>
        public string Label
        {
            get
            {
                return (_TIMP017SpeakerFILTER_1.Label);
            }
            set
            {
                string settingValue = value;
                
                if ( IsValidLabel( settingValue ) )
                {
                    _TIMP017SpeakerFILTER_1.Label = settingValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        #region Label
         public static uint Label_Max {get {return(255);}}
        public static uint Label_Min {get {return(0);}}
        public static uint Label_Default {get {return(0);}}
        public static uint Label_Increment {get {return(1);}}
        public static byte Label_Precision {get {return(1);}}
        public static bool Label_ReadOnly {get {return(false);}}
        public static uint Label_ArrayCount {get {return(0);}}
        public static string Label_Description {get {return("");}}
        public static uint Label_ParameterNumber {get {return(0);}}
        /// <summary>
        /// With width 0, the label is left out of GetEPAPayloadLength, and GetEPACommandPayload
        /// does not write it.
        /// </summary>
        public static uint Label_MaxParameterSize {get {return(0);}}
        public static uint Label_PropertyID {get {return(65538);}}
        #endregion


        #endregion

        #region Group Class Definition
        /// <summary>
        /// Plain value container; the layout attributes only matter if the struct is marshaled, and
        /// the payload code below serializes it field by field instead.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct STIMP017SpeakerFILTER_1
        {
            #region Development Group Structure Properties
            public byte    FILTER_1_TYPE;
            /// <summary>
            /// Decimals keep full precision here; the binary payload narrows them to Single.
            /// </summary>
            public decimal FILTER_1_FCY;
            public decimal TIMP017SpeakerFILTER_1_FILTER_1_GAIN;
            public decimal FILTER_1_BW;
            public byte    FILTER_1_ENABLE;
            public string  FILTER_1_ALL;
            #endregion
        
            #region General Group Structure Properties
            public uint ID;
            public string Label;
            #endregion
        
        
        }
        #endregion
        
        #region Default Values
        /// <summary>
        /// Sets this CTIMP017SpeakerFILTER_1 object to the factory default values
        /// </summary>
        /// <returns>void</returns>
        #region SetDefaultValues
        public virtual void SetDefaultValues()
        {
            // Development Group
            FILTER_1_TYPE = 0;
            // Assigned through the setters, so defaults pass the same validation and raise one
            // event per field if handlers exist. The numeric literals equal the _Default
            // properties but do not read them, so keep both in step.
            FILTER_1_FCY = 1000.000M;
            TIMP017SpeakerFILTER_1_FILTER_1_GAIN = 0.000M;
            FILTER_1_BW = 0.330M;
            FILTER_1_ENABLE = 0;
            FILTER_1_ALL = "";

            // General Group
            ID = 0;
            Label = "";
        }
        #endregion
        #endregion

        #region Copy Values
        #region SetValues
        /// <summary>
        /// Sets all the values of this CTIMP017SpeakerFILTER_1 class based on the argument values
        /// </summary> 
        /// <param name="timp017speakerfilter_1">Values to set this classes' values to</param>
        /// <returns>void</returns>
        public void SetValues(CTIMP017SpeakerFILTER_1 timp017speakerfilter_1)
        {
            // Development Group
            FILTER_1_TYPE = timp017speakerfilter_1.FILTER_1_TYPE;
            // Reads the source through its getters and writes through this object's setters,
            // including ID and Label; each field raises its own event when handlers are attached.
            FILTER_1_FCY = timp017speakerfilter_1.FILTER_1_FCY;
            TIMP017SpeakerFILTER_1_FILTER_1_GAIN = timp017speakerfilter_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN;
            FILTER_1_BW = timp017speakerfilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp017speakerfilter_1.FILTER_1_ENABLE;
            FILTER_1_ALL = timp017speakerfilter_1.FILTER_1_ALL;
            
            // General Group
            ID = timp017speakerfilter_1.ID;
            Label = timp017speakerfilter_1.Label;
        }
        #endregion
        #endregion

        #region Test for Equality
        public override bool Equals(object other)
        {
            bool areEqual = false;
            // Compares backing fields, not references: decimals compare numerically, so 1000.0M
            // equals 1000.000M, strings compare by content, and null or any other type gives
            // false.
            areEqual = (other is CTIMP017SpeakerFILTER_1) && 
                       (_TIMP017SpeakerFILTER_1.FILTER_1_TYPE == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_TYPE) &&
                       (_TIMP017SpeakerFILTER_1.FILTER_1_FCY == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_FCY) &&
                       (_TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN) &&
                       (_TIMP017SpeakerFILTER_1.FILTER_1_BW == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_BW) &&
                       (_TIMP017SpeakerFILTER_1.FILTER_1_ENABLE == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_ENABLE) &&
                       (_TIMP017SpeakerFILTER_1.FILTER_1_ALL == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_ALL) &&
                       (_TIMP017SpeakerFILTER_1.ID == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.ID) &&
                       (_TIMP017SpeakerFILTER_1.Label == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.Label);
            return areEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Validity Test

        #region IsValid
        /// <summary>
        /// Runs the per-field validators on the stored values.
        /// </summary>
        public virtual bool IsValid()
        {
            bool returnVal = IsValidFILTER_1_TYPE( _TIMP017SpeakerFILTER_1.FILTER_1_TYPE ) ||
                             IsValidFILTER_1_FCY( _TIMP017SpeakerFILTER_1.FILTER_1_FCY ) ||
                             IsValidTIMP017SpeakerFILTER_1_FILTER_1_GAIN( _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN ) ||
                             IsValidFILTER_1_BW( _TIMP017SpeakerFILTER_1.FILTER_1_BW ) ||
                             IsValidFILTER_1_ENABLE( _TIMP017SpeakerFILTER_1.FILTER_1_ENABLE ) ||
                             IsValidFILTER_1_ALL( _TIMP017SpeakerFILTER_1.FILTER_1_ALL ) ||
                             IsValidID( _TIMP017SpeakerFILTER_1.ID ) ||
                             IsValidLabel( _TIMP017SpeakerFILTER_1.Label );
        
            return(returnVal);
        }
        #endregion

        #endregion

        #region Payload
        /// <summary>
        /// Layout: TYPE (1 byte); FCY, GAIN and BW each in a 16-byte slot starting with a 4-byte
        /// Single; ENABLE (1 byte); the FILTER_1_ALL string block; ID (4 bytes); the Label string
        /// block. Any exception returns false and leaves the payload partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnVal = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017SpeakerFILTER_1, 2);
        
            try
            {
                // Create the variable length arrays
                C1Packet.SPayload srtFILTER_1_ALL = C1Packet.CreateStringPayload(_TIMP017SpeakerFILTER_1.FILTER_1_ALL, 0);
                C1Packet.SPayload srtLabel = C1Packet.CreateStringPayload(_TIMP017SpeakerFILTER_1.Label, 0);
        
                uint i = 0;
                // 50 is the fixed part before the first string, 1 + 3*16 + 1, and 4 is the ID; for
                // example, string blocks with PayloadLength 5 each give 50 + 5 + 4 + 5 = 64.
                uint len = ((50 + srtFILTER_1_ALL.Header.PayloadLength) + 4) + srtLabel.Header.PayloadLength;
                payload.Payload = new byte[len];
        
                // Copy the Development Group structure members
                payload.Payload[i++] = _TIMP017SpeakerFILTER_1.FILTER_1_TYPE;

                // Only 4 bytes are written; the other 12 bytes of the slot stay zero from the
                // allocation, and i advances the full 16, matching the offsets SetPayloadData
                // reads.
                BitConverter.GetBytes((Single)_TIMP017SpeakerFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, i);
                i += 16;

                BitConverter.GetBytes((Single)_TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN).CopyTo(payload.Payload, i);
                i += 16;

                BitConverter.GetBytes((Single)_TIMP017SpeakerFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, i);
                i += 16;

                payload.Payload[i++] = _TIMP017SpeakerFILTER_1.FILTER_1_ENABLE;

                // Writes the serialized string block and advances by its header's PayloadLength,
                // the same amount counted in len.
                C1Packet.PayloadToByteArray( srtFILTER_1_ALL).CopyTo(payload.Payload, i);
                i += srtFILTER_1_ALL.Header.PayloadLength;

                // Copy the General Group structure members
                BitConverter.GetBytes( _TIMP017SpeakerFILTER_1.ID).CopyTo(payload.Payload, i);
                i += 4;

                C1Packet.PayloadToByteArray( srtLabel).CopyTo(payload.Payload, i);
                i += srtLabel.Header.PayloadLength;

                C1Packet.CalculatePayloadLength( ref payload );
            }
            catch
            {
                returnVal = false;
            }

            return(returnVal);
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnVal = true;

            // Check to see if the payload data is of the same type as what this was made for
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017SpeakerFILTER_1)
            {
                try
                {
                    // With notifications off, each setter still clamps and validates but raises
                    // nothing; one combined event is sent at the end.
                    if(sendNotifications == false)
                        _SendNotification = false;

                    uint pByteOffset = 0;
                    #region Development Group
                    FILTER_1_TYPE = payload.Payload[pByteOffset++];
                    // Reads the Single at the start of the slot and skips the whole 16-byte slot;
                    // the float-to-decimal conversion keeps at most 7 significant digits, and the
                    // setter then clamps and validates the result.
                    FILTER_1_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)pByteOffset);
                    pByteOffset += 16;
                    TIMP017SpeakerFILTER_1_FILTER_1_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)pByteOffset);
                    pByteOffset += 16;
                    FILTER_1_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)pByteOffset);
                    pByteOffset += 16;
                    FILTER_1_ENABLE = payload.Payload[pByteOffset++];
                    // ByteArrayToPayload takes the offset by reference; the ID read that follows
                    // relies on the offset having moved past the string block.
                    C1Packet.SPayload srtFILTER_1_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref pByteOffset);
                    FILTER_1_ALL = System.Text.Encoding.UTF8.GetString(srtFILTER_1_ALL.Payload);
                    #endregion
        
                    #region General Group
                    // A copy keeps this object's ID, but the 4 bytes are skipped in either case so
                    // the Label block is read from the right offset.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)pByteOffset);
                    }
                    pByteOffset += 4;
                    C1Packet.SPayload srtLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref pByteOffset);
                    Label = System.Text.Encoding.UTF8.GetString(srtLabel.Payload);
                    #endregion
        
                    if(sendNotifications == false)
                    {
                        _SendNotification = true;
                        // The combined event carries the block name rather than a property name.
                        OnPropertyChanged("TIMP017SpeakerFILTER_1");
                    }

                }
                catch
                {
                    // Reached when a read runs past the array or a conversion throws; fields
                    // assigned before the failure keep their new values, and the flag is restored
                    // without the combined event.
                    _SendNotification = true;
                    returnVal = false;
                }
            }
            else
                returnVal = false;
        
            return(returnVal);
        }

        #endregion

        #region EPA Protocol








        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," before adding each line; for example, ID 7 and FCY
        /// 1000.000 give the line "2,7,2,2,1000.000".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Determine what the prefix should be
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so a caller can gather several blocks into one string;
            // only parameters 1 to 5 are written. Decimal values use the invariant culture so the
            // separator is always a period.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, 0x0001, FILTER_1_TYPE );
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, 0x0002, FILTER_1_FCY );
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, 0x0003, TIMP017SpeakerFILTER_1_FILTER_1_GAIN );
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, 0x0004, FILTER_1_BW );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, 0x0005, FILTER_1_ENABLE );
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this overwrites configString, and the result has no
            // trailing comma.
            configString = String.Format("{0},{1}", (ushort)2, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 2 is handled; any other sub-block, or a parameter number outside 1 to
            // 6, leaves macrostring unchanged.
            if (subBlockNumber == 0x0002)
            {
                switch( parameterNumber )
                {
                    case (1):
                        macrostring = string.Format( "{0},{1}", prefix, FILTER_1_TYPE);
                        break;
                    case (2):
                        macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_FCY);
                        break;
                    case (3):
                        macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017SpeakerFILTER_1_FILTER_1_GAIN);
                        break;
                    case (4):
                        macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW);
                        break;
                    case (5):
                        macrostring = string.Format( "{0},{1}", prefix, FILTER_1_ENABLE);
                        break;
                    case (6):
                        macrostring = string.Format( "{0},{1}", prefix, FILTER_1_ALL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed text widths, 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result is "36".
            uint epaPayLen = 0;
            epaPayLen += FILTER_1_TYPE_MaxParameterSize;
            epaPayLen += FILTER_1_FCY_MaxParameterSize;
            epaPayLen += TIMP017SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            epaPayLen += FILTER_1_BW_MaxParameterSize;
            epaPayLen += FILTER_1_ENABLE_MaxParameterSize;
            epaPayLen += FILTER_1_ALL_MaxParameterSize;
            epaPayLen += ID_MaxParameterSize;


        payloadLength = string.Format("{0}", epaPayLen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends each field with its MaxParameterSize as the width, in parameter order;
            // SetEPACommandPayload reads them back in the same order.
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_1_FILTER_1_GAIN, TIMP017SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize, TIMP017SpeakerFILTER_1_FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
            // The setter keeps FILTER_1_ALL at 3 characters or fewer, so padding with NUL
            // characters always yields exactly 3.
            payload += FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');
            
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int pByteOffset = 0;
            // Each ConvertStringToNumber call moves pByteOffset forward; Convert.ToByte throws if
            // a parsed value lies outside 0 to 255, before the setter could clamp it.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pByteOffset, FILTER_1_TYPE_MaxParameterSize));
            FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref pByteOffset, FILTER_1_FCY_MaxParameterSize);
            TIMP017SpeakerFILTER_1_FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref pByteOffset, TIMP017SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize);
            FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref pByteOffset, FILTER_1_BW_MaxParameterSize);
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pByteOffset, FILTER_1_ENABLE_MaxParameterSize));
            // new char[1] holds a single NUL, so Trim strips the padding GetEPACommandPayload
            // added; Substring throws if fewer than 3 characters remain.
            FILTER_1_ALL = payload.Substring(pByteOffset, (int)FILTER_1_ALL_MaxParameterSize).Trim(new char[1]);
            pByteOffset += (int)FILTER_1_ALL_MaxParameterSize;
        }

        #endregion

        #region Property Buffer
        #endregion

        #region Property Restrictions
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            bool isValid = true;

            // The bounds repeat FILTER_1_TYPE_Max and _Min as literals.
            if (filter_1_type < 0 || filter_1_type > 11)    // max / min  //*CPP*  no need for cast
            {
                isValid = false;
            }
            if ((filter_1_type % 1) != 0 && (filter_1_type != 11)) // increment  //*CPP*
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
        {
            bool isValid = true;

            // Scales to whole thousandths so the tests use integers: 20 to 20000 becomes 20000 to
            // 20000000, and the 0.01 step becomes a multiple of 10. Convert.ToInt64 rounds to
            // nearest, with ties to even.
            if(Convert.ToInt64(filter_1_fcy * 1000) < (Int64)20000 || Convert.ToInt64(filter_1_fcy * 1000) > (Int64)20000000)    // max / min  //*CPP*
            {
                isValid = false;
            }
            // Example: 1234.56 gives 1234560, a multiple of 10, and passes; 1234.567 gives 1234567
            // and fails.
            if (Convert.ToInt64(filter_1_fcy * 1000) % ((Int64)10) != 0 && filter_1_fcy != (decimal)20000 )    // increment  //*CPP*
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidTIMP017SpeakerFILTER_1_FILTER_1_GAIN(decimal timp017speakerfilter_1_filter_1_gain)
        {
            bool isValid = true;

            // Same scaling: -15 to 24 becomes -15000 to 24000. C# remainder keeps the sign, so
            // -2505 % 10 is -5, still nonzero, and off-step negatives fail while -2.5 (-2500)
            // passes.
            if(Convert.ToInt64(timp017speakerfilter_1_filter_1_gain * 1000) < (Int64)(-15000) || Convert.ToInt64(timp017speakerfilter_1_filter_1_gain * 1000) > (Int64)24000)    // max / min  //*CPP*
            {
                isValid = false;
            }
            if (Convert.ToInt64(timp017speakerfilter_1_filter_1_gain * 1000) % ((Int64)10) != 0 && timp017speakerfilter_1_filter_1_gain != (decimal)24 )    // increment  //*CPP*
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
        {
            bool isValid = true;

            // 0.05 to 5 becomes 50 to 5000 thousandths; for example, 0.04 gives 40 and fails.
            if(Convert.ToInt64(filter_1_bw * 1000) < (Int64)50 || Convert.ToInt64(filter_1_bw * 1000) > (Int64)5000)    // max / min  //*CPP*
            {
                isValid = false;
            }
            if (Convert.ToInt64(filter_1_bw * 1000) % ((Int64)1) != 0 && filter_1_bw != (decimal)5 )    // increment  //*CPP*
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool isValid = true;

            if (filter_1_enable < 0 || filter_1_enable > 2)    // max / min  //*CPP*  no need for cast
            {
                isValid = false;
            }
            if ((filter_1_enable % 1) != 0 && (filter_1_enable != 2)) // increment  //*CPP*
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidFILTER_1_ALL(string filter_1_all)
        {
            bool isValid = true;

            // Rejects null and anything longer than 3 characters; the empty string passes.
            if (filter_1_all == null || filter_1_all.Length < 0 || filter_1_all.Length > 3)    // max / min  //*CPP*
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)    // max / min  //*CPP*  no need for cast
            {
                isValid = false;
            }
            if ((id % 1) != 0 && (id != 4294967040)) // increment  //*CPP*
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Rejects null and anything longer than 255 characters; the empty string passes.
            if (label == null || label.Length < 0 || label.Length > 255)    // max / min  //*CPP*
            {
                isValid = false;
            }

            return (isValid);
        }
        #endregion





        #region Function Blocks

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when a handler is attached and _SendNotification is true.
            if(PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs( name ));
        }
        #endregion
    }
}
