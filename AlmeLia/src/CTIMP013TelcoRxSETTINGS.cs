/*
 * Holds a block of sixteen settings (nine byte fields, three decimals, three strings and a uint
 * ID) with change notification, and converts it to and from three forms: a binary payload of type
 * 540, comma-delimited config and macro text, and a fixed-width ASCII command payload. Each
 * numeric setter clamps its value to the range in the matching static _Max and _Min properties,
 * then runs the matching IsValid check, and only then writes the private struct and raises
 * PropertyChanged. String setters only check for null and length. The constructors,
 * SetDefaultValues, SetValues and both decoders all assign through these setters, so every way of
 * filling the object clamps and validates the same way. Apart from the struct, the only shared
 * mutable state is _SendNotification, which SetPayloadData can turn off so that many field changes
 * end in a single notification.
 */
namespace AlmeLia
{
    #region Using Directives
    using System; using System.ComponentModel;
    
    #endregion // Using Directives
    
    #region CTIMP013TelcoRxSETTINGS
    /// <summary>
    /// CTIMP013TelcoRxSETTINGS
    /// </summary>
    public class CTIMP013TelcoRxSETTINGS : INotifyPropertyChanged
    {
        #region Structs
        /// <summary>
        /// STIMP013TelcoRxSETTINGS
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.
            InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)] 
        private struct STIMP013TelcoRxSETTINGS // TIMP013TelcoRxSETTINGS
        {
            /// <summary>
            /// Backing store for every property. The getters return these fields directly, and
            /// Equals, IsValid and GetPayloadData read them without going through the properties.
            /// The StructLayout attribute does not decide the binary format: GetPayloadData writes
            /// each field by hand in the order declared here, and SetPayloadData reads them back in
            /// that same order.
            /// </summary>
            public byte SETTINGS_AUTO_ANSWER_RINGS;
            public byte SETTINGS_AUTO_DISCONNECT_MODE;
            public byte SETTINGS_RING_TYPE;
            public byte SETTINGS_ADAPT;
            /// <summary>
            /// The three decimal fields are kept on a 0.5 grid by their validators. In the binary
            /// payload each one is sent as a 4-byte float at the start of a 16-byte slot.
            /// </summary>
            public decimal SETTINGS_HOOK_FLASH_DURATION;
            public decimal SETTINGS_RING_LEVEL;
            public byte SETTINGS_HOOK_ENABLE;
            public decimal SETTINGS_HOOK_LEVEL;
            public byte SETTINGS_RING_CAD_CUST;
            public byte SETTINGS_RING_ON_TIME;
            public byte SETTINGS_RING_OFF_TIME;
            public byte SETTINGS_COUNTRY_CODE;
            /// <summary>
            /// These two strings and Label start as null in a new struct. The constructor sets them
            /// to empty strings before anything else runs.
            /// </summary>
            public string SETTINGS_LAST_DIALED_DIGITS;
            public string SETTINGS_LOCAL_NUMBER;
            /// <summary>
            /// ID goes into the binary payload and forms the prefix of the EPA config strings, but
            /// it has no field in the EPA command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Label travels only in the binary payload. None of the EPA text methods write it or
            /// read it.
            /// </summary>
            public string Label;
        }
        #endregion // Structs
        
        #region Member Data
        /// <summary>
        /// The one copy of the settings data. Because it is a field and not a local, setters that
        /// assign its members change the instance's own data in place.
        /// </summary>
        private STIMP013TelcoRxSETTINGS _TIMP013TelcoRxSETTINGS;
        /// <summary>
        /// While false, OnPropertyChanged drops every event. Only SetPayloadData clears it, and it
        /// sets it back to true on both its normal path and its exception path.
        /// </summary>
        private bool _SendNotification = true;
        #endregion // Member Data
        
        #region Constructor
        /// <summary>
        /// CTIMP013TelcoRxSETTINGS
        /// </summary>
        public CTIMP013TelcoRxSETTINGS()
        {
            //Class initialization
            _TIMP013TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS = string.Empty;
            // Gives the strings a non-null value before SetDefaultValues runs. SetDefaultValues is
            // virtual, so an override in a derived class runs from this constructor before that
            // class's own constructor body, and it could read these fields.
            _TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER = string.Empty;
			_TIMP013TelcoRxSETTINGS.Label = string.Empty;

            //Default to the contructor default values
            SetDefaultValues();
        }
        
        /// <summary>
        /// CTIMP013TelcoRxSETTINGS
        /// </summary>
        /// <param name="timp013telcorxsettings">Settings to copy</param>
        public CTIMP013TelcoRxSETTINGS(CTIMP013TelcoRxSETTINGS timp013telcorxsettings) : this()
        {
            // Use the set method to cause validation to occur (via the property setter).
            SetValues(timp013telcorxsettings);
        }
        
        /// <summary>
        /// ~CTIMP013TelcoRxSETTINGS
        /// </summary>
        ~CTIMP013TelcoRxSETTINGS()
        {
        }
        #endregion // Constructor
        
        #region Properties
        // ***********************************************************
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS
        /// </summary>
        /// <returns>Property Value</returns>
        public byte SETTINGS_AUTO_ANSWER_RINGS
        {
            // Each getter returns the stored value unchanged. Each setter copies its argument into
            // a local, clamps the local, and writes the struct only if validation passes. A
            // rejected value leaves the old one in place and raises no event.
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                byte settings_auto_answer_rings = value; 
                
                // Clamps to the same bound as SETTINGS_AUTO_ANSWER_RINGS_Max. For example,
                // assigning 9 stores 4 and raises the event, rather than being rejected.
                if (settings_auto_answer_rings > 4)
                {
                    settings_auto_answer_rings = System.Convert.ToByte(4);
                }
                if (settings_auto_answer_rings < 0)
                {
                    settings_auto_answer_rings = System.Convert.ToByte(0);
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_AUTO_ANSWER_RINGS(settings_auto_answer_rings))
                {
                    // The struct is written before the event is raised, so a PropertyChanged
                    // handler that reads the property sees the new value. The event fires even
                    // when the new value equals the old one.
                    _TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS = settings_auto_answer_rings;
                    OnPropertyChanged("SETTINGS_AUTO_ANSWER_RINGS");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE
        /// </summary>
        /// <returns>Property Value</returns>
        public byte SETTINGS_AUTO_DISCONNECT_MODE
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                byte settings_auto_disconnect_mode = value; 
                
                // Clamps to 3, which matches SETTINGS_AUTO_DISCONNECT_MODE_Max. A byte such as 200
                // is stored as 3.
                if (settings_auto_disconnect_mode > 3)
                {
                    settings_auto_disconnect_mode = System.Convert.ToByte(3);
                }
                if (settings_auto_disconnect_mode < 0)
                {
                    settings_auto_disconnect_mode = System.Convert.ToByte(0);
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_AUTO_DISCONNECT_MODE(settings_auto_disconnect_mode))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE = settings_auto_disconnect_mode;
                    OnPropertyChanged("SETTINGS_AUTO_DISCONNECT_MODE");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE
        /// </summary>
        /// <returns>Property Value</returns>
        public byte SETTINGS_RING_TYPE
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_RING_TYPE; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                byte settings_ring_type = value; 
                
                // RING_TYPE is limited to 1..3, so 4 or more is stored as 3.
                if (settings_ring_type > 3)
                {
                    settings_ring_type = System.Convert.ToByte(3);
                }
                // RING_TYPE has a lower bound of 1. An incoming 0 is raised to 1 here and stored,
                // rather than being rejected by the validator.
                if (settings_ring_type < 1)
                {
                    settings_ring_type = System.Convert.ToByte(1);
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_RING_TYPE(settings_ring_type))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_TYPE = settings_ring_type;
                    OnPropertyChanged("SETTINGS_RING_TYPE");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_ADAPT
        /// </summary>
        /// <returns>Property Value</returns>
        public byte SETTINGS_ADAPT
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_ADAPT; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                byte settings_adapt = value; 
                
                // ADAPT is limited to 0..2, so for example 5 is stored as 2.
                if (settings_adapt > 2)
                {
                    settings_adapt = System.Convert.ToByte(2);
                }
                if (settings_adapt < 0)
                {
                    settings_adapt = System.Convert.ToByte(0);
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_ADAPT(settings_adapt))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_ADAPT = settings_adapt;
                    OnPropertyChanged("SETTINGS_ADAPT");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION
        /// </summary>
        /// <returns>Property Value</returns>
        public decimal SETTINGS_HOOK_FLASH_DURATION
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                decimal settings_hook_flash_duration = value; 
                
                // Decimal fields are clamped first and then checked for the 0.5 step. For example,
                // 2500 becomes 2000.000 and is stored. A value of 100.25 is already in range but
                // fails the step check, so the old value stays and no event fires.
                if (settings_hook_flash_duration > 2000.000m)
                {
                    settings_hook_flash_duration = 2000.000m;
                }
                // Values below 50, including 0 and negative numbers, are raised to 50.000 and then
                // pass validation.
                if (settings_hook_flash_duration < 50.000m)
                {
                    settings_hook_flash_duration = 50.000m;
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_HOOK_FLASH_DURATION(settings_hook_flash_duration))
                {
                    // The stored decimal keeps the scale the caller gave it, so 1007 and 1007.000
                    // are both stored as given. Equals treats them as the same value, but the text
                    // methods print them differently.
                    _TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION = settings_hook_flash_duration;
                    OnPropertyChanged("SETTINGS_HOOK_FLASH_DURATION");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL
        /// </summary>
        /// <returns>Property Value</returns>
        public decimal SETTINGS_RING_LEVEL
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_RING_LEVEL; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                decimal settings_ring_level = value; 
                
                // Ring level is clamped to -12..12. For example, -20 becomes -12.000 and is
                // stored, 3.5 passes as it is, and 3.25 is rejected by the step check.
                if (settings_ring_level > 12.000m)
                {
                    settings_ring_level = 12.000m;
                }
                if (settings_ring_level < -12.000m)
                {
                    settings_ring_level = -12.000m;
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_RING_LEVEL(settings_ring_level))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_LEVEL = settings_ring_level;
                    OnPropertyChanged("SETTINGS_RING_LEVEL");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE
        /// </summary>
        /// <returns>Property Value</returns>
        public byte SETTINGS_HOOK_ENABLE
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                byte settings_hook_enable = value; 
                
                // HOOK_ENABLE is limited to 0..2, so any larger byte is stored as 2.
                if (settings_hook_enable > 2)
                {
                    settings_hook_enable = System.Convert.ToByte(2);
                }
                if (settings_hook_enable < 0)
                {
                    settings_hook_enable = System.Convert.ToByte(0);
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_HOOK_ENABLE(settings_hook_enable))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE = settings_hook_enable;
                    OnPropertyChanged("SETTINGS_HOOK_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL
        /// </summary>
        /// <returns>Property Value</returns>
        public decimal SETTINGS_HOOK_LEVEL
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                decimal settings_hook_level = value; 
                
                // Hook level uses the same -12..12 range and 0.5 step as ring level. An off-grid
                // value such as -0.75 is therefore ignored after clamping.
                if (settings_hook_level > 12.000m)
                {
                    settings_hook_level = 12.000m;
                }
                if (settings_hook_level < -12.000m)
                {
                    settings_hook_level = -12.000m;
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_HOOK_LEVEL(settings_hook_level))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL = settings_hook_level;
                    OnPropertyChanged("SETTINGS_HOOK_LEVEL");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST
        /// </summary>
        /// <returns>Property Value</returns>
        public byte SETTINGS_RING_CAD_CUST
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                byte settings_ring_cad_cust = value; 
                
                // RING_CAD_CUST is limited to 0..2, so for example 3 is stored as 2.
                if (settings_ring_cad_cust > 2)
                {
                    settings_ring_cad_cust = System.Convert.ToByte(2);
                }
                if (settings_ring_cad_cust < 0)
                {
                    settings_ring_cad_cust = System.Convert.ToByte(0);
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_RING_CAD_CUST(settings_ring_cad_cust))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST = settings_ring_cad_cust;
                    OnPropertyChanged("SETTINGS_RING_CAD_CUST");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME
        /// </summary>
        /// <returns>Property Value</returns>
        public byte SETTINGS_RING_ON_TIME
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_RING_ON_TIME; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                byte settings_ring_on_time = value; 
                
                // RING_ON_TIME is limited to 0..7, so for example 8 is stored as 7.
                if (settings_ring_on_time > 7)
                {
                    settings_ring_on_time = System.Convert.ToByte(7);
                }
                if (settings_ring_on_time < 0)
                {
                    settings_ring_on_time = System.Convert.ToByte(0);
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_RING_ON_TIME(settings_ring_on_time))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_ON_TIME = settings_ring_on_time;
                    OnPropertyChanged("SETTINGS_RING_ON_TIME");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME
        /// </summary>
        /// <returns>Property Value</returns>
        public byte SETTINGS_RING_OFF_TIME
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                byte settings_ring_off_time = value; 
                
                // RING_OFF_TIME is limited to 0..15, so for example 16 is stored as 15.
                if (settings_ring_off_time > 15)
                {
                    settings_ring_off_time = System.Convert.ToByte(15);
                }
                if (settings_ring_off_time < 0)
                {
                    settings_ring_off_time = System.Convert.ToByte(0);
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_RING_OFF_TIME(settings_ring_off_time))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME = settings_ring_off_time;
                    OnPropertyChanged("SETTINGS_RING_OFF_TIME");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE
        /// </summary>
        /// <returns>Property Value</returns>
        public byte SETTINGS_COUNTRY_CODE
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                byte settings_country_code = value; 
                
                // COUNTRY_CODE is limited to 1..12: 13 or more becomes 12, and 0 becomes 1.
                if (settings_country_code > 12)
                {
                    settings_country_code = System.Convert.ToByte(12);
                }
                if (settings_country_code < 1)
                {
                    settings_country_code = System.Convert.ToByte(1);
                }
                
                // Set the value after validation
                if (IsValidSETTINGS_COUNTRY_CODE(settings_country_code))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE = settings_country_code;
                    OnPropertyChanged("SETTINGS_COUNTRY_CODE");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS
        /// </summary>
        /// <returns>Property Value</returns>
        public string SETTINGS_LAST_DIALED_DIGITS
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS; }
            set 
            {
                // String setters do no clamping or trimming. A null value, or a string longer than
                // 45 characters, is ignored: the previous value stays and no event is raised.
                string settings_last_dialed_digits = value; 
                
                // Set the value after validation
                if (IsValidSETTINGS_LAST_DIALED_DIGITS(settings_last_dialed_digits))
                {
                    // The string is stored as given. An empty string is accepted and is also what
                    // the constructor and SetDefaultValues put here.
                    _TIMP013TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS = settings_last_dialed_digits;
                    OnPropertyChanged("SETTINGS_LAST_DIALED_DIGITS");
                }
            }
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER
        /// </summary>
        /// <returns>Property Value</returns>
        public string SETTINGS_LOCAL_NUMBER
        {
            get { return _TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER; }
            set 
            {
                // Uses the same 45-character limit as the last dialed digits. A 46-character value
                // is dropped as a whole, not cut down to 45.
                string settings_local_number = value; 
                
                // Set the value after validation
                if (IsValidSETTINGS_LOCAL_NUMBER(settings_local_number))
                {
                    _TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER = settings_local_number;
                    OnPropertyChanged("SETTINGS_LOCAL_NUMBER");
                }
            }
        }
        
        /// <summary>
        /// ID
        /// </summary>
        /// <returns>Property Value</returns>
        public uint ID
        {
            get { return _TIMP013TelcoRxSETTINGS.ID; }
            set 
            {
                /* Runtime bounding of value is done so the computed values can be
                 * inserted into the interface.
                 */ 
                uint id = value; 
                
                // IDs above 4294967040, which are the top 255 values of uint, are clamped down to
                // it. For example, uint.MaxValue (4294967295) is stored as 4294967040.
                if (id > 4294967040)
                {
                    id = System.Convert.ToUInt32(4294967040);
                }
                if (id < 0)
                {
                    id = System.Convert.ToUInt32(0);
                }
                
                // Set the value after validation
                if (IsValidID(id))
                {
                    _TIMP013TelcoRxSETTINGS.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Label
        /// </summary>
        /// <returns>Property Value</returns>
        public string Label
        {
            get { return _TIMP013TelcoRxSETTINGS.Label; }
            set 
            {
                // A label may have up to 255 characters. A longer or null label is ignored and the
                // previous one is kept.
                string label = value; 
                
                // Set the value after validation
                if (IsValidLabel(label))
                {
                    _TIMP013TelcoRxSETTINGS.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion // Properties
        
        #region Static Properties
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_Max
        /// </summary>
        /// <returns>Max</returns>
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Max
        {
            // Each field has a block of static metadata. _Max and _Min repeat the bounds that the
            // setter clamps to and that the validator checks, so changing a range means editing
            // all three places together.
            get {return 4;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_Min
        /// </summary>
        /// <returns>Min</returns>
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_Default
        /// </summary>
        /// <returns>Default</returns>
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Default
        {
            // _Default matches the value SetDefaultValues assigns to this field.
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Increment
        {
            // _Increment is the step the validator enforces. For byte fields it is 1, so every
            // integer in range passes.
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_AUTO_ANSWER_RINGS_ReadOnly
        {
            // Nothing in this class reads the _ReadOnly values. The setters accept writes whatever
            // these return.
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_AUTO_ANSWER_RINGS_Description
        {
            // _Description is the field name without the SETTINGS_ prefix. No method in this class
            // uses it.
            get {return "AUTO_ANSWER_RINGS";}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_ParameterNumber
        {
            // _ParameterNumber is the same number GetEPAConfigString writes for this field and
            // that GetEPAMacroString switches on; for auto-answer rings it is 1. The numbers run
            // from 1 to 14 across the SETTINGS_ fields in declaration order.
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize
        {
            // _MaxParameterSize is the width passed to ConvertNumberToString and
            // ConvertStringToNumber for this field. It is also one term of the sum in
            // GetEPAPayloadLength.
            get {return 5;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_ANSWER_RINGS_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_PropertyID
        {
            // The _PropertyID values run from 63 to 76 across the fourteen SETTINGS_ fields in
            // declaration order. ID and Label use separate values, and no method in this class
            // reads any of them.
            get {return 63U;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_Max
        /// </summary>
        /// <returns>Max</returns>
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Max
        {
            // Auto-disconnect mode covers 0..3 with default 0 and EPA parameter number 2, matching
            // its setter, its validator and case 2 of GetEPAMacroString.
            get {return 3;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_Min
        /// </summary>
        /// <returns>Min</returns>
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_Default
        /// </summary>
        /// <returns>Default</returns>
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Default
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_AUTO_DISCONNECT_MODE_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_AUTO_DISCONNECT_MODE_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_AUTO_DISCONNECT_MODE_Description
        {
            get {return "AUTO_DISCONNECT_MODE";}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_AUTO_DISCONNECT_MODE_ParameterNumber
        {
            get {return 2;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize
        {
            get {return 5;}
        }
        
        /// <summary>
        /// SETTINGS_AUTO_DISCONNECT_MODE_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_AUTO_DISCONNECT_MODE_PropertyID
        {
            get {return 64U;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_Max
        /// </summary>
        /// <returns>Max</returns>
        public static byte SETTINGS_RING_TYPE_Max
        {
            get {return 3;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_Min
        /// </summary>
        /// <returns>Min</returns>
        public static byte SETTINGS_RING_TYPE_Min
        {
            // RING_TYPE is one of two byte fields whose minimum and default are 1 rather than 0.
            // The other is COUNTRY_CODE, so a zeroed field read from a payload becomes 1 for both.
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_Default
        /// </summary>
        /// <returns>Default</returns>
        public static byte SETTINGS_RING_TYPE_Default
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static byte SETTINGS_RING_TYPE_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_RING_TYPE_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_RING_TYPE_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_RING_TYPE_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_RING_TYPE_Description
        {
            get {return "RING_TYPE";}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_RING_TYPE_ParameterNumber
        {
            get {return 3;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_RING_TYPE_MaxParameterSize
        {
            get {return 5;}
        }
        
        /// <summary>
        /// SETTINGS_RING_TYPE_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_RING_TYPE_PropertyID
        {
            get {return 65U;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_Max
        /// </summary>
        /// <returns>Max</returns>
        public static byte SETTINGS_ADAPT_Max
        {
            // ADAPT, HOOK_ENABLE and RING_CAD_CUST share the same 0..2 range, each with default 0.
            get {return 2;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_Min
        /// </summary>
        /// <returns>Min</returns>
        public static byte SETTINGS_ADAPT_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_Default
        /// </summary>
        /// <returns>Default</returns>
        public static byte SETTINGS_ADAPT_Default
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static byte SETTINGS_ADAPT_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_ADAPT_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_ADAPT_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_ADAPT_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_ADAPT_Description
        {
            get {return "ADAPT";}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_ADAPT_ParameterNumber
        {
            get {return 4;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_ADAPT_MaxParameterSize
        {
            get {return 5;}
        }
        
        /// <summary>
        /// SETTINGS_ADAPT_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_ADAPT_PropertyID
        {
            get {return 66U;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_Max
        /// </summary>
        /// <returns>Max</returns>
        public static decimal SETTINGS_HOOK_FLASH_DURATION_Max
        {
            // Hook flash duration ranges from 50 to 2000, with default 1007.000. The default lies
            // on the 0.5 grid, since 1007000 is a multiple of 500.
            get {return 2000.000m;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_Min
        /// </summary>
        /// <returns>Min</returns>
        public static decimal SETTINGS_HOOK_FLASH_DURATION_Min
        {
            get {return 50.000m;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_Default
        /// </summary>
        /// <returns>Default</returns>
        public static decimal SETTINGS_HOOK_FLASH_DURATION_Default
        {
            get {return 1007.000m;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static decimal SETTINGS_HOOK_FLASH_DURATION_Increment
        {
            // The validator checks this 0.500 increment as 500 after scaling by 1000. Changing it
            // here alone does not change what the setter accepts.
            get {return 0.500m;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_HOOK_FLASH_DURATION_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_HOOK_FLASH_DURATION_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_HOOK_FLASH_DURATION_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_HOOK_FLASH_DURATION_Description
        {
            get {return "HOOK_FLASH_DURATION";}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_HOOK_FLASH_DURATION_ParameterNumber
        {
            get {return 5;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize
        {
            // At 8 this is the largest MaxParameterSize among the decimal fields; ring level and
            // hook level use 7.
            get {return 8;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_FLASH_DURATION_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_HOOK_FLASH_DURATION_PropertyID
        {
            get {return 67U;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_Max
        /// </summary>
        /// <returns>Max</returns>
        public static decimal SETTINGS_RING_LEVEL_Max
        {
            get {return 12.000m;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_Min
        /// </summary>
        /// <returns>Min</returns>
        public static decimal SETTINGS_RING_LEVEL_Min
        {
            // Ring level and hook level are the only fields with a negative minimum. Their setters
            // and validators allow values from -12 to 12.
            get {return -12.000m;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_Default
        /// </summary>
        /// <returns>Default</returns>
        public static decimal SETTINGS_RING_LEVEL_Default
        {
            get {return 0.000m;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static decimal SETTINGS_RING_LEVEL_Increment
        {
            get {return 0.500m;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_RING_LEVEL_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_RING_LEVEL_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_RING_LEVEL_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_RING_LEVEL_Description
        {
            get {return "RING_LEVEL";}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_RING_LEVEL_ParameterNumber
        {
            get {return 6;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_RING_LEVEL_MaxParameterSize
        {
            get {return 7;}
        }
        
        /// <summary>
        /// SETTINGS_RING_LEVEL_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_RING_LEVEL_PropertyID
        {
            get {return 68U;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_Max
        /// </summary>
        /// <returns>Max</returns>
        public static byte SETTINGS_HOOK_ENABLE_Max
        {
            get {return 2;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_Min
        /// </summary>
        /// <returns>Min</returns>
        public static byte SETTINGS_HOOK_ENABLE_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_Default
        /// </summary>
        /// <returns>Default</returns>
        public static byte SETTINGS_HOOK_ENABLE_Default
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static byte SETTINGS_HOOK_ENABLE_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_HOOK_ENABLE_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_HOOK_ENABLE_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_HOOK_ENABLE_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_HOOK_ENABLE_Description
        {
            get {return "HOOK_ENABLE";}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_HOOK_ENABLE_ParameterNumber
        {
            get {return 7;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_HOOK_ENABLE_MaxParameterSize
        {
            // HOOK_ENABLE has a width of 3. Every other byte field uses 5, except COUNTRY_CODE.
            get {return 3;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_ENABLE_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_HOOK_ENABLE_PropertyID
        {
            get {return 69U;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_Max
        /// </summary>
        /// <returns>Max</returns>
        public static decimal SETTINGS_HOOK_LEVEL_Max
        {
            get {return 12.000m;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_Min
        /// </summary>
        /// <returns>Min</returns>
        public static decimal SETTINGS_HOOK_LEVEL_Min
        {
            get {return -12.000m;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_Default
        /// </summary>
        /// <returns>Default</returns>
        public static decimal SETTINGS_HOOK_LEVEL_Default
        {
            get {return 0.000m;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static decimal SETTINGS_HOOK_LEVEL_Increment
        {
            get {return 0.500m;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_HOOK_LEVEL_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_HOOK_LEVEL_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_HOOK_LEVEL_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_HOOK_LEVEL_Description
        {
            get {return "HOOK_LEVEL";}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_HOOK_LEVEL_ParameterNumber
        {
            get {return 8;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_HOOK_LEVEL_MaxParameterSize
        {
            get {return 7;}
        }
        
        /// <summary>
        /// SETTINGS_HOOK_LEVEL_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_HOOK_LEVEL_PropertyID
        {
            get {return 70U;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_Max
        /// </summary>
        /// <returns>Max</returns>
        public static byte SETTINGS_RING_CAD_CUST_Max
        {
            get {return 2;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_Min
        /// </summary>
        /// <returns>Min</returns>
        public static byte SETTINGS_RING_CAD_CUST_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_Default
        /// </summary>
        /// <returns>Default</returns>
        public static byte SETTINGS_RING_CAD_CUST_Default
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static byte SETTINGS_RING_CAD_CUST_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_RING_CAD_CUST_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_RING_CAD_CUST_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_RING_CAD_CUST_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_RING_CAD_CUST_Description
        {
            get {return "RING_CAD_CUST";}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_RING_CAD_CUST_ParameterNumber
        {
            get {return 9;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_RING_CAD_CUST_MaxParameterSize
        {
            get {return 5;}
        }
        
        /// <summary>
        /// SETTINGS_RING_CAD_CUST_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_RING_CAD_CUST_PropertyID
        {
            get {return 71U;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_Max
        /// </summary>
        /// <returns>Max</returns>
        public static byte SETTINGS_RING_ON_TIME_Max
        {
            // Ring on and off times are plain byte counts with steps of 1, limited to 0..7 and
            // 0..15 respectively.
            get {return 7;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_Min
        /// </summary>
        /// <returns>Min</returns>
        public static byte SETTINGS_RING_ON_TIME_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_Default
        /// </summary>
        /// <returns>Default</returns>
        public static byte SETTINGS_RING_ON_TIME_Default
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static byte SETTINGS_RING_ON_TIME_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_RING_ON_TIME_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_RING_ON_TIME_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_RING_ON_TIME_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_RING_ON_TIME_Description
        {
            get {return "RING_ON_TIME";}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_RING_ON_TIME_ParameterNumber
        {
            get {return 10;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_RING_ON_TIME_MaxParameterSize
        {
            get {return 5;}
        }
        
        /// <summary>
        /// SETTINGS_RING_ON_TIME_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_RING_ON_TIME_PropertyID
        {
            get {return 72U;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_Max
        /// </summary>
        /// <returns>Max</returns>
        public static byte SETTINGS_RING_OFF_TIME_Max
        {
            get {return 15;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_Min
        /// </summary>
        /// <returns>Min</returns>
        public static byte SETTINGS_RING_OFF_TIME_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_Default
        /// </summary>
        /// <returns>Default</returns>
        public static byte SETTINGS_RING_OFF_TIME_Default
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static byte SETTINGS_RING_OFF_TIME_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_RING_OFF_TIME_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_RING_OFF_TIME_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_RING_OFF_TIME_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_RING_OFF_TIME_Description
        {
            get {return "RING_OFF_TIME";}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_RING_OFF_TIME_ParameterNumber
        {
            get {return 11;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_RING_OFF_TIME_MaxParameterSize
        {
            get {return 5;}
        }
        
        /// <summary>
        /// SETTINGS_RING_OFF_TIME_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_RING_OFF_TIME_PropertyID
        {
            get {return 73U;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_Max
        /// </summary>
        /// <returns>Max</returns>
        public static byte SETTINGS_COUNTRY_CODE_Max
        {
            get {return 12;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_Min
        /// </summary>
        /// <returns>Min</returns>
        public static byte SETTINGS_COUNTRY_CODE_Min
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_Default
        /// </summary>
        /// <returns>Default</returns>
        public static byte SETTINGS_COUNTRY_CODE_Default
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static byte SETTINGS_COUNTRY_CODE_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_COUNTRY_CODE_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_COUNTRY_CODE_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_COUNTRY_CODE_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_COUNTRY_CODE_Description
        {
            get {return "COUNTRY_CODE";}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_COUNTRY_CODE_ParameterNumber
        {
            get {return 12;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_COUNTRY_CODE_MaxParameterSize
        {
            // COUNTRY_CODE has a width of 45 here, so it adds 45 to the GetEPAPayloadLength total
            // and is the width used to encode and decode it in the command payload.
            get {return 45;}
        }
        
        /// <summary>
        /// SETTINGS_COUNTRY_CODE_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_COUNTRY_CODE_PropertyID
        {
            get {return 74U;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_Max
        /// </summary>
        /// <returns>Max</returns>
        public static uint SETTINGS_LAST_DIALED_DIGITS_Max
        {
            // For the string fields, _Max and _Min are character counts rather than values. The
            // validator allows lengths 0..45, and the EPA command payload pads the string to 45.
            get {return 45;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_Min
        /// </summary>
        /// <returns>Min</returns>
        public static uint SETTINGS_LAST_DIALED_DIGITS_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_Default
        /// </summary>
        /// <returns>Default</returns>
        public static uint SETTINGS_LAST_DIALED_DIGITS_Default
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static uint SETTINGS_LAST_DIALED_DIGITS_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_LAST_DIALED_DIGITS_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_LAST_DIALED_DIGITS_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_LAST_DIALED_DIGITS_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_LAST_DIALED_DIGITS_Description
        {
            get {return "LAST_DIALED_DIGITS";}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_LAST_DIALED_DIGITS_ParameterNumber
        {
            get {return 13;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize
        {
            // 45 is also the PadRight width in GetEPACommandPayload and the Substring length in
            // SetEPACommandPayload for this field.
            get {return 45;}
        }
        
        /// <summary>
        /// SETTINGS_LAST_DIALED_DIGITS_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_LAST_DIALED_DIGITS_PropertyID
        {
            get {return 75U;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_Max
        /// </summary>
        /// <returns>Max</returns>
        public static uint SETTINGS_LOCAL_NUMBER_Max
        {
            get {return 45;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_Min
        /// </summary>
        /// <returns>Min</returns>
        public static uint SETTINGS_LOCAL_NUMBER_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_Default
        /// </summary>
        /// <returns>Default</returns>
        public static uint SETTINGS_LOCAL_NUMBER_Default
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static uint SETTINGS_LOCAL_NUMBER_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte SETTINGS_LOCAL_NUMBER_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool SETTINGS_LOCAL_NUMBER_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint SETTINGS_LOCAL_NUMBER_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string SETTINGS_LOCAL_NUMBER_Description
        {
            get {return "LOCAL_NUMBER";}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint SETTINGS_LOCAL_NUMBER_ParameterNumber
        {
            get {return 14;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint SETTINGS_LOCAL_NUMBER_MaxParameterSize
        {
            // The local number uses the same 45-character width as the last dialed digits in both
            // EPA command methods.
            get {return 45;}
        }
        
        /// <summary>
        /// SETTINGS_LOCAL_NUMBER_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint SETTINGS_LOCAL_NUMBER_PropertyID
        {
            get {return 76U;}
        }
        
        /// <summary>
        /// ID_Max
        /// </summary>
        /// <returns>Max</returns>
        public static uint ID_Max
        {
            // ID_Max is the same cap used by the ID setter and by IsValidID.
            get {return 4294967040;}
        }
        
        /// <summary>
        /// ID_Min
        /// </summary>
        /// <returns>Min</returns>
        public static uint ID_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// ID_Default
        /// </summary>
        /// <returns>Default</returns>
        public static uint ID_Default
        {
            get {return 0;}
        }
        
        /// <summary>
        /// ID_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static uint ID_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// ID_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte ID_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// ID_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool ID_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// ID_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint ID_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// ID_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string ID_Description
        {
            get {return "";}
        }
        
        /// <summary>
        /// ID_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint ID_ParameterNumber
        {
            get {return 0;}
        }
        
        /// <summary>
        /// ID_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint ID_MaxParameterSize
        {
            // ID_MaxParameterSize is 0, so ID adds nothing to GetEPAPayloadLength.
            get {return 0;}
        }
        
        /// <summary>
        /// ID_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint ID_PropertyID
        {
            get {return 1582U;}
        }
        
        /// <summary>
        /// Label_Max
        /// </summary>
        /// <returns>Max</returns>
        public static uint Label_Max
        {
            // IsValidLabel enforces this 255-character limit. Label has no EPA width because none
            // of the EPA methods carry it.
            get {return 255;}
        }
        
        /// <summary>
        /// Label_Min
        /// </summary>
        /// <returns>Min</returns>
        public static uint Label_Min
        {
            get {return 0;}
        }
        
        /// <summary>
        /// Label_Default
        /// </summary>
        /// <returns>Default</returns>
        public static uint Label_Default
        {
            get {return 0;}
        }
        
        /// <summary>
        /// Label_Increment
        /// </summary>
        /// <returns>Increment</returns>
        public static uint Label_Increment
        {
            get {return 1;}
        }
        
        /// <summary>
        /// Label_Precision
        /// </summary>
        /// <returns>Precision</returns>
        public static byte Label_Precision
        {
            get {return 1;}
        }
        
        /// <summary>
        /// Label_ReadOnly
        /// </summary>
        /// <returns>ReadOnly</returns>
        public static bool Label_ReadOnly
        {
            get {return false;}
        }
        
        /// <summary>
        /// Label_ArrayCount
        /// </summary>
        /// <returns>ArrayCount</returns>
        public static uint Label_ArrayCount
        {
            get {return 0;}
        }
        
        /// <summary>
        /// Label_Description
        /// </summary>
        /// <returns>Description</returns>
        public static string Label_Description
        {
            get {return "";}
        }
        
        /// <summary>
        /// Label_ParameterNumber
        /// </summary>
        /// <returns>ParameterNumber</returns>
        public static uint Label_ParameterNumber
        {
            get {return 0;}
        }
        
        /// <summary>
        /// Label_MaxParameterSize
        /// </summary>
        /// <returns>MaxParameterSize</returns>
        public static uint Label_MaxParameterSize
        {
            get {return 0;}
        }
        
        /// <summary>
        /// Label_PropertyID
        /// </summary>
        /// <returns>PropertyID</returns>
        public static uint Label_PropertyID
        {
            get {return 65538U;}
        }
        #endregion // Static Properties
        
        #region Member Functions
        /// <summary>
        /// SetDefaultValues
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //Default to the constructor default values
            SETTINGS_AUTO_ANSWER_RINGS = 0;
            // Each default goes through its property setter, so it is clamped, validated and
            // announced with PropertyChanged like any other write. When this runs from the
            // constructor no handler can be attached yet, so no events are seen.
            SETTINGS_AUTO_DISCONNECT_MODE = 0;
            // RING_TYPE and COUNTRY_CODE default to 1 because 0 is below their minimum. Assigning
            // 0 would be clamped up to 1 anyway.
            SETTINGS_RING_TYPE = 1;
            SETTINGS_ADAPT = 0;
            // 1007.000 times 1000 is 1007000, which is a multiple of 500. It therefore passes
            // IsValidSETTINGS_HOOK_FLASH_DURATION and is stored with a scale of three decimal
            // places.
            SETTINGS_HOOK_FLASH_DURATION = 1007.000m;
            SETTINGS_RING_LEVEL = 0.000m;
            SETTINGS_HOOK_ENABLE = 0;
            SETTINGS_HOOK_LEVEL = 0.000m;
            SETTINGS_RING_CAD_CUST = 0;
            SETTINGS_RING_ON_TIME = 0;
            SETTINGS_RING_OFF_TIME = 0;
            SETTINGS_COUNTRY_CODE = 1;
            // Empty strings pass the 0..45 length check, so these assignments always succeed and
            // raise their events.
            SETTINGS_LAST_DIALED_DIGITS = "";
            SETTINGS_LOCAL_NUMBER = "";
            ID = 0;
			Label = string.Empty;
        }
        
        /// <summary>
        /// SetValues
        /// </summary>
        /// <param name="timp013telcorxsettings">Settings to copy</param>
        public void SetValues(CTIMP013TelcoRxSETTINGS timp013telcorxsettings)
        {
            // Copies through the setters, not the struct, so each value is clamped and validated
            // again, and each property raises its own PropertyChanged event even if the value is
            // unchanged. A null argument throws NullReferenceException here, before any field
            // changes.
            SETTINGS_AUTO_ANSWER_RINGS = timp013telcorxsettings.SETTINGS_AUTO_ANSWER_RINGS;
            SETTINGS_AUTO_DISCONNECT_MODE = timp013telcorxsettings.SETTINGS_AUTO_DISCONNECT_MODE;
            SETTINGS_RING_TYPE = timp013telcorxsettings.SETTINGS_RING_TYPE;
            SETTINGS_ADAPT = timp013telcorxsettings.SETTINGS_ADAPT;
            SETTINGS_HOOK_FLASH_DURATION = timp013telcorxsettings.SETTINGS_HOOK_FLASH_DURATION;
            SETTINGS_RING_LEVEL = timp013telcorxsettings.SETTINGS_RING_LEVEL;
            SETTINGS_HOOK_ENABLE = timp013telcorxsettings.SETTINGS_HOOK_ENABLE;
            SETTINGS_HOOK_LEVEL = timp013telcorxsettings.SETTINGS_HOOK_LEVEL;
            SETTINGS_RING_CAD_CUST = timp013telcorxsettings.SETTINGS_RING_CAD_CUST;
            SETTINGS_RING_ON_TIME = timp013telcorxsettings.SETTINGS_RING_ON_TIME;
            SETTINGS_RING_OFF_TIME = timp013telcorxsettings.SETTINGS_RING_OFF_TIME;
            SETTINGS_COUNTRY_CODE = timp013telcorxsettings.SETTINGS_COUNTRY_CODE;
            SETTINGS_LAST_DIALED_DIGITS = timp013telcorxsettings.SETTINGS_LAST_DIALED_DIGITS;
            SETTINGS_LOCAL_NUMBER = timp013telcorxsettings.SETTINGS_LOCAL_NUMBER;
            // ID is copied as well, so the copy constructor produces an object with the same ID as
            // its source.
            ID = timp013telcorxsettings.ID;
			// Label is copied last. It keeps the source's text because it already passed the same
			// 255-character check.
			Label = timp013telcorxsettings.Label;
        }
        
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="other">Object to compare with</param>
        /// <returns>True if all values are equal</returns>
        public override bool Equals(Object other)
        {
            // Returns false for a null argument or any object that is not this class or a
            // subclass, so the casts below cannot fail.
            if (!(other is CTIMP013TelcoRxSETTINGS)) return false;
            
            // Both structs are compared field by field, without going through the getters. Decimal
            // == compares numeric value, so 1007 equals 1007.000, and string == compares contents
            // ordinally.
            return (_TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_TYPE == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_RING_TYPE &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_ADAPT == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_ADAPT &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_LEVEL == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_RING_LEVEL &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_ON_TIME == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_RING_ON_TIME &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS &&
                    _TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER &&
                    _TIMP013TelcoRxSETTINGS.ID == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.ID &&
                    _TIMP013TelcoRxSETTINGS.Label == ((CTIMP013TelcoRxSETTINGS)other)._TIMP013TelcoRxSETTINGS.Label);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// IsValid
        /// </summary>
        /// <returns>True if valid, False otherwise</returns>
        public virtual bool IsValid()
        {
            return (IsValidSETTINGS_AUTO_ANSWER_RINGS(_TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS) ||
                IsValidSETTINGS_AUTO_DISCONNECT_MODE(_TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE) ||
                IsValidSETTINGS_RING_TYPE(_TIMP013TelcoRxSETTINGS.SETTINGS_RING_TYPE) ||
                IsValidSETTINGS_ADAPT(_TIMP013TelcoRxSETTINGS.SETTINGS_ADAPT) ||
                IsValidSETTINGS_HOOK_FLASH_DURATION(_TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION) ||
                IsValidSETTINGS_RING_LEVEL(_TIMP013TelcoRxSETTINGS.SETTINGS_RING_LEVEL) ||
                IsValidSETTINGS_HOOK_ENABLE(_TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE) ||
                IsValidSETTINGS_HOOK_LEVEL(_TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL) ||
                IsValidSETTINGS_RING_CAD_CUST(_TIMP013TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST) ||
                IsValidSETTINGS_RING_ON_TIME(_TIMP013TelcoRxSETTINGS.SETTINGS_RING_ON_TIME) ||
                IsValidSETTINGS_RING_OFF_TIME(_TIMP013TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME) ||
                IsValidSETTINGS_COUNTRY_CODE(_TIMP013TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE) ||
                IsValidSETTINGS_LAST_DIALED_DIGITS(_TIMP013TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS) ||
                IsValidSETTINGS_LOCAL_NUMBER(_TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER) ||
                IsValidID(_TIMP013TelcoRxSETTINGS.ID) ||
                IsValidLabel(_TIMP013TelcoRxSETTINGS.Label));
        }
        
        /// <summary>
        /// GetPayloadData
        /// </summary>
        /// <param name="payload">Payload Structure to Fill</param>
        /// <returns>True on success, False otherwise</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Starts as true; only the catch below sets it to false.
            bool retVal = true;
            // The out parameter is assigned before the try, so it is always set even if encoding
            // later fails. The 540 passed here is the same number SetPayloadData requires in
            // Header.PayloadType.
            C1Packet.InitPayload(out payload, 540, 2);
            
            // Any exception while building the body is caught below, and the method reports false
            // instead of throwing.
            try
            {
                // Create payloads
                C1Packet.SPayload SETTINGS_LAST_DIALED_DIGITS_Payload = C1Packet.
                    CreateStringPayload(_TIMP013TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS, 0);
                // Each of the three strings is wrapped as its own nested payload first, because
                // the size of each one is needed to size the outer buffer.
                C1Packet.SPayload SETTINGS_LOCAL_NUMBER_Payload = C1Packet.
                    CreateStringPayload(_TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER, 0);
                C1Packet.SPayload Label_Payload = C1Packet.
					CreateStringPayload(_TIMP013TelcoRxSETTINGS.Label, 0);
                
                // Fill payload here
                uint payloadIndex = 0;
                // The fixed part is nine 1-byte fields, three 16-byte slots for the decimals and 4
                // bytes for ID, which totals 61 bytes. The three nested strings add the lengths
                // their headers report, so the buffer holds 61 + L1 + L2 + L3 bytes.
                uint length = 1 + 1 + 1 + 1 + 16 + 16 + 1 + 16 + 1 + 1 + 1 + 1 + 
                    SETTINGS_LAST_DIALED_DIGITS_Payload.Header.PayloadLength + 
                    SETTINGS_LOCAL_NUMBER_Payload.Header.PayloadLength + 
                    4 + Label_Payload.Header.PayloadLength;
                // The array is new, so every byte not written below stays zero. That includes the
                // unused 12 bytes at the end of each decimal slot.
                payload.Payload = new byte[length];
                
                // Each byte field takes one byte at the current index, in struct order.
                // SetPayloadData reads them back in exactly this order, so the two methods have to
                // change together.
                payload.Payload[payloadIndex++] = (byte)_TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS;
                payload.Payload[payloadIndex++] = (byte)_TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE;
                payload.Payload[payloadIndex++] = (byte)_TIMP013TelcoRxSETTINGS.SETTINGS_RING_TYPE;
                payload.Payload[payloadIndex++] = (byte)_TIMP013TelcoRxSETTINGS.SETTINGS_ADAPT;
                // The decimal is narrowed to a 4-byte float, in the machine's byte order, at the
                // start of a 16-byte slot starting at offset 4. Values on the 0.5 grid between
                // -2000 and 2000 are exact in float, so they come back as the same numeric value.
                System.BitConverter.GetBytes((float)_TIMP013TelcoRxSETTINGS.
                    SETTINGS_HOOK_FLASH_DURATION).CopyTo(payload.Payload, (int)payloadIndex);
                // Moves past the whole 16-byte slot, not just the 4 bytes written. The reader
                // skips the same 16.
                payloadIndex += 16;
                // Ring level uses the same float-in-16-byte-slot layout, occupying offsets 20 to
                // 35.
                System.BitConverter.GetBytes(Convert.ToSingle(_TIMP013TelcoRxSETTINGS.
                    SETTINGS_RING_LEVEL)).CopyTo(payload.Payload, (int)payloadIndex);
                payloadIndex += 16;
                // HOOK_ENABLE sits between the ring level and hook level slots, at offset 36. The
                // hook level slot follows, covering offsets 37 to 52.
                payload.Payload[payloadIndex++] = (byte)_TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE;
                System.BitConverter.GetBytes(Convert.ToSingle(_TIMP013TelcoRxSETTINGS.
                    SETTINGS_HOOK_LEVEL)).CopyTo(payload.Payload, (int)payloadIndex);
                payloadIndex += 16;
                // The four remaining byte fields land at offsets 53 through 56.
                payload.Payload[payloadIndex++] = (byte)_TIMP013TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST;
                payload.Payload[payloadIndex++] = (byte)_TIMP013TelcoRxSETTINGS.SETTINGS_RING_ON_TIME;
                payload.Payload[payloadIndex++] = (byte)_TIMP013TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME;
                payload.Payload[payloadIndex++] = (byte)_TIMP013TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE;
                // The nested string payloads start at offset 57. After each one the index moves by
                // the length its header reports, so the next field follows directly.
                C1Packet.PayloadToByteArray(SETTINGS_LAST_DIALED_DIGITS_Payload).CopyTo(payload.
                    Payload, (int)payloadIndex);
                payloadIndex += SETTINGS_LAST_DIALED_DIGITS_Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SETTINGS_LOCAL_NUMBER_Payload).CopyTo(payload.
                    Payload, (int)payloadIndex);
                payloadIndex += SETTINGS_LOCAL_NUMBER_Payload.Header.PayloadLength;
                // ID is written as 4 raw bytes after the two number strings and before the label.
                // Its offset is 57 plus the two string lengths, so it shifts with their contents.
                System.BitConverter.GetBytes(_TIMP013TelcoRxSETTINGS.ID).CopyTo(payload.
                                    Payload, (int)payloadIndex);
                payloadIndex += 4;
				// Label comes last, so its nested payload should end exactly at the end of the
				// buffer sized above.
				C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload,
					(int)payloadIndex);
				payloadIndex += Label_Payload.Header.PayloadLength;

                // Make sure payload header reflects payload data correctly
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // When something fails the caller gets false, and CalculatePayloadLength has not
                // run. The body may be only partly written.
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// SetPayloadData
        /// </summary>
        /// <param name="payload">Payload Structure to Decode</param>
        /// <param name="isCopy">Ignores the field ID when TRUE (used for Push pull Copy functions)</param>
        /// <param name="sendNotifications">Send notification if property is changed (defaults to true)</param>
        /// <returns>True on success, False otherwise</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, 
		    bool sendNotifications = true)
        {
            bool success = true;
            // Payloads of any other type are rejected before any property changes. 540 is the type
            // GetPayloadData creates.
            if (payload.Header.PayloadType == 540)
            {
                // Fields are assigned one at a time through their setters. If decoding throws
                // partway through, the properties set before the failure keep their new values.
                try
                {
                    //set _SendNotification to false to prevent notifications from being sent. The notifications will be sent when all properties are set.
                    if(!sendNotifications)
                        _SendNotification = false;
                    
                    //Converts the payload byte array to SPayload returns Payload as byte array.
                    uint payloadIndex = 0;
                    // Each byte goes through its setter, so an out-of-range byte from the wire is
                    // clamped rather than rejected. For example, 9 for auto-answer rings becomes
                    // 4.
                    SETTINGS_AUTO_ANSWER_RINGS = payload.Payload[payloadIndex++];
                    SETTINGS_AUTO_DISCONNECT_MODE = payload.Payload[payloadIndex++];
                    SETTINGS_RING_TYPE = payload.Payload[payloadIndex++];
                    SETTINGS_ADAPT = payload.Payload[payloadIndex++];
                    // Reads the float from the first 4 bytes of the 16-byte slot. Converting a
                    // float NaN or infinity to decimal throws OverflowException, and the catch
                    // turns that into false.
                    SETTINGS_HOOK_FLASH_DURATION = (decimal)
                        System.BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    // A float that is in range but off the 0.5 grid, such as 3.25, is quietly
                    // ignored by the setter. The old value stays and success is still true.
                    SETTINGS_RING_LEVEL = Convert.ToDecimal(System.BitConverter.
                        ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex += 16;
                    // Offset 36, matching where GetPayloadData wrote HOOK_ENABLE.
                    SETTINGS_HOOK_ENABLE = payload.Payload[payloadIndex++];
                    SETTINGS_HOOK_LEVEL = Convert.ToDecimal(System.BitConverter.
                        ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex += 16;
                    SETTINGS_RING_CAD_CUST = payload.Payload[payloadIndex++];
                    SETTINGS_RING_ON_TIME = payload.Payload[payloadIndex++];
                    SETTINGS_RING_OFF_TIME = payload.Payload[payloadIndex++];
                    SETTINGS_COUNTRY_CODE = payload.Payload[payloadIndex++];
                    // Decodes the nested string payload at the current index. The code relies on
                    // the ref parameter to move payloadIndex past it, since nothing adds to it
                    // afterwards.
                    C1Packet.SPayload SETTINGS_LAST_DIALED_DIGITS_Payload = 
                        C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The bytes are decoded as UTF-8 with no trimming. If the decoded string is
                    // longer than 45 characters, the setter ignores it and keeps the old value.
                    SETTINGS_LAST_DIALED_DIGITS = System.Text.Encoding.UTF8.GetString(SETTINGS_LAST_DIALED_DIGITS_Payload.Payload);
                    C1Packet.SPayload SETTINGS_LOCAL_NUMBER_Payload = 
                        C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    SETTINGS_LOCAL_NUMBER = System.Text.Encoding.UTF8.GetString(SETTINGS_LOCAL_NUMBER_Payload.Payload);
                    // With isCopy true, ID keeps its current value, but the 4 bytes are still
                    // skipped so the label is read from the right position.
                    if (!isCopy)
                    {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;
                    
                    C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.
                        Payload, ref payloadIndex);
                    // If the label is longer than 255 characters after decoding, the setter
                    // rejects it without raising an exception.
                    Label = System.Text.Encoding.UTF8.GetString(Label_Payload.Payload);
                    
                    // Runs only when the caller asked for no per-property events. The flag is
                    // turned back on, and one event for the whole block is raised in their place.
                    if(!sendNotifications){
                        //All properties are set, so sets _SendNotification back to true, and notifies that the data has been changed to the entire CTIMP013TelcoRxSETTINGS class.
                        _SendNotification = true;
                        // This name matches no property, so a handler that filters by property
                        // name has to treat it as a change that may affect any field.
                        OnPropertyChanged("TIMP013TelcoRxSETTINGS");
                    }
                }
                catch
                {
                    // Turns notifications back on so a failed decode does not leave the object
                    // silent. No summary event is raised on this path, even though some properties
                    // may already have changed.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                // A wrong payload type gives false, and no property is touched or announced.
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configString">EPA Config String</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "2,", then the ID, then a comma; for ID 7 it is "2,7,". The 2 is the
            // same sub-block number that every config line and GetEPAMacroString use.
            string prefix = string.Format("{0},{1},", (ushort)2, 
                ID);
            
            // Appends to the caller's string rather than replacing it, so several blocks can be
            // collected in one string.
            GetEPAConfigString(prefix, ref configString);
        }
        
        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configBeginning">Section Header</param>
        /// <param name="configString">EPA Config String</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //Add the data in a comma delimited format
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)1, SETTINGS_AUTO_ANSWER_RINGS);
            // Each line is the header, the sub-block 2, the parameter number and the value, ending
            // in CRLF. With the "2,7," prefix and the default auto-answer value, the first line
            // reads "2,7,2,1,0".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)2, SETTINGS_AUTO_DISCONNECT_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)3, SETTINGS_RING_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)4, SETTINGS_ADAPT);
            // Decimals print with their stored scale in the invariant culture. The default 1007.000
            // prints as "1007.000", while the same duration read from a binary payload prints as
            // "1007".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)5, SETTINGS_HOOK_FLASH_DURATION);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)6, SETTINGS_RING_LEVEL);
            // Byte and string values need no culture argument. Only the three decimals can change
            // with the culture's decimal separator.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)7, SETTINGS_HOOK_ENABLE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)8, SETTINGS_HOOK_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)9, SETTINGS_RING_CAD_CUST);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)10, SETTINGS_RING_ON_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)11, SETTINGS_RING_OFF_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)12, SETTINGS_COUNTRY_CODE);
            // Strings are written as stored, with no quoting. Label gets no line, and ID appears
            // only in the prefix.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)13, SETTINGS_LAST_DIALED_DIGITS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 
                (ushort)2, (ushort)14, SETTINGS_LOCAL_NUMBER);
        }
        
        /// <summary>
        /// GetEPAGroupConfigString
        /// </summary>
        /// <param name="configString">EPA Config String</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString. The result is "2," followed
            // by the ID, for example "2,7".
            configString = string.Format("{0},{1}", (ushort)2, 
                ID);
        }
        
        /// <summary>
        /// GetEPAMacroString
        /// </summary>
        /// <param name="prefix">EPA configuration prefix</param>
        /// <param name="subBlockNumber">EPA Macro Sub Block</param>
        /// <param name="parameterNumber">EPA Macro Parameter</param>
        /// <param name="macrostring">EPA Macro String</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			// Sub-block 2 is the only one handled here. Any other sub-block leaves macrostring
			// unchanged.
			if (subBlockNumber == 2)
			{
				// Parameter numbers 1 to 14 follow the same numbering as GetEPAConfigString. 0, or
				// anything above 14, falls through and leaves macrostring unchanged.
				switch(parameterNumber)
				{
				case 1:
					// The output is the prefix, a comma, then the value. With prefix "P" and 3
					// rings the result is "P,3".
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_AUTO_ANSWER_RINGS);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_AUTO_DISCONNECT_MODE);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_RING_TYPE);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_ADAPT);
					break;
				case 5:
					// The three decimal cases use the invariant culture, so the decimal point is
					// always "." and the stored scale is printed as it is.
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SETTINGS_HOOK_FLASH_DURATION);
					break;
				case 6:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SETTINGS_RING_LEVEL);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_HOOK_ENABLE);
					break;
				case 8:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SETTINGS_HOOK_LEVEL);
					break;
				case 9:
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_RING_CAD_CUST);
					break;
				case 10:
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_RING_ON_TIME);
					break;
				case 11:
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_RING_OFF_TIME);
					break;
				case 12:
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_COUNTRY_CODE);
					break;
				case 13:
					// String values are appended as stored, with no padding. This differs from the
					// NUL-padded 45-character form in the command payload.
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_LAST_DIALED_DIGITS);
					break;
				case 14:
					macrostring = string.Format("{0},{1}", prefix, SETTINGS_LOCAL_NUMBER);
					break;
				}
			}
        }
        
        /// <summary>
        /// GetEPAPayloadLength
        /// </summary>
        /// <param name="payloadLength">Payload Length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds up the fifteen _MaxParameterSize values: 5+5+5+5+8+7+3+7+5+5+5+45+45+45+0 =
            // 195. Label has no term.
            uint payloadLen = SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize + SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize +
                SETTINGS_RING_TYPE_MaxParameterSize + SETTINGS_ADAPT_MaxParameterSize + SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize +
                SETTINGS_RING_LEVEL_MaxParameterSize + SETTINGS_HOOK_ENABLE_MaxParameterSize + SETTINGS_HOOK_LEVEL_MaxParameterSize +
                SETTINGS_RING_CAD_CUST_MaxParameterSize + SETTINGS_RING_ON_TIME_MaxParameterSize + SETTINGS_RING_OFF_TIME_MaxParameterSize +
                SETTINGS_COUNTRY_CODE_MaxParameterSize + SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize + SETTINGS_LOCAL_NUMBER_MaxParameterSize +
                ID_MaxParameterSize;
            // The total is returned as decimal text, which is "195" with the current constants.
            payloadLength = string.Format("{0}", payloadLen);
        }
        
        /* Command List
            Set All
           End Command List */

        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        /// <param name="payload">EPA Command Payload in ascii format</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the numeric fields in parameter order. For each one, ConvertNumberToString
            // gets the value as a decimal, the field's width and the length of its current text
            // form. SetEPACommandPayload reads them back in the same order with the same widths.
            payload += C1Packet.ConvertNumberToString((decimal)SETTINGS_AUTO_ANSWER_RINGS, 
                SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize, SETTINGS_AUTO_ANSWER_RINGS.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)SETTINGS_AUTO_DISCONNECT_MODE, 
                SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize, SETTINGS_AUTO_DISCONNECT_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)SETTINGS_RING_TYPE, 
                SETTINGS_RING_TYPE_MaxParameterSize, SETTINGS_RING_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)SETTINGS_ADAPT, 
                SETTINGS_ADAPT_MaxParameterSize, SETTINGS_ADAPT.ToString().Length);
            // The text length passed for a decimal uses the current culture and includes the
            // stored scale and any minus sign. For example, 1007.000 gives 8 and -3.5 gives 4.
            payload += C1Packet.ConvertNumberToString(SETTINGS_HOOK_FLASH_DURATION, 
                SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize, SETTINGS_HOOK_FLASH_DURATION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SETTINGS_RING_LEVEL, 
                SETTINGS_RING_LEVEL_MaxParameterSize, SETTINGS_RING_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)SETTINGS_HOOK_ENABLE, 
                SETTINGS_HOOK_ENABLE_MaxParameterSize, SETTINGS_HOOK_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SETTINGS_HOOK_LEVEL, 
                SETTINGS_HOOK_LEVEL_MaxParameterSize, SETTINGS_HOOK_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)SETTINGS_RING_CAD_CUST, 
                SETTINGS_RING_CAD_CUST_MaxParameterSize, SETTINGS_RING_CAD_CUST.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)SETTINGS_RING_ON_TIME, 
                SETTINGS_RING_ON_TIME_MaxParameterSize, SETTINGS_RING_ON_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)SETTINGS_RING_OFF_TIME, 
                SETTINGS_RING_OFF_TIME_MaxParameterSize, SETTINGS_RING_OFF_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)SETTINGS_COUNTRY_CODE, 
                SETTINGS_COUNTRY_CODE_MaxParameterSize, SETTINGS_COUNTRY_CODE.ToString().Length);
            // The two strings are padded with NUL characters to their 45-character fields.
            payload += SETTINGS_LAST_DIALED_DIGITS.PadRight(45, '\0');
            // PadRight never shortens a string. The setters cap both strings at 45 characters, so
            // each one adds exactly 45 characters here.
            payload += SETTINGS_LOCAL_NUMBER.PadRight(45, '\0');
        }
        
        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        /// <param name="payload">EPA Payload in ascii format</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // There is no try/catch, so a malformed or short payload throws to the caller.
            // Properties set before the failure keep their new values.
            int payloadIndex = 0;
            // The code relies on ConvertStringToNumber to advance payloadIndex past each field.
            // Convert.ToByte rounds the decimal to the nearest integer and throws
            // OverflowException outside 0..255, and values in that range then go through the
            // clamping setter.
            SETTINGS_AUTO_ANSWER_RINGS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize));
            SETTINGS_AUTO_DISCONNECT_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize));
            SETTINGS_RING_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_RING_TYPE_MaxParameterSize));
            SETTINGS_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_ADAPT_MaxParameterSize));
            // The decimal fields are assigned without conversion. A value off the 0.5 grid is
            // quietly ignored by the setter, and the old value stays.
            SETTINGS_HOOK_FLASH_DURATION = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize);
            SETTINGS_RING_LEVEL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_RING_LEVEL_MaxParameterSize);
            SETTINGS_HOOK_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_HOOK_ENABLE_MaxParameterSize));
            SETTINGS_HOOK_LEVEL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_HOOK_LEVEL_MaxParameterSize);
            SETTINGS_RING_CAD_CUST = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_RING_CAD_CUST_MaxParameterSize));
            SETTINGS_RING_ON_TIME = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_RING_ON_TIME_MaxParameterSize));
            SETTINGS_RING_OFF_TIME = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_RING_OFF_TIME_MaxParameterSize));
            SETTINGS_COUNTRY_CODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
                SETTINGS_COUNTRY_CODE_MaxParameterSize));
            // Each string is taken as the next 45 characters, with NUL padding trimmed from both
            // ends. Substring throws ArgumentOutOfRangeException if fewer than 45 characters
            // remain.
            SETTINGS_LAST_DIALED_DIGITS = payload.Substring(payloadIndex, 45).Trim('\0');
            payloadIndex += 45;
            // The local number follows the last dialed digits directly, so a shorter or longer
            // first field would misalign it.
            SETTINGS_LOCAL_NUMBER = payload.Substring(payloadIndex, 45).Trim('\0');
            payloadIndex += 45;
        }
        #endregion // Member Functions
        
        #region Validation Functions
        // Local validation functions for the setters to call
        
        /// <summary>
        /// IsValidSETTINGS_AUTO_ANSWER_RINGS
        /// Auto Answer Rings
        /// </summary>
        /// <param name="settings_auto_answer_rings">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_AUTO_ANSWER_RINGS(byte settings_auto_answer_rings)
        {
            bool success = true;
            
            // Accepts any byte from 0 to 4. With a step of 1, the second test rejects no integer.
            if (settings_auto_answer_rings < 0 ||
                settings_auto_answer_rings > 4)
            {
                success = false;
            }
            else if ((settings_auto_answer_rings - 0) % 1 != 0 && settings_auto_answer_rings != 4)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_AUTO_DISCONNECT_MODE
        /// Auto-Disconnect Mode
        /// </summary>
        /// <param name="settings_auto_disconnect_mode">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_AUTO_DISCONNECT_MODE(byte settings_auto_disconnect_mode)
        {
            bool success = true;
            
            // Accepts 0 to 3. The setter clamps first, so values coming through the property
            // always pass.
            if (settings_auto_disconnect_mode < 0 ||
                settings_auto_disconnect_mode > 3)
            {
                success = false;
            }
            else if ((settings_auto_disconnect_mode - 0) % 1 != 0 && settings_auto_disconnect_mode != 3)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_RING_TYPE
        /// Ring Type
        /// </summary>
        /// <param name="settings_ring_type">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_RING_TYPE(byte settings_ring_type)
        {
            bool success = true;
            
            // Accepts 1 to 3. The step test subtracts the minimum of 1 first, which makes no
            // difference for a step of 1.
            if (settings_ring_type < 1 ||
                settings_ring_type > 3)
            {
                success = false;
            }
            else if ((settings_ring_type - 1) % 1 != 0 && settings_ring_type != 3)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_ADAPT
        /// Auto-Adapt
        /// </summary>
        /// <param name="settings_adapt">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_ADAPT(byte settings_adapt)
        {
            bool success = true;
            
            // Accepts 0 to 2, the same range used for HOOK_ENABLE and RING_CAD_CUST.
            if (settings_adapt < 0 ||
                settings_adapt > 2)
            {
                success = false;
            }
            else if ((settings_adapt - 0) % 1 != 0 && settings_adapt != 2)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_HOOK_FLASH_DURATION
        /// Hook Flash Duration
        /// </summary>
        /// <param name="settings_hook_flash_duration">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_HOOK_FLASH_DURATION(decimal settings_hook_flash_duration)
        {
            bool success = true;
            
            // Works in thousandths so no fractional comparison is needed. The value times 1000 is
            // converted to Int64, rounding to the nearest integer with ties to even, and then
            // compared with 50000..2000000. For example, 1007.5 gives 1007500, a multiple of 500,
            // and passes; 1007.3 gives 1007300, leaves a remainder of 300 and fails.
            if (Convert.ToInt64(settings_hook_flash_duration * (Decimal)1000) < Convert.ToInt64(50000.000m) ||
                Convert.ToInt64(settings_hook_flash_duration * (Decimal)1000) > Convert.ToInt64(2000000.000m))
            {
                success = false;
            }
            else if (Convert.ToInt64(settings_hook_flash_duration * (Decimal)1000) % Convert.ToInt64(500.000m) != 0 && settings_hook_flash_duration != 2000.000m)
            {
                // The maximum is exempt from the step test, although 2000000 is already a multiple
                // of 500. Anything finer than a thousandth is lost in the rounding, so 1007.0004
                // scales to 1007000 and passes.
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_RING_LEVEL
        /// Ring Level
        /// </summary>
        /// <param name="settings_ring_level">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_RING_LEVEL(decimal settings_ring_level)
        {
            bool success = true;
            
            // Uses the same thousandths scheme with bounds -12000..12000. C# remainder keeps the
            // sign of the dividend, so -3.25 gives -3250 % 500 = -250 and fails, while -3.5 gives
            // -3500 % 500 = 0 and passes.
            if (Convert.ToInt64(settings_ring_level * (Decimal)1000) < Convert.ToInt64(-12000.000m) ||
                Convert.ToInt64(settings_ring_level * (Decimal)1000) > Convert.ToInt64(12000.000m))
            {
                success = false;
            }
            else if (Convert.ToInt64(settings_ring_level * (Decimal)1000) % Convert.ToInt64(500.000m) != 0 && settings_ring_level != 12.000m)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_HOOK_ENABLE
        /// Auto-Hook
        /// </summary>
        /// <param name="settings_hook_enable">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_HOOK_ENABLE(byte settings_hook_enable)
        {
            bool success = true;
            
            if (settings_hook_enable < 0 ||
                settings_hook_enable > 2)
            {
                success = false;
            }
            else if ((settings_hook_enable - 0) % 1 != 0 && settings_hook_enable != 2)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_HOOK_LEVEL
        /// Hook Level
        /// </summary>
        /// <param name="settings_hook_level">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_HOOK_LEVEL(decimal settings_hook_level)
        {
            bool success = true;
            
            // Same scheme as ring level. For example, 11.5 gives 11500, a multiple of 500, and
            // passes; 12 is exempt from the step test as the maximum.
            if (Convert.ToInt64(settings_hook_level * (Decimal)1000) < Convert.ToInt64(-12000.000m) ||
                Convert.ToInt64(settings_hook_level * (Decimal)1000) > Convert.ToInt64(12000.000m))
            {
                success = false;
            }
            else if (Convert.ToInt64(settings_hook_level * (Decimal)1000) % Convert.ToInt64(500.000m) != 0 && settings_hook_level != 12.000m)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_RING_CAD_CUST
        /// Ring Cadence Customization
        /// </summary>
        /// <param name="settings_ring_cad_cust">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_RING_CAD_CUST(byte settings_ring_cad_cust)
        {
            bool success = true;
            
            // Accepts 0 to 2. The setter has already clamped any larger byte to 2, so a call from
            // the setter always passes.
            if (settings_ring_cad_cust < 0 ||
                settings_ring_cad_cust > 2)
            {
                success = false;
            }
            else if ((settings_ring_cad_cust - 0) % 1 != 0 && settings_ring_cad_cust != 2)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_RING_ON_TIME
        /// Ring On Time
        /// </summary>
        /// <param name="settings_ring_on_time">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_RING_ON_TIME(byte settings_ring_on_time)
        {
            bool success = true;
            
            // Accepts 0 to 7. Any integer in range passes because the step is 1.
            if (settings_ring_on_time < 0 ||
                settings_ring_on_time > 7)
            {
                success = false;
            }
            else if ((settings_ring_on_time - 0) % 1 != 0 && settings_ring_on_time != 7)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_RING_OFF_TIME
        /// Ring Off Time
        /// </summary>
        /// <param name="settings_ring_off_time">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_RING_OFF_TIME(byte settings_ring_off_time)
        {
            bool success = true;
            
            // Accepts 0 to 15. Any integer in range passes because the step is 1.
            if (settings_ring_off_time < 0 ||
                settings_ring_off_time > 15)
            {
                success = false;
            }
            else if ((settings_ring_off_time - 0) % 1 != 0 && settings_ring_off_time != 15)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_COUNTRY_CODE
        /// Country Code
        /// </summary>
        /// <param name="settings_country_code">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_COUNTRY_CODE(byte settings_country_code)
        {
            bool success = true;
            
            // Accepts 1 to 12. A 0 would fail here, but the setter raises it to 1 first.
            if (settings_country_code < 1 ||
                settings_country_code > 12)
            {
                success = false;
            }
            else if ((settings_country_code - 1) % 1 != 0 && settings_country_code != 12)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_LAST_DIALED_DIGITS
        /// Last Digits Dialed
        /// </summary>
        /// <param name="settings_last_dialed_digits">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_LAST_DIALED_DIGITS(string settings_last_dialed_digits)
        {
            bool success = true;
            
            // Fails for null or more than 45 characters, and an empty string passes. Length counts
            // UTF-16 code units, so the limit is in characters as .NET counts them, not in encoded
            // bytes.
            if (settings_last_dialed_digits == null ||
                settings_last_dialed_digits.Length < 0 ||
                settings_last_dialed_digits.Length > 45)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidSETTINGS_LOCAL_NUMBER
        /// Phone Number
        /// </summary>
        /// <param name="settings_local_number">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidSETTINGS_LOCAL_NUMBER(string settings_local_number)
        {
            bool success = true;
            
            // Same rule as the last dialed digits: not null and at most 45 UTF-16 code units.
            if (settings_local_number == null ||
                settings_local_number.Length < 0 ||
                settings_local_number.Length > 45)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidID
        /// </summary>
        /// <param name="id">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidID(uint id)
        {
            bool success = true;
            
            // Passes every uint up to and including 4294967040.
            if (id < 0 ||
                id > 4294967040)
            {
                success = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                success = false;
            }
            
            return success;
        }
        
        /// <summary>
        /// IsValidLabel
        /// </summary>
        /// <param name="label">Value to check</param>
        /// <returns>True if valid, False otherwise</returns>
        protected bool IsValidLabel(string label)
        {
            bool success = true;
            
            // Fails for null or more than 255 UTF-16 code units, and an empty label passes.
            if (label == null ||
                label.Length < 0 ||
                label.Length > 255)
            {
                success = false;
            }
            
            return success;
        }
        #endregion // Validation Functions
        
        #region Member Events
        // Function used for OnPropertyChanged notification event.
        public virtual event PropertyChangedEventHandler PropertyChanged; 
        protected virtual void OnPropertyChanged(string name) 
        {
            // Events are dropped when no handler is attached, or while SetPayloadData has
            // notifications turned off. Both the event and this method are virtual, so a derived
            // class can change how notification works.
            if (PropertyChanged != null && _SendNotification)
            {
                // The sender is this instance and the argument carries the property name passed
                // in, or the block name used by SetPayloadData.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // Member Events
    }
    #endregion // CTIMP013TelcoRxSETTINGS
}
