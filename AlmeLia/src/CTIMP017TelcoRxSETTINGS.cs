/*
 * Holds sixteen telephony receive settings in a private struct and exposes each through a property
 * whose setter clamps numbers to fixed bounds, checks step or length rules, stores the value and
 * raises PropertyChanged. Static properties give each setting its limits, default, step, text
 * label, parameter number, field width and property id, and the setters, validators and EPA text
 * code read them. Values move in and out in two forms: a binary payload of type 549 built and
 * parsed with C1Packet, and EPA text strings keyed by sub-block 2 and parameters 1 to 14.
 * SetValues, SetPayloadData and SetEPACommandPayload all assign through the setters, so a number
 * outside its bounds is pulled to the nearest bound and a value that fails validation leaves the
 * old one in place.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// +++ AlmeLia +++

#pragma warning disable 0169,1591

namespace AlmeLia
{
    /// <summary>
    /// Change notifications use each property's own name. After a silent binary load, one
    /// notification with the aggregate name TIMP017TelcoRxSETTINGS stands in for all of them.
    /// </summary>
    public class CTIMP017TelcoRxSETTINGS : INotifyPropertyChanged
    {
        /// <summary>
        /// All setting values live in this one value-type field. Because it is a field and not a
        /// property, the setters can assign its members in place. GetPayloadData, Equals and
        /// IsValid read the members directly and skip the getters.
        /// </summary>
        private STIMP017TelcoRxSETTINGS _TIMP017TelcoRxSETTINGS;
        /// <summary>
        /// Gate checked by OnPropertyChanged. It starts true. Only SetPayloadData turns it off, and
        /// that method sets it back to true both on success and in its catch block.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// Builds an instance holding the default settings. The struct starts zeroed, so its three
        /// string members would be null until they are assigned.
        /// </summary>
        public CTIMP017TelcoRxSETTINGS()
        {
            // These direct assignments make the three string members non-null before any other
            // code runs. SetDefaultValues then assigns empty strings again through the setters.
            this._TIMP017TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS = System.String.Empty;
            this._TIMP017TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER = System.String.Empty;
            this._TIMP017TelcoRxSETTINGS.Label = System.String.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body. Each assignment inside it goes through a setter and may raise
            // PropertyChanged.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor. this() loads the defaults first, then every value is copied over them.
        /// A null argument throws NullReferenceException when SetValues reads its first property.
        /// </summary>
        public CTIMP017TelcoRxSETTINGS(CTIMP017TelcoRxSETTINGS timp017telcorxsettings) : this()
        {
            // Unlike SetPayloadData with isCopy set, this copy also takes the source's ID. Each
            // copied value passes through the setter again.
            this.SetValues(timp017telcorxsettings);
        }
        ~CTIMP017TelcoRxSETTINGS()
        {
        }
        /// <summary>
        /// Backing storage for every setting. The layout attribute only matters if the struct is
        /// marshaled. Within this class its members are read and written by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017TelcoRxSETTINGS
        {
            public byte SETTINGS_AUTO_ANSWER_RINGS;
            public byte SETTINGS_AUTO_DISCONNECT_MODE;
            public byte SETTINGS_RING_TYPE;
            public byte SETTINGS_ADAPT;
            /// <summary>
            /// Held as decimal here, but the binary payload carries this value and the other two
            /// decimals as 4-byte floats.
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
            /// The setters keep both number strings to at most 45 characters. GetEPACommandPayload
            /// depends on this when it pads them to exactly 45.
            /// </summary>
            public string SETTINGS_LAST_DIALED_DIGITS;
            public string SETTINGS_LOCAL_NUMBER;
            /// <summary>
            /// Written to the binary payload as 4 bytes in the machine's byte order. It is also the
            /// second field of the EPA config prefix.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Up to 255 characters. It is carried in the binary payload but not in any EPA string.
            /// </summary>
            public string Label;
        }
        /// <summary>
        /// Range 0 to 4, step 1. Example: assigning 9 clamps to 4, which is valid, so 4 is stored
        /// and the change is notified.
        /// </summary>
        public byte SETTINGS_AUTO_ANSWER_RINGS
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS;
            }
            set
            {
                byte settings_auto_answer_rings = value;
                // Clamping comes before validation, so an out-of-range number is never rejected.
                // It is pulled to the nearest bound instead.
                if (settings_auto_answer_rings > SETTINGS_AUTO_ANSWER_RINGS_Max) settings_auto_answer_rings = SETTINGS_AUTO_ANSWER_RINGS_Max;
                if (settings_auto_answer_rings < SETTINGS_AUTO_ANSWER_RINGS_Min) settings_auto_answer_rings = SETTINGS_AUTO_ANSWER_RINGS_Min;
                // For this byte the step is 1 and the value is already clamped, so this check
                // passes for every input. The same holds for the other byte settings. Only the
                // decimal, string and ID checks can turn a value away.
                if (IsValidSETTINGS_AUTO_ANSWER_RINGS(settings_auto_answer_rings) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS = settings_auto_answer_rings;
                    // No old-versus-new comparison is made. Assigning the current value again
                    // still raises PropertyChanged.
                    OnPropertyChanged("SETTINGS_AUTO_ANSWER_RINGS");
                }
            }
        }
        /// <summary>
        /// Range 0 to 3, step 1. Example: 200 clamps to 3 and is stored.
        /// </summary>
        public byte SETTINGS_AUTO_DISCONNECT_MODE
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE;
            }
            set
            {
                byte settings_auto_disconnect_mode = value;
                if (settings_auto_disconnect_mode > SETTINGS_AUTO_DISCONNECT_MODE_Max) settings_auto_disconnect_mode = SETTINGS_AUTO_DISCONNECT_MODE_Max;
                if (settings_auto_disconnect_mode < SETTINGS_AUTO_DISCONNECT_MODE_Min) settings_auto_disconnect_mode = SETTINGS_AUTO_DISCONNECT_MODE_Min;
                if (IsValidSETTINGS_AUTO_DISCONNECT_MODE(settings_auto_disconnect_mode) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE = settings_auto_disconnect_mode;
                    OnPropertyChanged("SETTINGS_AUTO_DISCONNECT_MODE");
                }
            }
        }
        /// <summary>
        /// Range 1 to 3. Example: 0 clamps up to 1. Country code is the only other byte setting
        /// whose floor is above zero.
        /// </summary>
        public byte SETTINGS_RING_TYPE
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE;
            }
            set
            {
                byte settings_ring_type = value;
                if (settings_ring_type > SETTINGS_RING_TYPE_Max) settings_ring_type = SETTINGS_RING_TYPE_Max;
                if (settings_ring_type < SETTINGS_RING_TYPE_Min) settings_ring_type = SETTINGS_RING_TYPE_Min;
                if (IsValidSETTINGS_RING_TYPE(settings_ring_type) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE = settings_ring_type;
                    OnPropertyChanged("SETTINGS_RING_TYPE");
                }
            }
        }
        /// <summary>
        /// Range 0 to 2, step 1. Example: 5 clamps to 2.
        /// </summary>
        public byte SETTINGS_ADAPT
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_ADAPT;
            }
            set
            {
                byte settings_adapt = value;
                if (settings_adapt > SETTINGS_ADAPT_Max) settings_adapt = SETTINGS_ADAPT_Max;
                if (settings_adapt < SETTINGS_ADAPT_Min) settings_adapt = SETTINGS_ADAPT_Min;
                if (IsValidSETTINGS_ADAPT(settings_adapt) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_ADAPT = settings_adapt;
                    OnPropertyChanged("SETTINGS_ADAPT");
                }
            }
        }
        /// <summary>
        /// Range 50 to 2000 in steps of 0.5. Example: 2500 clamps to 2000 and 10 clamps to 50, and
        /// both are stored. 60.2 is in range but off the 0.5 grid, so it is silently ignored: the
        /// old value stays and no notification is raised.
        /// </summary>
        public decimal SETTINGS_HOOK_FLASH_DURATION
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION;
            }
            set
            {
                decimal settings_hook_flash_duration = value;
                if (settings_hook_flash_duration > SETTINGS_HOOK_FLASH_DURATION_Max) settings_hook_flash_duration = SETTINGS_HOOK_FLASH_DURATION_Max;
                if (settings_hook_flash_duration < SETTINGS_HOOK_FLASH_DURATION_Min) settings_hook_flash_duration = SETTINGS_HOOK_FLASH_DURATION_Min;
                // Unlike the byte settings, this check can fail after clamping, because of the 0.5
                // step. A failure is silent; the caller gets no error.
                if (IsValidSETTINGS_HOOK_FLASH_DURATION(settings_hook_flash_duration) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION = settings_hook_flash_duration;
                    OnPropertyChanged("SETTINGS_HOOK_FLASH_DURATION");
                }
            }
        }
        /// <summary>
        /// Range -12 to 12 in steps of 0.5. Example: -20 clamps to -12. -3.5 is stored, while -3.25
        /// is rejected and the old value kept.
        /// </summary>
        public decimal SETTINGS_RING_LEVEL
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL;
            }
            set
            {
                decimal settings_ring_level = value;
                if (settings_ring_level > SETTINGS_RING_LEVEL_Max) settings_ring_level = SETTINGS_RING_LEVEL_Max;
                if (settings_ring_level < SETTINGS_RING_LEVEL_Min) settings_ring_level = SETTINGS_RING_LEVEL_Min;
                if (IsValidSETTINGS_RING_LEVEL(settings_ring_level) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL = settings_ring_level;
                    OnPropertyChanged("SETTINGS_RING_LEVEL");
                }
            }
        }
        /// <summary>
        /// Range 0 to 2, step 1. Example: 3 clamps to 2.
        /// </summary>
        public byte SETTINGS_HOOK_ENABLE
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE;
            }
            set
            {
                byte settings_hook_enable = value;
                if (settings_hook_enable > SETTINGS_HOOK_ENABLE_Max) settings_hook_enable = SETTINGS_HOOK_ENABLE_Max;
                if (settings_hook_enable < SETTINGS_HOOK_ENABLE_Min) settings_hook_enable = SETTINGS_HOOK_ENABLE_Min;
                if (IsValidSETTINGS_HOOK_ENABLE(settings_hook_enable) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE = settings_hook_enable;
                    OnPropertyChanged("SETTINGS_HOOK_ENABLE");
                }
            }
        }
        /// <summary>
        /// Same rules as the ring level: -12 to 12 in steps of 0.5. Example: 11.75 is rejected
        /// because 11750 leaves a remainder of 250 when divided by 500.
        /// </summary>
        public decimal SETTINGS_HOOK_LEVEL
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL;
            }
            set
            {
                decimal settings_hook_level = value;
                if (settings_hook_level > SETTINGS_HOOK_LEVEL_Max) settings_hook_level = SETTINGS_HOOK_LEVEL_Max;
                if (settings_hook_level < SETTINGS_HOOK_LEVEL_Min) settings_hook_level = SETTINGS_HOOK_LEVEL_Min;
                if (IsValidSETTINGS_HOOK_LEVEL(settings_hook_level) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL = settings_hook_level;
                    OnPropertyChanged("SETTINGS_HOOK_LEVEL");
                }
            }
        }
        /// <summary>
        /// Range 0 to 2, step 1.
        /// </summary>
        public byte SETTINGS_RING_CAD_CUST
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST;
            }
            set
            {
                byte settings_ring_cad_cust = value;
                if (settings_ring_cad_cust > SETTINGS_RING_CAD_CUST_Max) settings_ring_cad_cust = SETTINGS_RING_CAD_CUST_Max;
                if (settings_ring_cad_cust < SETTINGS_RING_CAD_CUST_Min) settings_ring_cad_cust = SETTINGS_RING_CAD_CUST_Min;
                if (IsValidSETTINGS_RING_CAD_CUST(settings_ring_cad_cust) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST = settings_ring_cad_cust;
                    OnPropertyChanged("SETTINGS_RING_CAD_CUST");
                }
            }
        }
        /// <summary>
        /// Range 0 to 7, step 1. Example: 10 clamps to 7.
        /// </summary>
        public byte SETTINGS_RING_ON_TIME
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME;
            }
            set
            {
                byte settings_ring_on_time = value;
                if (settings_ring_on_time > SETTINGS_RING_ON_TIME_Max) settings_ring_on_time = SETTINGS_RING_ON_TIME_Max;
                if (settings_ring_on_time < SETTINGS_RING_ON_TIME_Min) settings_ring_on_time = SETTINGS_RING_ON_TIME_Min;
                if (IsValidSETTINGS_RING_ON_TIME(settings_ring_on_time) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME = settings_ring_on_time;
                    OnPropertyChanged("SETTINGS_RING_ON_TIME");
                }
            }
        }
        /// <summary>
        /// Range 0 to 15, step 1. Example: 16 clamps to 15.
        /// </summary>
        public byte SETTINGS_RING_OFF_TIME
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME;
            }
            set
            {
                byte settings_ring_off_time = value;
                if (settings_ring_off_time > SETTINGS_RING_OFF_TIME_Max) settings_ring_off_time = SETTINGS_RING_OFF_TIME_Max;
                if (settings_ring_off_time < SETTINGS_RING_OFF_TIME_Min) settings_ring_off_time = SETTINGS_RING_OFF_TIME_Min;
                if (IsValidSETTINGS_RING_OFF_TIME(settings_ring_off_time) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME = settings_ring_off_time;
                    OnPropertyChanged("SETTINGS_RING_OFF_TIME");
                }
            }
        }
        /// <summary>
        /// Range 1 to 12, step 1. Example: 0 clamps to 1 and 13 clamps to 12.
        /// </summary>
        public byte SETTINGS_COUNTRY_CODE
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE;
            }
            set
            {
                byte settings_country_code = value;
                if (settings_country_code > SETTINGS_COUNTRY_CODE_Max) settings_country_code = SETTINGS_COUNTRY_CODE_Max;
                if (settings_country_code < SETTINGS_COUNTRY_CODE_Min) settings_country_code = SETTINGS_COUNTRY_CODE_Min;
                if (IsValidSETTINGS_COUNTRY_CODE(settings_country_code) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE = settings_country_code;
                    OnPropertyChanged("SETTINGS_COUNTRY_CODE");
                }
            }
        }
        /// <summary>
        /// Strings are not clamped or truncated. A null value or one longer than 45 characters is
        /// ignored and the old text stays. An empty string is accepted.
        /// </summary>
        public string SETTINGS_LAST_DIALED_DIGITS
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS;
            }
            set
            {
                string settings_last_dialed_digits = value;
                if (IsValidSETTINGS_LAST_DIALED_DIGITS(settings_last_dialed_digits) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS = settings_last_dialed_digits;
                    OnPropertyChanged("SETTINGS_LAST_DIALED_DIGITS");
                }
            }
        }
        /// <summary>
        /// Same rule as the last dialed digits: null or more than 45 characters leaves the current
        /// value unchanged.
        /// </summary>
        public string SETTINGS_LOCAL_NUMBER
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER;
            }
            set
            {
                string settings_local_number = value;
                if (IsValidSETTINGS_LOCAL_NUMBER(settings_local_number) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER = settings_local_number;
                    OnPropertyChanged("SETTINGS_LOCAL_NUMBER");
                }
            }
        }
        /// <summary>
        /// Range 0 to ID_Max. Example: uint.MaxValue clamps down to 0xFFFFFF00. With step 1, every
        /// clamped value then passes validation.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.ID;
            }
            set
            {
                uint id = value;
                if (id > ID_Max) id = ID_Max;
                if (id < ID_Min) id = ID_Min;
                if (IsValidID(id) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Accepts any non-null string of up to 255 characters. Longer or null values are ignored
        /// without notice.
        /// </summary>
        public string Label
        {
            get
            {
                return this._TIMP017TelcoRxSETTINGS.Label;
            }
            set
            {
                string label = value;
                if (IsValidLabel(label) == true)
                {
                    this._TIMP017TelcoRxSETTINGS.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Each setting has the same set of static descriptors: Max, Min, Default, Increment,
        /// Precision, ReadOnly, ArrayCount, Description, ParameterNumber, MaxParameterSize and
        /// PropertyID. The setters and validators read Max, Min and Increment. The EPA methods read
        /// ParameterNumber and MaxParameterSize.
        /// </summary>
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Max
        {
            get
            {
                return (byte)4;
            }
        }
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Min
        {
            get
            {
                return (byte)0;
            }
        }
        /// <summary>
        /// Matches the literal 0 in SetDefaultValues. SetDefaultValues uses literals rather than
        /// these Default properties, so a change here must be repeated there.
        /// </summary>
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Default
        {
            get
            {
                return (byte)0;
            }
        }
        /// <summary>
        /// The validator uses this as the step. Validity means the value divides evenly by it,
        /// unless the value equals Max.
        /// </summary>
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_AUTO_ANSWER_RINGS_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_AUTO_ANSWER_RINGS_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Every ArrayCount in this class is 0.
        /// </summary>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_AUTO_ANSWER_RINGS_Description
        {
            get
            {
                return "AUTO_ANSWER_RINGS";
            }
        }
        /// <summary>
        /// Parameter 1 of sub-block 2. It matches the parameter number written by
        /// GetEPAConfigString and case 1 in GetEPAMacroString.
        /// </summary>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_ParameterNumber
        {
            get
            {
                return (uint)1;
            }
        }
        /// <summary>
        /// GetEPACommandPayload and SetEPACommandPayload use this as the field width for this
        /// value. GetEPAPayloadLength adds it to the total.
        /// </summary>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize
        {
            get
            {
                return (uint)5;
            }
        }
        public static uint SETTINGS_AUTO_ANSWER_RINGS_PropertyID
        {
            get
            {
                return (uint)63;
            }
        }
        /// <summary>
        /// Upper clamp and validation bound for the disconnect mode.
        /// </summary>
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Max
        {
            get
            {
                return (byte)3;
            }
        }
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Min
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Default
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_AUTO_DISCONNECT_MODE_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_AUTO_DISCONNECT_MODE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_AUTO_DISCONNECT_MODE_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_AUTO_DISCONNECT_MODE_Description
        {
            get
            {
                return "AUTO_DISCONNECT_MODE";
            }
        }
        /// <summary>
        /// Parameter 2 in both the EPA config lines and the macro switch.
        /// </summary>
        public static uint SETTINGS_AUTO_DISCONNECT_MODE_ParameterNumber
        {
            get
            {
                return (uint)2;
            }
        }
        public static uint SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize
        {
            get
            {
                return (uint)5;
            }
        }
        public static uint SETTINGS_AUTO_DISCONNECT_MODE_PropertyID
        {
            get
            {
                return (uint)64;
            }
        }
        public static byte SETTINGS_RING_TYPE_Max
        {
            get
            {
                return (byte)3;
            }
        }
        /// <summary>
        /// A floor of 1. The setter raises 0 to 1, and the validator counts steps from this floor.
        /// </summary>
        public static byte SETTINGS_RING_TYPE_Min
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_RING_TYPE_Default
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_RING_TYPE_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_RING_TYPE_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_RING_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_RING_TYPE_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_RING_TYPE_Description
        {
            get
            {
                return "RING_TYPE";
            }
        }
        /// <summary>
        /// Parameter 3 in both EPA string forms.
        /// </summary>
        public static uint SETTINGS_RING_TYPE_ParameterNumber
        {
            get
            {
                return (uint)3;
            }
        }
        public static uint SETTINGS_RING_TYPE_MaxParameterSize
        {
            get
            {
                return (uint)5;
            }
        }
        public static uint SETTINGS_RING_TYPE_PropertyID
        {
            get
            {
                return (uint)65;
            }
        }
        /// <summary>
        /// Upper bound 2 for the adapt setting.
        /// </summary>
        public static byte SETTINGS_ADAPT_Max
        {
            get
            {
                return (byte)2;
            }
        }
        public static byte SETTINGS_ADAPT_Min
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_ADAPT_Default
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_ADAPT_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_ADAPT_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_ADAPT_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_ADAPT_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_ADAPT_Description
        {
            get
            {
                return "ADAPT";
            }
        }
        /// <summary>
        /// Parameter 4 in both EPA string forms.
        /// </summary>
        public static uint SETTINGS_ADAPT_ParameterNumber
        {
            get
            {
                return (uint)4;
            }
        }
        public static uint SETTINGS_ADAPT_MaxParameterSize
        {
            get
            {
                return (uint)5;
            }
        }
        public static uint SETTINGS_ADAPT_PropertyID
        {
            get
            {
                return (uint)66;
            }
        }
        /// <summary>
        /// The decimal validators multiply bounds and values by 1000 and compare them as Int64.
        /// This bound becomes 2000000 and Min becomes 50000.
        /// </summary>
        public static decimal SETTINGS_HOOK_FLASH_DURATION_Max
        {
            get
            {
                return 2000.000M;
            }
        }
        public static decimal SETTINGS_HOOK_FLASH_DURATION_Min
        {
            get
            {
                return 50.000M;
            }
        }
        /// <summary>
        /// Matches the literal 1007.000M in SetDefaultValues. It lies on the 0.5 grid, since
        /// 1007000 divides evenly by 500.
        /// </summary>
        public static decimal SETTINGS_HOOK_FLASH_DURATION_Default
        {
            get
            {
                return 1007.000M;
            }
        }
        /// <summary>
        /// Scaled by 1000 to a step of 500 in IsValidSETTINGS_HOOK_FLASH_DURATION.
        /// </summary>
        public static decimal SETTINGS_HOOK_FLASH_DURATION_Increment
        {
            get
            {
                return 0.500M;
            }
        }
        public static byte SETTINGS_HOOK_FLASH_DURATION_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_HOOK_FLASH_DURATION_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_HOOK_FLASH_DURATION_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_HOOK_FLASH_DURATION_Description
        {
            get
            {
                return "HOOK_FLASH_DURATION";
            }
        }
        /// <summary>
        /// Parameter 5. In the EPA text this decimal is formatted with the invariant culture.
        /// </summary>
        public static uint SETTINGS_HOOK_FLASH_DURATION_ParameterNumber
        {
            get
            {
                return (uint)5;
            }
        }
        /// <summary>
        /// Width 8. The default text "1007.000" is exactly 8 characters long.
        /// </summary>
        public static uint SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize
        {
            get
            {
                return (uint)8;
            }
        }
        public static uint SETTINGS_HOOK_FLASH_DURATION_PropertyID
        {
            get
            {
                return (uint)67;
            }
        }
        /// <summary>
        /// Scaled in validation to 12000, with Min scaled to -12000.
        /// </summary>
        public static decimal SETTINGS_RING_LEVEL_Max
        {
            get
            {
                return 12.000M;
            }
        }
        public static decimal SETTINGS_RING_LEVEL_Min
        {
            get
            {
                return -12.000M;
            }
        }
        public static decimal SETTINGS_RING_LEVEL_Default
        {
            get
            {
                return 0.000M;
            }
        }
        /// <summary>
        /// Scaled to 500 in validation. Negative values are checked against it too; C# remainders
        /// keep the sign, so a negative off-grid value still gives a non-zero remainder.
        /// </summary>
        public static decimal SETTINGS_RING_LEVEL_Increment
        {
            get
            {
                return 0.500M;
            }
        }
        public static byte SETTINGS_RING_LEVEL_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_RING_LEVEL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_RING_LEVEL_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_RING_LEVEL_Description
        {
            get
            {
                return "RING_LEVEL";
            }
        }
        public static uint SETTINGS_RING_LEVEL_ParameterNumber
        {
            get
            {
                return (uint)6;
            }
        }
        /// <summary>
        /// Width 7. "-12.000" is exactly 7 characters long.
        /// </summary>
        public static uint SETTINGS_RING_LEVEL_MaxParameterSize
        {
            get
            {
                return (uint)7;
            }
        }
        public static uint SETTINGS_RING_LEVEL_PropertyID
        {
            get
            {
                return (uint)68;
            }
        }
        /// <summary>
        /// Upper bound 2 for the hook enable setting.
        /// </summary>
        public static byte SETTINGS_HOOK_ENABLE_Max
        {
            get
            {
                return (byte)2;
            }
        }
        public static byte SETTINGS_HOOK_ENABLE_Min
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_HOOK_ENABLE_Default
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_HOOK_ENABLE_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_HOOK_ENABLE_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_HOOK_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_HOOK_ENABLE_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_HOOK_ENABLE_Description
        {
            get
            {
                return "HOOK_ENABLE";
            }
        }
        public static uint SETTINGS_HOOK_ENABLE_ParameterNumber
        {
            get
            {
                return (uint)7;
            }
        }
        /// <summary>
        /// Width 3, smaller than the width of 5 used by the other byte settings.
        /// </summary>
        public static uint SETTINGS_HOOK_ENABLE_MaxParameterSize
        {
            get
            {
                return (uint)3;
            }
        }
        public static uint SETTINGS_HOOK_ENABLE_PropertyID
        {
            get
            {
                return (uint)69;
            }
        }
        /// <summary>
        /// Same bounds as the ring level, scaled to plus and minus 12000 in validation.
        /// </summary>
        public static decimal SETTINGS_HOOK_LEVEL_Max
        {
            get
            {
                return 12.000M;
            }
        }
        public static decimal SETTINGS_HOOK_LEVEL_Min
        {
            get
            {
                return -12.000M;
            }
        }
        public static decimal SETTINGS_HOOK_LEVEL_Default
        {
            get
            {
                return 0.000M;
            }
        }
        public static decimal SETTINGS_HOOK_LEVEL_Increment
        {
            get
            {
                return 0.500M;
            }
        }
        public static byte SETTINGS_HOOK_LEVEL_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_HOOK_LEVEL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_HOOK_LEVEL_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_HOOK_LEVEL_Description
        {
            get
            {
                return "HOOK_LEVEL";
            }
        }
        public static uint SETTINGS_HOOK_LEVEL_ParameterNumber
        {
            get
            {
                return (uint)8;
            }
        }
        /// <summary>
        /// Width 7, the same as the ring level.
        /// </summary>
        public static uint SETTINGS_HOOK_LEVEL_MaxParameterSize
        {
            get
            {
                return (uint)7;
            }
        }
        public static uint SETTINGS_HOOK_LEVEL_PropertyID
        {
            get
            {
                return (uint)70;
            }
        }
        /// <summary>
        /// Upper bound 2 for RING_CAD_CUST.
        /// </summary>
        public static byte SETTINGS_RING_CAD_CUST_Max
        {
            get
            {
                return (byte)2;
            }
        }
        public static byte SETTINGS_RING_CAD_CUST_Min
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_RING_CAD_CUST_Default
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_RING_CAD_CUST_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_RING_CAD_CUST_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_RING_CAD_CUST_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_RING_CAD_CUST_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_RING_CAD_CUST_Description
        {
            get
            {
                return "RING_CAD_CUST";
            }
        }
        public static uint SETTINGS_RING_CAD_CUST_ParameterNumber
        {
            get
            {
                return (uint)9;
            }
        }
        public static uint SETTINGS_RING_CAD_CUST_MaxParameterSize
        {
            get
            {
                return (uint)5;
            }
        }
        public static uint SETTINGS_RING_CAD_CUST_PropertyID
        {
            get
            {
                return (uint)71;
            }
        }
        /// <summary>
        /// Upper bound 7 for the ring on time.
        /// </summary>
        public static byte SETTINGS_RING_ON_TIME_Max
        {
            get
            {
                return (byte)7;
            }
        }
        public static byte SETTINGS_RING_ON_TIME_Min
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_RING_ON_TIME_Default
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_RING_ON_TIME_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_RING_ON_TIME_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_RING_ON_TIME_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_RING_ON_TIME_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_RING_ON_TIME_Description
        {
            get
            {
                return "RING_ON_TIME";
            }
        }
        public static uint SETTINGS_RING_ON_TIME_ParameterNumber
        {
            get
            {
                return (uint)10;
            }
        }
        public static uint SETTINGS_RING_ON_TIME_MaxParameterSize
        {
            get
            {
                return (uint)5;
            }
        }
        public static uint SETTINGS_RING_ON_TIME_PropertyID
        {
            get
            {
                return (uint)72;
            }
        }
        /// <summary>
        /// Upper bound 15 for the ring off time.
        /// </summary>
        public static byte SETTINGS_RING_OFF_TIME_Max
        {
            get
            {
                return (byte)15;
            }
        }
        public static byte SETTINGS_RING_OFF_TIME_Min
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_RING_OFF_TIME_Default
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte SETTINGS_RING_OFF_TIME_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_RING_OFF_TIME_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_RING_OFF_TIME_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_RING_OFF_TIME_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_RING_OFF_TIME_Description
        {
            get
            {
                return "RING_OFF_TIME";
            }
        }
        public static uint SETTINGS_RING_OFF_TIME_ParameterNumber
        {
            get
            {
                return (uint)11;
            }
        }
        public static uint SETTINGS_RING_OFF_TIME_MaxParameterSize
        {
            get
            {
                return (uint)5;
            }
        }
        public static uint SETTINGS_RING_OFF_TIME_PropertyID
        {
            get
            {
                return (uint)73;
            }
        }
        /// <summary>
        /// Upper bound 12. Min is 1, and the validator counts steps from Min.
        /// </summary>
        public static byte SETTINGS_COUNTRY_CODE_Max
        {
            get
            {
                return (byte)12;
            }
        }
        public static byte SETTINGS_COUNTRY_CODE_Min
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_COUNTRY_CODE_Default
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_COUNTRY_CODE_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte SETTINGS_COUNTRY_CODE_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_COUNTRY_CODE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_COUNTRY_CODE_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_COUNTRY_CODE_Description
        {
            get
            {
                return "COUNTRY_CODE";
            }
        }
        public static uint SETTINGS_COUNTRY_CODE_ParameterNumber
        {
            get
            {
                return (uint)12;
            }
        }
        /// <summary>
        /// Width 45. The country code field therefore takes 45 characters in the command payload
        /// and adds 45 to the total from GetEPAPayloadLength.
        /// </summary>
        public static uint SETTINGS_COUNTRY_CODE_MaxParameterSize
        {
            get
            {
                return (uint)45;
            }
        }
        public static uint SETTINGS_COUNTRY_CODE_PropertyID
        {
            get
            {
                return (uint)74;
            }
        }
        /// <summary>
        /// For the string settings, Max and Min are length limits. The validators compare them with
        /// string.Length, and 45 is also the fixed pad width used by the EPA command payload.
        /// </summary>
        public static uint SETTINGS_LAST_DIALED_DIGITS_Max
        {
            get
            {
                return (uint)45;
            }
        }
        public static uint SETTINGS_LAST_DIALED_DIGITS_Min
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint SETTINGS_LAST_DIALED_DIGITS_Default
        {
            get
            {
                return (uint)1;
            }
        }
        public static uint SETTINGS_LAST_DIALED_DIGITS_Increment
        {
            get
            {
                return (uint)1;
            }
        }
        public static byte SETTINGS_LAST_DIALED_DIGITS_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_LAST_DIALED_DIGITS_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_LAST_DIALED_DIGITS_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_LAST_DIALED_DIGITS_Description
        {
            get
            {
                return "LAST_DIALED_DIGITS";
            }
        }
        public static uint SETTINGS_LAST_DIALED_DIGITS_ParameterNumber
        {
            get
            {
                return (uint)13;
            }
        }
        /// <summary>
        /// Width 45. It matches the literal 45 in the PadRight and Substring calls for this string.
        /// </summary>
        public static uint SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize
        {
            get
            {
                return (uint)45;
            }
        }
        public static uint SETTINGS_LAST_DIALED_DIGITS_PropertyID
        {
            get
            {
                return (uint)75;
            }
        }
        /// <summary>
        /// Length limit of 45 characters for the local number.
        /// </summary>
        public static uint SETTINGS_LOCAL_NUMBER_Max
        {
            get
            {
                return (uint)45;
            }
        }
        public static uint SETTINGS_LOCAL_NUMBER_Min
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint SETTINGS_LOCAL_NUMBER_Default
        {
            get
            {
                return (uint)1;
            }
        }
        public static uint SETTINGS_LOCAL_NUMBER_Increment
        {
            get
            {
                return (uint)1;
            }
        }
        public static byte SETTINGS_LOCAL_NUMBER_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool SETTINGS_LOCAL_NUMBER_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SETTINGS_LOCAL_NUMBER_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string SETTINGS_LOCAL_NUMBER_Description
        {
            get
            {
                return "LOCAL_NUMBER";
            }
        }
        public static uint SETTINGS_LOCAL_NUMBER_ParameterNumber
        {
            get
            {
                return (uint)14;
            }
        }
        /// <summary>
        /// Width 45, the same width used for the other number string.
        /// </summary>
        public static uint SETTINGS_LOCAL_NUMBER_MaxParameterSize
        {
            get
            {
                return (uint)45;
            }
        }
        public static uint SETTINGS_LOCAL_NUMBER_PropertyID
        {
            get
            {
                return (uint)76;
            }
        }
        /// <summary>
        /// Upper clamp for the ID. Values above it are pulled down to it.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return (uint)0xFFFFFF00;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return (uint)1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return (uint)0;
            }
        }
        /// <summary>
        /// Zero, so the ID adds nothing to the EPA payload length.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return (uint)1582;
            }
        }
        /// <summary>
        /// Length limit of 255 characters for the label, checked in IsValidLabel.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return (uint)255;
            }
        }
        public static uint Label_Min
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint Label_Default
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint Label_Increment
        {
            get
            {
                return (uint)1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Label_ArrayCount
        {
            get
            {
                return (uint)0;
            }
        }
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }
        public static uint Label_ParameterNumber
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint Label_MaxParameterSize
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint Label_PropertyID
        {
            get
            {
                return (uint)65538;
            }
        }
        /// <summary>
        /// Resets every setting through its setter, in declaration order. With handlers attached
        /// and the gate open, each assignment raises PropertyChanged, even when the value does not
        /// change.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Literal defaults. They must be kept in step with the matching _Default properties,
            // because nothing links the two.
            this.SETTINGS_AUTO_ANSWER_RINGS = 0;
            this.SETTINGS_AUTO_DISCONNECT_MODE = 0;
            this.SETTINGS_RING_TYPE = 1;
            this.SETTINGS_ADAPT = 0;
            this.SETTINGS_HOOK_FLASH_DURATION = 1007.000M;
            this.SETTINGS_RING_LEVEL = 0.000M;
            this.SETTINGS_HOOK_ENABLE = 0;
            this.SETTINGS_HOOK_LEVEL = 0.000M;
            this.SETTINGS_RING_CAD_CUST = 0;
            this.SETTINGS_RING_ON_TIME = 0;
            this.SETTINGS_RING_OFF_TIME = 0;
            this.SETTINGS_COUNTRY_CODE = 1;
            this.SETTINGS_LAST_DIALED_DIGITS = "";
            this.SETTINGS_LOCAL_NUMBER = "";
            this.ID = 0;
            this.Label = "";
        }
        /// <summary>
        /// Copies every setting, including ID and Label, from the source through its public getters
        /// and setters. The source must not be null.
        /// </summary>
        public void SetValues(CTIMP017TelcoRxSETTINGS timp017telcorxsettings)
        {
            this.SETTINGS_AUTO_ANSWER_RINGS = timp017telcorxsettings.SETTINGS_AUTO_ANSWER_RINGS;
            this.SETTINGS_AUTO_DISCONNECT_MODE = timp017telcorxsettings.SETTINGS_AUTO_DISCONNECT_MODE;
            this.SETTINGS_RING_TYPE = timp017telcorxsettings.SETTINGS_RING_TYPE;
            this.SETTINGS_ADAPT = timp017telcorxsettings.SETTINGS_ADAPT;
            this.SETTINGS_HOOK_FLASH_DURATION = timp017telcorxsettings.SETTINGS_HOOK_FLASH_DURATION;
            this.SETTINGS_RING_LEVEL = timp017telcorxsettings.SETTINGS_RING_LEVEL;
            this.SETTINGS_HOOK_ENABLE = timp017telcorxsettings.SETTINGS_HOOK_ENABLE;
            this.SETTINGS_HOOK_LEVEL = timp017telcorxsettings.SETTINGS_HOOK_LEVEL;
            this.SETTINGS_RING_CAD_CUST = timp017telcorxsettings.SETTINGS_RING_CAD_CUST;
            this.SETTINGS_RING_ON_TIME = timp017telcorxsettings.SETTINGS_RING_ON_TIME;
            this.SETTINGS_RING_OFF_TIME = timp017telcorxsettings.SETTINGS_RING_OFF_TIME;
            this.SETTINGS_COUNTRY_CODE = timp017telcorxsettings.SETTINGS_COUNTRY_CODE;
            this.SETTINGS_LAST_DIALED_DIGITS = timp017telcorxsettings.SETTINGS_LAST_DIALED_DIGITS;
            this.SETTINGS_LOCAL_NUMBER = timp017telcorxsettings.SETTINGS_LOCAL_NUMBER;
            this.ID = timp017telcorxsettings.ID;
            this.Label = timp017telcorxsettings.Label;
        }
        /// <summary>
        /// Value equality over all sixteen struct members, including ID and Label. Decimals compare
        /// by value, so 1007.000 equals 1007. Strings compare by content through the string ==
        /// operator. Any object that is not this class compares unequal.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            return (other is CTIMP017TelcoRxSETTINGS &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_ADAPT == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_ADAPT &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS &&
                this._TIMP017TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER &&
                this._TIMP017TelcoRxSETTINGS.ID == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.ID &&
                this._TIMP017TelcoRxSETTINGS.Label == ((CTIMP017TelcoRxSETTINGS)other)._TIMP017TelcoRxSETTINGS.Label);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (this.IsValidSETTINGS_AUTO_ANSWER_RINGS(this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS) ||
                this.IsValidSETTINGS_AUTO_DISCONNECT_MODE(this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE) ||
                this.IsValidSETTINGS_RING_TYPE(this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE) ||
                this.IsValidSETTINGS_ADAPT(this._TIMP017TelcoRxSETTINGS.SETTINGS_ADAPT) ||
                this.IsValidSETTINGS_HOOK_FLASH_DURATION(this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION) ||
                this.IsValidSETTINGS_RING_LEVEL(this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL) ||
                this.IsValidSETTINGS_HOOK_ENABLE(this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE) ||
                this.IsValidSETTINGS_HOOK_LEVEL(this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL) ||
                this.IsValidSETTINGS_RING_CAD_CUST(this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST) ||
                this.IsValidSETTINGS_RING_ON_TIME(this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME) ||
                this.IsValidSETTINGS_RING_OFF_TIME(this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME) ||
                this.IsValidSETTINGS_COUNTRY_CODE(this._TIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE) ||
                this.IsValidSETTINGS_LAST_DIALED_DIGITS( this._TIMP017TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS) ||
                this.IsValidSETTINGS_LOCAL_NUMBER( this._TIMP017TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER) ||
                this.IsValidID(this._TIMP017TelcoRxSETTINGS.ID) ||
                this.IsValidLabel( this._TIMP017TelcoRxSETTINGS.Label));
        }
        /// <summary>
        /// Serialises the settings into a binary payload of type 549. The result is true only if
        /// every step completes without an exception.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool payloadInitialized = true;
            uint index;
            uint nextIndex;
            // Initialised before the try block, so the out parameter is assigned even if a later
            // step throws.
            C1Packet.InitPayload(out payload, 549, 2);
            try
            {
                // The three strings are wrapped in their own sub-payloads first, because their
                // lengths are needed to size the buffer.
                C1Packet.SPayload settings_last_dialed_digitsPayload = C1Packet.CreateStringPayload(this._TIMP017TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS, 0);
                C1Packet.SPayload settings_local_numberPayload = C1Packet.CreateStringPayload(this._TIMP017TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER, 0);
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(this._TIMP017TelcoRxSETTINGS.Label, 0);
                index = 0;
                // Fixed part: 4 bytes, then two 16-byte float slots (ending at 36), then 1 byte,
                // then a third 16-byte slot ending at 53, then 4 more bytes, for 57. The ID's 4
                // bytes sit between the second string and the label, so they are added separately.
                nextIndex = 57 + settings_last_dialed_digitsPayload.Header.PayloadLength + settings_local_numberPayload.Header.PayloadLength + 4 + labelPayload.Header.PayloadLength;
                // A new byte array starts zeroed. Bytes this method never writes stay 0.
                payload.Payload = new byte[nextIndex];
                payload.Payload[index++] = this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS;
                payload.Payload[index++] = this._TIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE;
                payload.Payload[index++] = this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE;
                payload.Payload[index++] = this._TIMP017TelcoRxSETTINGS.SETTINGS_ADAPT;
                // A float takes 4 bytes, but the index advances by 16. Each decimal therefore sits
                // at the start of a 16-byte slot, and the other 12 bytes stay zero. Values on the
                // 0.5 grid within plus or minus 2000 fit a float exactly.
                BitConverter.GetBytes((float)this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE;
                BitConverter.GetBytes((float)this._TIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST;
                payload.Payload[index++] = this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME;
                payload.Payload[index++] = this._TIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME;
                payload.Payload[index++] = this._TIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE;
                // Each string sub-payload is copied in. The index then moves by the header's
                // PayloadLength, the same amount used when the buffer was sized.
                C1Packet.PayloadToByteArray(settings_last_dialed_digitsPayload).CopyTo(payload.Payload, index);
                index += settings_last_dialed_digitsPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(settings_local_numberPayload).CopyTo(payload.Payload, index);
                index += settings_local_numberPayload.Header.PayloadLength;
                // The ID goes out as 4 bytes in machine byte order, and the label follows it.
                BitConverter.GetBytes(this._TIMP017TelcoRxSETTINGS.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, index);
                index += labelPayload.Header.PayloadLength;
                // Must run after the buffer is filled, so the header length reflects the finished
                // payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends up here. The method then returns false, and the payload may
                // be only partly filled.
                payloadInitialized = false;
            }
            return (payloadInitialized);
        }
        /// <summary>
        /// Reads a type-549 payload laid out as GetPayloadData writes it. isCopy keeps this
        /// instance's current ID. sendNotifications set to false replaces the per-property events
        /// with one aggregate event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool payloadInitialized = true;
            uint index;
            // Any other payload type changes nothing and returns false.
            if (payload.Header.PayloadType == (ushort)549)
            {
                try
                {
                    // Closes the notification gate, so the setters below store values without
                    // raising events.
                    if (sendNotifications == false)
                        this._SendNotification = false;
                    C1Packet.SPayload payloadConverted;
                    index = 0;
                    // Bytes go through the setters, so an out-of-range byte is clamped. Example: a
                    // received ring type of 0 is stored as 1.
                    this.SETTINGS_AUTO_ANSWER_RINGS = payload.Payload[index++];
                    this.SETTINGS_AUTO_DISCONNECT_MODE = payload.Payload[index++];
                    this.SETTINGS_RING_TYPE = payload.Payload[index++];
                    this.SETTINGS_ADAPT = payload.Payload[index++];
                    // Floats are read at offsets 4, 20 and 37, each followed by a 16-byte skip,
                    // matching GetPayloadData. A value off the 0.5 grid is ignored by the setter.
                    // A NaN makes the decimal cast throw OverflowException, which the catch
                    // handles.
                    this.SETTINGS_HOOK_FLASH_DURATION = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.SETTINGS_RING_LEVEL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.SETTINGS_HOOK_ENABLE = payload.Payload[index++];
                    this.SETTINGS_HOOK_LEVEL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.SETTINGS_RING_CAD_CUST = payload.Payload[index++];
                    this.SETTINGS_RING_ON_TIME = payload.Payload[index++];
                    this.SETTINGS_RING_OFF_TIME = payload.Payload[index++];
                    this.SETTINGS_COUNTRY_CODE = payload.Payload[index++];
                    // ByteArrayToPayload moves the index past the embedded sub-payload by ref. Its
                    // bytes are then decoded as UTF-8.
                    payloadConverted = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.SETTINGS_LAST_DIALED_DIGITS = System.Text.Encoding.UTF8.GetString(payloadConverted.Payload);
                    payloadConverted = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.SETTINGS_LOCAL_NUMBER = System.Text.Encoding.UTF8.GetString(payloadConverted.Payload);
                    // With isCopy set, the current ID is kept. The index still advances 4 bytes on
                    // the next line, so the label is read from the same offset either way.
                    if (isCopy == false)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    payloadConverted = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Label = System.Text.Encoding.UTF8.GetString(payloadConverted.Payload);
                    // Reopens the gate and raises one event named after the whole settings block,
                    // not any single property. A handler that filters on specific property names
                    // will not react to it.
                    if (sendNotifications == false)
                    {
                        this._SendNotification = true;
                        OnPropertyChanged("TIMP017TelcoRxSETTINGS");
                    }
                }
                catch
                {
                    // Reopens the gate so later setters notify again. Settings assigned before the
                    // failure keep their new values; nothing is rolled back.
                    _SendNotification = true;
                    payloadInitialized = false;
                }
            }
            else
            {
                // A wrong payload type returns false without touching any setting.
                payloadInitialized = false;
            }
            return (payloadInitialized);
        }
        /// <summary>
        /// Builds the "2,ID," prefix, where 2 is the sub-block number, and appends one line per
        /// parameter.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = System.String.Format("{0},{1},", (ushort)2, this.ID);
            // Example: with ID 7, every line appended by the overload below starts with "2,7,".
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it. The ID and Label get no lines of their
        /// own, and the ID appears only inside configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Line format: prefix, sub-block 2, parameter number, value, then CRLF. Example: with
            // prefix "2,7," and an auto-answer ring count of 0, the line is "2,7,2,1,0".
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, this.SETTINGS_AUTO_ANSWER_RINGS);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, this.SETTINGS_AUTO_DISCONNECT_MODE);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, this.SETTINGS_RING_TYPE);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)4, this.SETTINGS_ADAPT);
            // String.Format uses the invariant culture and keeps the decimal scale. The default
            // prints as "1007.000", with a dot separator whatever the current culture, so it never
            // clashes with the comma that delimits the fields.
            configString += System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)5, this.SETTINGS_HOOK_FLASH_DURATION);
            configString += System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)6, this.SETTINGS_RING_LEVEL);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)7, this.SETTINGS_HOOK_ENABLE);
            configString += System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)8, this.SETTINGS_HOOK_LEVEL);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)9, this.SETTINGS_RING_CAD_CUST);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)10, this.SETTINGS_RING_ON_TIME);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)11, this.SETTINGS_RING_OFF_TIME);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)12, this.SETTINGS_COUNTRY_CODE);
            // The two number strings are inserted exactly as stored, with no quoting or padding.
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)13, this.SETTINGS_LAST_DIALED_DIGITS);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)14, this.SETTINGS_LOCAL_NUMBER);
        }
        /// <summary>
        /// Replaces configString instead of appending. The result is "2,ID" with no trailing comma,
        /// for example "2,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = System.String.Format("{0},{1}", (ushort)2, this.ID);
        }
        /// <summary>
        /// Writes "prefix,value" for one parameter of sub-block 2. The parameter numbers match the
        /// _ParameterNumber properties, 1 to 14.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string thisMacroString = System.String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // For any other sub-block, or a parameter number outside 1 to 14, macrostring is left
            // as the caller passed it.
            if (subBlockNumber == 2)
            {
                switch(parameterNumber)
                {
                    case 1:
                        // The output carries only the prefix and the value. The sub-block and
                        // parameter numbers select the case but are not written.
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_AUTO_ANSWER_RINGS);
                        break;
                    case 2:
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_AUTO_DISCONNECT_MODE);
                        break;
                    case 3:
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_RING_TYPE);
                        break;
                    case 4:
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_ADAPT);
                        break;
                    case 5:
                        // The three decimal parameters (5, 6 and 8) use the invariant culture, so
                        // a dot always separates the fraction.
                        macrostring = System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this. SETTINGS_HOOK_FLASH_DURATION);
                        break;
                    case 6:
                        macrostring = System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this. SETTINGS_RING_LEVEL);
                        break;
                    case 7:
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_HOOK_ENABLE);
                        break;
                    case 8:
                        macrostring = System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this. SETTINGS_HOOK_LEVEL);
                        break;
                    case 9:
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_RING_CAD_CUST);
                        break;
                    case 10:
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_RING_ON_TIME);
                        break;
                    case 11:
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_RING_OFF_TIME);
                        break;
                    case 12:
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_COUNTRY_CODE);
                        break;
                    case 13:
                        // String parameters are written as stored. An empty value gives just the
                        // prefix and a trailing comma.
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_LAST_DIALED_DIGITS);
                        break;
                    case 14:
                        macrostring = System.String.Format("{0},{1}", prefix, this. SETTINGS_LOCAL_NUMBER);
                        break;
                }
            }
        }
        /// <summary>
        /// Adds up the field widths used by the EPA command payload:
        /// 5+5+5+5+8+7+3+7+5+5+5+45+45+45+0 = 195, so the result is "195". The Label has no width
        /// and is left out.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint _payloadLength = SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize +
                SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize +
                SETTINGS_RING_TYPE_MaxParameterSize +
                SETTINGS_ADAPT_MaxParameterSize +
                SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize +
                SETTINGS_RING_LEVEL_MaxParameterSize +
                SETTINGS_HOOK_ENABLE_MaxParameterSize +
                SETTINGS_HOOK_LEVEL_MaxParameterSize +
                SETTINGS_RING_CAD_CUST_MaxParameterSize +
                SETTINGS_RING_ON_TIME_MaxParameterSize +
                SETTINGS_RING_OFF_TIME_MaxParameterSize +
                SETTINGS_COUNTRY_CODE_MaxParameterSize +
                SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize +
                SETTINGS_LOCAL_NUMBER_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = System.String.Format("{0}", _payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends each number in parameter order. The second argument is the field width from
            // MaxParameterSize, and the third is the length of the value's current text.
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_AUTO_ANSWER_RINGS, SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize, this.SETTINGS_AUTO_ANSWER_RINGS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_AUTO_DISCONNECT_MODE, SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize, this.SETTINGS_AUTO_DISCONNECT_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_RING_TYPE, SETTINGS_RING_TYPE_MaxParameterSize, this.SETTINGS_RING_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_ADAPT, SETTINGS_ADAPT_MaxParameterSize, this.SETTINGS_ADAPT.ToString().Length);
            // Example: the default 1007.000 has a text length of 8, the same as its field width of
            // 8.
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_HOOK_FLASH_DURATION, SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize, this.SETTINGS_HOOK_FLASH_DURATION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_RING_LEVEL, SETTINGS_RING_LEVEL_MaxParameterSize, this.SETTINGS_RING_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_HOOK_ENABLE, SETTINGS_HOOK_ENABLE_MaxParameterSize, this.SETTINGS_HOOK_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_HOOK_LEVEL, SETTINGS_HOOK_LEVEL_MaxParameterSize, this.SETTINGS_HOOK_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_RING_CAD_CUST, SETTINGS_RING_CAD_CUST_MaxParameterSize, this.SETTINGS_RING_CAD_CUST.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_RING_ON_TIME, SETTINGS_RING_ON_TIME_MaxParameterSize, this.SETTINGS_RING_ON_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_RING_OFF_TIME, SETTINGS_RING_OFF_TIME_MaxParameterSize, this.SETTINGS_RING_OFF_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SETTINGS_COUNTRY_CODE, SETTINGS_COUNTRY_CODE_MaxParameterSize, this.SETTINGS_COUNTRY_CODE.ToString().Length);
            // The strings are padded with NUL. SetEPACommandPayload reads each of them back
            // as a 45-character field.
            payload += this.SETTINGS_LAST_DIALED_DIGITS.PadRight(45, '\0');
            payload += this.SETTINGS_LOCAL_NUMBER.PadRight(45, '\0');
        }
        /// <summary>
        /// Parses text written by GetEPACommandPayload, in the same order and with the same widths.
        /// There is no try block, so a parse or length failure propagates to the caller, and
        /// settings assigned before it keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // ConvertStringToNumber moves the index forward by ref. Each field is then converted
            // and stored through its setter, which clamps it.
            this.SETTINGS_AUTO_ANSWER_RINGS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize));
            this.SETTINGS_AUTO_DISCONNECT_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize));
            this.SETTINGS_RING_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_RING_TYPE_MaxParameterSize));
            this.SETTINGS_ADAPT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_ADAPT_MaxParameterSize));
            // Decimals go through the setter, so a value off the 0.5 grid is ignored and the old
            // one kept.
            this.SETTINGS_HOOK_FLASH_DURATION = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize);
            this.SETTINGS_RING_LEVEL = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_RING_LEVEL_MaxParameterSize);
            this.SETTINGS_HOOK_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_HOOK_ENABLE_MaxParameterSize));
            this.SETTINGS_HOOK_LEVEL = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_HOOK_LEVEL_MaxParameterSize);
            this.SETTINGS_RING_CAD_CUST = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_RING_CAD_CUST_MaxParameterSize));
            this.SETTINGS_RING_ON_TIME = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_RING_ON_TIME_MaxParameterSize));
            this.SETTINGS_RING_OFF_TIME = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_RING_OFF_TIME_MaxParameterSize));
            this.SETTINGS_COUNTRY_CODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SETTINGS_COUNTRY_CODE_MaxParameterSize));
            // Takes a 45-character slice and trims NUL from both ends. If fewer than 45 characters
            // remain, Substring throws ArgumentOutOfRangeException.
            this.SETTINGS_LAST_DIALED_DIGITS = payload.Substring(index, 45).Trim(new char[] { '\0' } );
            index += 45;
            this.SETTINGS_LOCAL_NUMBER = payload.Substring(index, 45).Trim(new char[] { '\0' } );
            index += 45;
        }
        /// <summary>
        /// Checks the range, then the step, counted from zero. A value equal to Max passes even
        /// when it is off the step grid.
        /// </summary>
        protected bool IsValidSETTINGS_AUTO_ANSWER_RINGS(byte settings_auto_answer_rings)
        {
            bool returnValue = true;
            if ((settings_auto_answer_rings < CTIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS_Min) ||
                (settings_auto_answer_rings > CTIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS_Max))
            {
                returnValue = false;
            }
            else if (((settings_auto_answer_rings % CTIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS_Increment) != 0) &&
                (settings_auto_answer_rings != CTIMP017TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Same range and step rules as the other byte validators, with bounds 0 and 3.
        /// </summary>
        protected bool IsValidSETTINGS_AUTO_DISCONNECT_MODE(byte settings_auto_disconnect_mode)
        {
            bool returnValue = true;
            if ((settings_auto_disconnect_mode < CTIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE_Min) ||
                (settings_auto_disconnect_mode > CTIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE_Max))
            {
                returnValue = false;
            }
            else if (((settings_auto_disconnect_mode % CTIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE_Increment) != 0) &&
                (settings_auto_disconnect_mode != CTIMP017TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Counts steps from Min instead of zero. Example: 3 gives (3 - 1) % 1 = 0, so it is valid.
        /// </summary>
        protected bool IsValidSETTINGS_RING_TYPE(byte settings_ring_type)
        {
            bool returnValue = true;
            if ((settings_ring_type < CTIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE_Min) ||
                (settings_ring_type > CTIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE_Max))
            {
                returnValue = false;
            }
            else if ((((settings_ring_type - CTIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE_Min) % CTIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE_Increment) != 0) &&
                (settings_ring_type != CTIMP017TelcoRxSETTINGS.SETTINGS_RING_TYPE_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Range 0 to 2 with step 1. Inside that range every value is valid.
        /// </summary>
        protected bool IsValidSETTINGS_ADAPT(byte settings_adapt)
        {
            bool returnValue = true;
            if ((settings_adapt < CTIMP017TelcoRxSETTINGS.SETTINGS_ADAPT_Min) ||
                (settings_adapt > CTIMP017TelcoRxSETTINGS.SETTINGS_ADAPT_Max))
            {
                returnValue = false;
            }
            else if (((settings_adapt % CTIMP017TelcoRxSETTINGS.SETTINGS_ADAPT_Increment) != 0) &&
                (settings_adapt != CTIMP017TelcoRxSETTINGS.SETTINGS_ADAPT_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Scales by 1000 and converts to Int64, so the range and step checks are whole-number
        /// comparisons. Example: 60.5 gives 60500, which divides evenly by 500, so it is valid. The
        /// setter clamps before calling this, so the product always fits in Int64.
        /// </summary>
        protected bool IsValidSETTINGS_HOOK_FLASH_DURATION(decimal settings_hook_flash_duration)
        {
            bool returnValue = true;
            // Convert.ToInt64 rounds to the nearest whole number. Any fraction finer than a
            // thousandth is rounded before the step test.
            if ((Convert.ToInt64(settings_hook_flash_duration * 1000) < Convert.ToInt64(CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION_Min * 1000)) ||
                (Convert.ToInt64(settings_hook_flash_duration * 1000) > Convert.ToInt64(CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION_Max * 1000)))
            {
                returnValue = false;
            }
            else if (((Convert.ToInt64(settings_hook_flash_duration * 1000) % Convert.ToInt64(CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION_Increment * 1000)) != 0) &&
                (settings_hook_flash_duration != CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Example: -3.5 gives -3500, which leaves no remainder when divided by 500, so it is
        /// valid. -3.25 gives a remainder of -250, so it is invalid.
        /// </summary>
        protected bool IsValidSETTINGS_RING_LEVEL(decimal settings_ring_level)
        {
            bool returnValue = true;
            if ((Convert.ToInt64(settings_ring_level * 1000) < Convert.ToInt64(CTIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL_Min * 1000)) ||
                (Convert.ToInt64(settings_ring_level * 1000) > Convert.ToInt64(CTIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL_Max * 1000)))
            {
                returnValue = false;
            }
            else if (((Convert.ToInt64(settings_ring_level * 1000) % Convert.ToInt64(CTIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL_Increment * 1000)) != 0) &&
                (settings_ring_level != CTIMP017TelcoRxSETTINGS.SETTINGS_RING_LEVEL_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Range 0 to 2 with step 1, checked like the other byte settings.
        /// </summary>
        protected bool IsValidSETTINGS_HOOK_ENABLE(byte settings_hook_enable)
        {
            bool returnValue = true;
            if ((settings_hook_enable < CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE_Min) ||
                (settings_hook_enable > CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE_Max))
            {
                returnValue = false;
            }
            else if (((settings_hook_enable % CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE_Increment) != 0) &&
                (settings_hook_enable != CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Same scaled check as the ring level. Example: 12.0 gives 12000, equals Max and is valid.
        /// </summary>
        protected bool IsValidSETTINGS_HOOK_LEVEL(decimal settings_hook_level)
        {
            bool returnValue = true;
            if ((Convert.ToInt64(settings_hook_level * 1000) < Convert.ToInt64(CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL_Min * 1000)) ||
                (Convert.ToInt64(settings_hook_level * 1000) > Convert.ToInt64(CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL_Max * 1000)))
            {
                returnValue = false;
            }
            else if (((Convert.ToInt64(settings_hook_level * 1000) % Convert.ToInt64(CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL_Increment * 1000)) != 0) &&
                (settings_hook_level != CTIMP017TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Range 0 to 2 with step 1.
        /// </summary>
        protected bool IsValidSETTINGS_RING_CAD_CUST(byte settings_ring_cad_cust)
        {
            bool returnValue = true;
            if ((settings_ring_cad_cust < CTIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST_Min) ||
                (settings_ring_cad_cust > CTIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST_Max))
            {
                returnValue = false;
            }
            else if (((settings_ring_cad_cust % CTIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST_Increment) != 0) &&
                (settings_ring_cad_cust != CTIMP017TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Range 0 to 7 with step 1.
        /// </summary>
        protected bool IsValidSETTINGS_RING_ON_TIME(byte settings_ring_on_time)
        {
            bool returnValue = true;
            if ((settings_ring_on_time < CTIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME_Min) ||
                (settings_ring_on_time > CTIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME_Max))
            {
                returnValue = false;
            }
            else if (((settings_ring_on_time % CTIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME_Increment) != 0) &&
                (settings_ring_on_time != CTIMP017TelcoRxSETTINGS.SETTINGS_RING_ON_TIME_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Range 0 to 15 with step 1.
        /// </summary>
        protected bool IsValidSETTINGS_RING_OFF_TIME(byte settings_ring_off_time)
        {
            bool returnValue = true;
            if ((settings_ring_off_time < CTIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME_Min) ||
                (settings_ring_off_time > CTIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME_Max))
            {
                returnValue = false;
            }
            else if (((settings_ring_off_time % CTIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME_Increment) != 0) &&
                (settings_ring_off_time != CTIMP017TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Counts steps from Min = 1, like RING_TYPE. Example: 12 gives (12 - 1) % 1 = 0, so it is
        /// valid.
        /// </summary>
        protected bool IsValidSETTINGS_COUNTRY_CODE(byte settings_country_code)
        {
            bool returnValue = true;
            if ((settings_country_code < CTIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE_Min) ||
                (settings_country_code > CTIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE_Max))
            {
                returnValue = false;
            }
            else if ((((settings_country_code - CTIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE_Min) % CTIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE_Increment) != 0) &&
                (settings_country_code != CTIMP017TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Rejects null and lengths over 45. Min is 0, so an empty string passes.
        /// </summary>
        protected bool IsValidSETTINGS_LAST_DIALED_DIGITS(string settings_last_dialed_digits)
        {
            bool returnValue = true;
            if ((settings_last_dialed_digits == null) ||
                (settings_last_dialed_digits.Length < CTIMP017TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS_Min) ||
                (settings_last_dialed_digits.Length > CTIMP017TelcoRxSETTINGS.SETTINGS_LAST_DIALED_DIGITS_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Same length rule as the last dialed digits: not null and at most 45 characters.
        /// </summary>
        protected bool IsValidSETTINGS_LOCAL_NUMBER(string settings_local_number)
        {
            bool returnValue = true;
            if ((settings_local_number == null) ||
                (settings_local_number.Length < CTIMP017TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER_Min) ||
                (settings_local_number.Length > CTIMP017TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Passes any value from 0 up to 0xFFFFFF00, since the step is 1.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            if ((id < CTIMP017TelcoRxSETTINGS.ID_Min) ||
                (id > CTIMP017TelcoRxSETTINGS.ID_Max))
            {
                returnValue = false;
            }
            else if (((id % CTIMP017TelcoRxSETTINGS.ID_Increment) != 0) &&
                (id != CTIMP017TelcoRxSETTINGS.ID_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Rejects null and labels longer than 255 characters.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool returnValue = true;
            if ((label == null) ||
                (label.Length < CTIMP017TelcoRxSETTINGS.Label_Min) ||
                (label.Length > CTIMP017TelcoRxSETTINGS.Label_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Virtual event; a derived class may override how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when at least one handler is attached and the gate is open. While
        /// SetPayloadData loads silently, every setter call is swallowed here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (this._SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
