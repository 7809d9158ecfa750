/*
 * Holds eight location text fields, a numeric ID and a label, and converts them between three
 * forms: change-notifying properties for data binding, a binary payload built and parsed with
 * C1Packet helpers, and comma-separated or fixed-width text strings. Every write goes through a
 * property setter, whose validator silently drops out-of-range values, so the constructors,
 * SetValues, SetPayloadData and SetEPACommandPayload all obey the same rules. The binary layout is
 * country, state, city, company, building, room, region, site name, a 4-byte ID, then the label,
 * and GetPayloadData and SetPayloadData must keep that order in step. The static members beside
 * each field supply the length limits, parameter numbers and slot widths that the validators and
 * text formats read. The _SendNotification flag lets SetPayloadData collapse many per-field events
 * into one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// A setter raises PropertyChanged only after its value passes validation. A rejected
    /// assignment therefore changes no state and raises no event, and the caller gets no error.
    /// </summary>
    public class CStackDevLOCATION : INotifyPropertyChanged
    {
        /// <summary>
        /// Plain storage for every field value, read and written field by field within this class.
        /// The layout attribute has an effect only when a struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SStackDevLOCATION
        {
            /// <summary>
            /// String fields in a fresh struct start as null. The constructor therefore writes them
            /// before anything reads them.
            /// </summary>
            public string LOCATION_COUNTRY;
            public string LOCATION_STATE;
            public string LOCATION_CITY;
            public string LOCATION_COMPANY;
            public string LOCATION_BUILDING;
            public string LOCATION_ROOM;
            public string LOCATION_REGION;
            public string LOCATION_SITE_NAME;
            /// <summary>
            /// The struct itself enforces no range. The ID setter clamps and validates before a
            /// value reaches this field.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Label is carried in the binary payload and compared by Equals, but none of the EPA
            /// text formats writes it.
            /// </summary>
            public String Label;
        }

        /// <summary>
        /// This is a struct held in a field, not a copy in a local. Statements such as
        /// _StackDevLOCATION.LOCATION_CITY = x therefore update this instance's stored value
        /// directly.
        /// </summary>
        private SStackDevLOCATION _StackDevLOCATION;

        /// <summary>
        /// Gate read by OnPropertyChanged. It is true by default, so every accepted setter call
        /// raises an event. SetPayloadData clears it only for a silent bulk load and sets it back
        /// afterwards, on success and on failure.
        /// </summary>
        private bool _SendNotification = true; 

        /// <summary>
        /// Default constructor
        /// </summary>
        public CStackDevLOCATION() 
        { 

            // These direct struct writes bypass the setters, so they run no validation and raise
            // no events. They make the string fields non-null even if an override of
            // SetDefaultValues leaves some of them untouched.
            _StackDevLOCATION.LOCATION_COUNTRY = string.Empty;
            _StackDevLOCATION.LOCATION_STATE = string.Empty;
            _StackDevLOCATION.LOCATION_CITY = string.Empty;
            _StackDevLOCATION.LOCATION_COMPANY = string.Empty;
            _StackDevLOCATION.LOCATION_BUILDING = string.Empty;
            _StackDevLOCATION.LOCATION_ROOM = string.Empty;
            _StackDevLOCATION.LOCATION_REGION = string.Empty;
            _StackDevLOCATION.LOCATION_SITE_NAME = string.Empty;
            _StackDevLOCATION.Label = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // class's own constructor body. Any events it raises reach nobody, because no handler
            // can be attached yet.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="stackdevlocation">existing object</param>
        public CStackDevLOCATION(CStackDevLOCATION stackdevlocation)
            : this()
        {
            // By this point this() has already applied the defaults. Each copied value then passes
            // through this object's setters, so a value the validator rejects leaves the default
            // in place. A null argument throws NullReferenceException on the first property read
            // inside SetValues.
            this.SetValues(stackdevlocation);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CStackDevLOCATION() { }

        /// <summary>
        /// Country (for recovery purposes)
        /// </summary>
        public string LOCATION_COUNTRY
        {
            get
            {
                // Returns the stored value. After construction this is never null, because the
                // constructor and the validator both keep null out.
                return _StackDevLOCATION.LOCATION_COUNTRY;
            }
            set
            {
                string location_country = value;

                // A null value, or one longer than LOCATION_COUNTRY_Max (129 characters), is
                // dropped without an exception or event, and the previous value stays. For
                // example, assigning a 130-character string leaves the old country in place.
                if (IsValidLOCATION_COUNTRY(location_country))
                {
                    _StackDevLOCATION.LOCATION_COUNTRY = location_country;
                    this.OnPropertyChanged("LOCATION_COUNTRY"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 LOCATION_COUNTRY_Max
        {
            // IsValidLOCATION_COUNTRY uses this as the maximum length in characters. Length counts
            // UTF-16 code units, not encoded bytes.
            get { return 129; }
        }

        public static UInt32 LOCATION_COUNTRY_Min
        {
            get { return 0; }
        }

        public static UInt32 LOCATION_COUNTRY_Default
        {
            get { return 1; }
        }

        public static UInt32 LOCATION_COUNTRY_Increment
        {
            get { return 1; }
        }

        public static Byte LOCATION_COUNTRY_Precision
        {
            get { return 1; }
        }

        public static bool LOCATION_COUNTRY_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LOCATION_COUNTRY_ArrayCount
        {
            get { return 0; }
        }

        public static string LOCATION_COUNTRY_Description
        {
            get { return "COUNTRY"; }
        }

        public static UInt32 LOCATION_COUNTRY_ParameterNumber
        {
            // Written as the parameter field of each config line, and selects this field as case 1
            // in GetEPAMacroString. The hex literal formats as the decimal text "1".
            get { return 0x1; }
        }

        public static UInt32 LOCATION_COUNTRY_MaxParameterSize
        {
            // 0x80 is 128, the fixed slot width this field takes in the command payload strings.
            // It is also one of the terms summed by GetEPAPayloadLength.
            get { return 0x80; }
        }

        public static UInt32 LOCATION_COUNTRY_PropertyID
        {
            // Each field returns its own PropertyID constant. The eight location fields use
            // consecutive values from 0x459 through 0x460.
            get { return 0x459; }
        }

        /// <summary>
        /// State (for recovery purposes)
        /// </summary>
        public string LOCATION_STATE
        {
            get
            {
                return _StackDevLOCATION.LOCATION_STATE;
            }
            set
            {
                string location_state = value;

                // The state limit is 128, one lower than country's. A 129-character string
                // accepted for LOCATION_COUNTRY is therefore rejected here and leaves the state
                // unchanged.
                if (IsValidLOCATION_STATE(location_state))
                {
                    _StackDevLOCATION.LOCATION_STATE = location_state;
                    this.OnPropertyChanged("LOCATION_STATE"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 LOCATION_STATE_Max
        {
            // Used by IsValidLOCATION_STATE as the maximum character count.
            get { return 128; }
        }

        public static UInt32 LOCATION_STATE_Min
        {
            get { return 0; }
        }

        public static UInt32 LOCATION_STATE_Default
        {
            get { return 1; }
        }

        public static UInt32 LOCATION_STATE_Increment
        {
            get { return 1; }
        }

        public static Byte LOCATION_STATE_Precision
        {
            get { return 1; }
        }

        public static bool LOCATION_STATE_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LOCATION_STATE_ArrayCount
        {
            get { return 0; }
        }

        public static string LOCATION_STATE_Description
        {
            get { return "STATE"; }
        }

        public static UInt32 LOCATION_STATE_ParameterNumber
        {
            // Parameter number 2 appears in the config line for state and matches case 2 in
            // GetEPAMacroString.
            get { return 0x2; }
        }

        public static UInt32 LOCATION_STATE_MaxParameterSize
        {
            get { return 0x80; }
        }

        public static UInt32 LOCATION_STATE_PropertyID
        {
            get { return 0x45A; }
        }

        /// <summary>
        /// City (for recovery purposes)
        /// </summary>
        public string LOCATION_CITY
        {
            get
            {
                return _StackDevLOCATION.LOCATION_CITY;
            }
            set
            {
                string location_city = value;

                // The city accepts up to 129 characters, the same as country. A null value is
                // dropped and the old city kept.
                if (IsValidLOCATION_CITY(location_city))
                {
                    _StackDevLOCATION.LOCATION_CITY = location_city;
                    this.OnPropertyChanged("LOCATION_CITY"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 LOCATION_CITY_Max
        {
            // Length ceiling read by IsValidLOCATION_CITY.
            get { return 129; }
        }

        public static UInt32 LOCATION_CITY_Min
        {
            get { return 0; }
        }

        public static UInt32 LOCATION_CITY_Default
        {
            get { return 1; }
        }

        public static UInt32 LOCATION_CITY_Increment
        {
            get { return 1; }
        }

        public static Byte LOCATION_CITY_Precision
        {
            get { return 1; }
        }

        public static bool LOCATION_CITY_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LOCATION_CITY_ArrayCount
        {
            get { return 0; }
        }

        public static string LOCATION_CITY_Description
        {
            get { return "CITY"; }
        }

        public static UInt32 LOCATION_CITY_ParameterNumber
        {
            // Selects the city as case 3 in GetEPAMacroString and is printed as "3" in its config
            // line.
            get { return 0x3; }
        }

        public static UInt32 LOCATION_CITY_MaxParameterSize
        {
            get { return 0x80; }
        }

        public static UInt32 LOCATION_CITY_PropertyID
        {
            get { return 0x45B; }
        }

        /// <summary>
        /// Company (for recovery purposes)
        /// </summary>
        public string LOCATION_COMPANY
        {
            get
            {
                return _StackDevLOCATION.LOCATION_COMPANY;
            }
            set
            {
                string location_company = value;

                // The company accepts up to 129 characters. An invalid value is ignored and no
                // event fires.
                if (IsValidLOCATION_COMPANY(location_company))
                {
                    _StackDevLOCATION.LOCATION_COMPANY = location_company;
                    this.OnPropertyChanged("LOCATION_COMPANY"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 LOCATION_COMPANY_Max
        {
            // Length ceiling read by IsValidLOCATION_COMPANY.
            get { return 129; }
        }

        public static UInt32 LOCATION_COMPANY_Min
        {
            get { return 0; }
        }

        public static UInt32 LOCATION_COMPANY_Default
        {
            get { return 1; }
        }

        public static UInt32 LOCATION_COMPANY_Increment
        {
            get { return 1; }
        }

        public static Byte LOCATION_COMPANY_Precision
        {
            get { return 1; }
        }

        public static bool LOCATION_COMPANY_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LOCATION_COMPANY_ArrayCount
        {
            get { return 0; }
        }

        public static string LOCATION_COMPANY_Description
        {
            get { return "COMPANY"; }
        }

        public static UInt32 LOCATION_COMPANY_ParameterNumber
        {
            get { return 0x4; }
        }

        public static UInt32 LOCATION_COMPANY_MaxParameterSize
        {
            get { return 0x80; }
        }

        public static UInt32 LOCATION_COMPANY_PropertyID
        {
            get { return 0x45C; }
        }

        /// <summary>
        /// Building (for recovery purposes)
        /// </summary>
        public string LOCATION_BUILDING
        {
            get
            {
                return _StackDevLOCATION.LOCATION_BUILDING;
            }
            set
            {
                string location_building = value;

                // The building accepts at most 128 characters, like state and region.
                if (IsValidLOCATION_BUILDING(location_building))
                {
                    _StackDevLOCATION.LOCATION_BUILDING = location_building;
                    this.OnPropertyChanged("LOCATION_BUILDING"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 LOCATION_BUILDING_Max
        {
            // Length ceiling read by IsValidLOCATION_BUILDING.
            get { return 128; }
        }

        public static UInt32 LOCATION_BUILDING_Min
        {
            get { return 0; }
        }

        public static UInt32 LOCATION_BUILDING_Default
        {
            get { return 1; }
        }

        public static UInt32 LOCATION_BUILDING_Increment
        {
            get { return 1; }
        }

        public static Byte LOCATION_BUILDING_Precision
        {
            get { return 1; }
        }

        public static bool LOCATION_BUILDING_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LOCATION_BUILDING_ArrayCount
        {
            get { return 0; }
        }

        public static string LOCATION_BUILDING_Description
        {
            get { return "BUILDING"; }
        }

        public static UInt32 LOCATION_BUILDING_ParameterNumber
        {
            get { return 0x5; }
        }

        public static UInt32 LOCATION_BUILDING_MaxParameterSize
        {
            get { return 0x80; }
        }

        public static UInt32 LOCATION_BUILDING_PropertyID
        {
            get { return 0x45D; }
        }

        /// <summary>
        /// Room (for recovery purposes)
        /// </summary>
        public string LOCATION_ROOM
        {
            get
            {
                return _StackDevLOCATION.LOCATION_ROOM;
            }
            set
            {
                string location_room = value;

                // The room accepts up to 129 characters. The rules otherwise match the other
                // location setters.
                if (IsValidLOCATION_ROOM(location_room))
                {
                    _StackDevLOCATION.LOCATION_ROOM = location_room;
                    this.OnPropertyChanged("LOCATION_ROOM"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 LOCATION_ROOM_Max
        {
            // Length ceiling read by IsValidLOCATION_ROOM.
            get { return 129; }
        }

        public static UInt32 LOCATION_ROOM_Min
        {
            get { return 0; }
        }

        public static UInt32 LOCATION_ROOM_Default
        {
            get { return 1; }
        }

        public static UInt32 LOCATION_ROOM_Increment
        {
            get { return 1; }
        }

        public static Byte LOCATION_ROOM_Precision
        {
            get { return 1; }
        }

        public static bool LOCATION_ROOM_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LOCATION_ROOM_ArrayCount
        {
            get { return 0; }
        }

        public static string LOCATION_ROOM_Description
        {
            get { return "ROOM"; }
        }

        public static UInt32 LOCATION_ROOM_ParameterNumber
        {
            get { return 0x6; }
        }

        public static UInt32 LOCATION_ROOM_MaxParameterSize
        {
            get { return 0x80; }
        }

        public static UInt32 LOCATION_ROOM_PropertyID
        {
            get { return 0x45E; }
        }

        /// <summary>
        /// Region (for recovery purposes)
        /// </summary>
        public string LOCATION_REGION
        {
            get
            {
                return _StackDevLOCATION.LOCATION_REGION;
            }
            set
            {
                string location_region = value;

                // The region accepts at most 128 characters.
                if (IsValidLOCATION_REGION(location_region))
                {
                    _StackDevLOCATION.LOCATION_REGION = location_region;
                    this.OnPropertyChanged("LOCATION_REGION"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 LOCATION_REGION_Max
        {
            // Length ceiling read by IsValidLOCATION_REGION.
            get { return 128; }
        }

        public static UInt32 LOCATION_REGION_Min
        {
            get { return 0; }
        }

        public static UInt32 LOCATION_REGION_Default
        {
            get { return 1; }
        }

        public static UInt32 LOCATION_REGION_Increment
        {
            get { return 1; }
        }

        public static Byte LOCATION_REGION_Precision
        {
            get { return 1; }
        }

        public static bool LOCATION_REGION_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LOCATION_REGION_ArrayCount
        {
            get { return 0; }
        }

        public static string LOCATION_REGION_Description
        {
            get { return "REGION"; }
        }

        public static UInt32 LOCATION_REGION_ParameterNumber
        {
            get { return 0x7; }
        }

        public static UInt32 LOCATION_REGION_MaxParameterSize
        {
            get { return 0x80; }
        }

        public static UInt32 LOCATION_REGION_PropertyID
        {
            get { return 0x45F; }
        }

        /// <summary>
        /// Name (for recovery purposes)
        /// </summary>
        public string LOCATION_SITE_NAME
        {
            get
            {
                return _StackDevLOCATION.LOCATION_SITE_NAME;
            }
            set
            {
                string location_site_name = value;

                // The site name accepts up to 129 characters. It is the last string before the ID
                // in the binary layout.
                if (IsValidLOCATION_SITE_NAME(location_site_name))
                {
                    _StackDevLOCATION.LOCATION_SITE_NAME = location_site_name;
                    this.OnPropertyChanged("LOCATION_SITE_NAME"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 LOCATION_SITE_NAME_Max
        {
            // Length ceiling read by IsValidLOCATION_SITE_NAME.
            get { return 129; }
        }

        public static UInt32 LOCATION_SITE_NAME_Min
        {
            get { return 0; }
        }

        public static UInt32 LOCATION_SITE_NAME_Default
        {
            get { return 1; }
        }

        public static UInt32 LOCATION_SITE_NAME_Increment
        {
            get { return 1; }
        }

        public static Byte LOCATION_SITE_NAME_Precision
        {
            get { return 1; }
        }

        public static bool LOCATION_SITE_NAME_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LOCATION_SITE_NAME_ArrayCount
        {
            get { return 0; }
        }

        public static string LOCATION_SITE_NAME_Description
        {
            get { return "SITE_NAME"; }
        }

        public static UInt32 LOCATION_SITE_NAME_ParameterNumber
        {
            // Parameter number 8 is the highest case GetEPAMacroString maps. Adding a location
            // field means extending that switch and the config, command and payload methods in the
            // same order.
            get { return 0x8; }
        }

        public static UInt32 LOCATION_SITE_NAME_MaxParameterSize
        {
            get { return 0x80; }
        }

        public static UInt32 LOCATION_SITE_NAME_PropertyID
        {
            get { return 0x460; }
        }

        /// <summary>
        /// Location ID used for recovery
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _StackDevLOCATION.ID;
            }
            set
            {

                // The value is copied into a local so it can be clamped before validation.
                UInt32 id = value;

                // Clamping keeps oversized IDs instead of dropping them. For example, 0xFFFFFFFF
                // (4294967295) becomes 0xFFFFFF00 (4294967040), which equals ID_Max, so it passes
                // IsValidID and is stored.
                if (id > 0xFFFFFF00)
                {
                    id = 0xFFFFFF00;
                }
                if (id < 0)
                {
                    id = 0;
                }

                // After the clamp, every UInt32 lies between ID_Min and ID_Max, and with
                // ID_Increment of 1 every value divides evenly. So this check accepts every
                // assignment, and each one raises an "ID" event.
                if (IsValidID(id))
                {
                    _StackDevLOCATION.ID = id;
                    this.OnPropertyChanged("ID"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 ID_Max
        {
            // 4294967040 is 0xFFFFFF00, the same bound the setter clamps to. Changing one without
            // the other would let clamped values fail validation and be silently dropped.
            get { return 4294967040; }
        }

        public static UInt32 ID_Min
        {
            get { return 0; }
        }

        public static UInt32 ID_Default
        {
            get { return 0; }
        }

        public static UInt32 ID_Increment
        {
            get { return 1; }
        }

        public static Byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0x0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            // A MaxParameterSize of 0 means the ID adds nothing to GetEPAPayloadLength. The
            // command payload strings also carry no ID.
            get { return 0x0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 0x62E; }
        }

        /// <summary>
        /// Text associated with the ID
        /// </summary>
        public String Label
        {
            get
            {
                return _StackDevLOCATION.Label;
            }
            set
            {
                String label = value;

                // The label accepts up to 255 characters. A null value is dropped like the other
                // strings.
                if (IsValidLabel(label))
                {
                    _StackDevLOCATION.Label = label;
                    this.OnPropertyChanged("Label"); // notify any bound GUI element
                }
            }
        }

        public static UInt32 Label_Max
        {
            // Length ceiling read by IsValidLabel.
            get { return 255; }
        }

        public static UInt32 Label_Min
        {
            get { return 0; }
        }

        public static UInt32 Label_Default
        {
            get { return 0; }
        }

        public static UInt32 Label_Increment
        {
            get { return 1; }
        }

        public static Byte Label_Precision
        {
            get { return 1; }
        }

        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }

        public static UInt32 Label_ParameterNumber
        {
            get { return 0x0; }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get { return 0x0; }
        }

        public static UInt32 Label_PropertyID
        {
            get { return 0x10002; }
        }

        /// <summary>
        /// Set the structure fields to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each value goes through its setter. The empty string has length 0 and ID 0 is in
            // range, so every default is accepted. Calling this later on a bound object raises ten
            // PropertyChanged events when notifications are on.
            this.LOCATION_COUNTRY = "";
            this.LOCATION_STATE = "";
            this.LOCATION_CITY = "";
            this.LOCATION_COMPANY = "";
            this.LOCATION_BUILDING = "";
            this.LOCATION_ROOM = "";
            this.LOCATION_REGION = "";
            this.LOCATION_SITE_NAME = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Set the fields from the existing object
        /// </summary>
        public void SetValues(CStackDevLOCATION stackdevlocation)
        {
            // Values are read through the source's getters and checked against this instance's
            // validators. Any value the validator rejects leaves this object's current value in
            // place.
            this.LOCATION_COUNTRY = stackdevlocation.LOCATION_COUNTRY;
            this.LOCATION_STATE = stackdevlocation.LOCATION_STATE;
            this.LOCATION_CITY = stackdevlocation.LOCATION_CITY;
            this.LOCATION_COMPANY = stackdevlocation.LOCATION_COMPANY;
            this.LOCATION_BUILDING = stackdevlocation.LOCATION_BUILDING;
            this.LOCATION_ROOM = stackdevlocation.LOCATION_ROOM;
            this.LOCATION_REGION = stackdevlocation.LOCATION_REGION;
            this.LOCATION_SITE_NAME = stackdevlocation.LOCATION_SITE_NAME;
            this.ID = stackdevlocation.ID;
            this.Label = stackdevlocation.Label;
        }

        public override bool Equals(object other)
        {
            // The is test returns false for null or another type, and short-circuiting stops the
            // later casts from running in that case. The remaining terms compare all ten backing
            // fields, including ID and Label, with string value equality.
            bool sameAttributes = other is CStackDevLOCATION &&
                 this._StackDevLOCATION.LOCATION_COUNTRY == ((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_COUNTRY &&
                 this._StackDevLOCATION.LOCATION_STATE == ((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_STATE &&
                 this._StackDevLOCATION.LOCATION_CITY == ((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_CITY &&
                 this._StackDevLOCATION.LOCATION_COMPANY == ((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_COMPANY &&
                 this._StackDevLOCATION.LOCATION_BUILDING == ((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_BUILDING &&
                 this._StackDevLOCATION.LOCATION_ROOM == ((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_ROOM &&
                 this._StackDevLOCATION.LOCATION_REGION == ((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_REGION &&
                 this._StackDevLOCATION.LOCATION_SITE_NAME == ((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_SITE_NAME &&
                 this._StackDevLOCATION.ID == ((CStackDevLOCATION)other)._StackDevLOCATION.ID &&
                 this._StackDevLOCATION.Label == ((CStackDevLOCATION)other)._StackDevLOCATION.Label;

            return sameAttributes;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The validators are joined with ||, so the result is true as soon as any one field
            // passes, and the later checks are skipped. For example, a country of "" alone makes
            // this return true.
            return 
                    IsValidLOCATION_COUNTRY(_StackDevLOCATION.LOCATION_COUNTRY) ||
                    IsValidLOCATION_STATE(_StackDevLOCATION.LOCATION_STATE) ||
                    IsValidLOCATION_CITY(_StackDevLOCATION.LOCATION_CITY) ||
                    IsValidLOCATION_COMPANY(_StackDevLOCATION.LOCATION_COMPANY) ||
                    IsValidLOCATION_BUILDING(_StackDevLOCATION.LOCATION_BUILDING) ||
                    IsValidLOCATION_ROOM(_StackDevLOCATION.LOCATION_ROOM) ||
                    IsValidLOCATION_REGION(_StackDevLOCATION.LOCATION_REGION) ||
                    IsValidLOCATION_SITE_NAME(_StackDevLOCATION.LOCATION_SITE_NAME) ||
                    IsValidID(_StackDevLOCATION.ID) ||
                    IsValidLabel(_StackDevLOCATION.Label);
        }

        /// <summary>
        /// Creates a byte array payload from the STACK_DEV_LOCATION block attributes.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // InitPayload runs before the try, so the out parameter is assigned on every path.
            // Type 1664 here is the same type SetPayloadData requires before it parses anything.
            C1Packet.InitPayload(out payload, 1664, 2);
            try
            {
                // Each string becomes its own sub-payload built by C1Packet.CreateStringPayload.
                // These blocks must exist before the buffer can be sized.
                C1Packet.SPayload location_country_Block = C1Packet.CreateStringPayload(_StackDevLOCATION.LOCATION_COUNTRY, 0);
                C1Packet.SPayload location_state_Block = C1Packet.CreateStringPayload(_StackDevLOCATION.LOCATION_STATE, 0);
                C1Packet.SPayload location_city_Block = C1Packet.CreateStringPayload(_StackDevLOCATION.LOCATION_CITY, 0);
                C1Packet.SPayload location_company_Block = C1Packet.CreateStringPayload(_StackDevLOCATION.LOCATION_COMPANY, 0);
                C1Packet.SPayload location_building_Block = C1Packet.CreateStringPayload(_StackDevLOCATION.LOCATION_BUILDING, 0);
                C1Packet.SPayload location_room_Block = C1Packet.CreateStringPayload(_StackDevLOCATION.LOCATION_ROOM, 0);
                C1Packet.SPayload location_region_Block = C1Packet.CreateStringPayload(_StackDevLOCATION.LOCATION_REGION, 0);
                C1Packet.SPayload location_site_name_Block = C1Packet.CreateStringPayload(_StackDevLOCATION.LOCATION_SITE_NAME, 0);
                // Despite its name, this variable wraps the Label string. It goes last in the
                // layout, after the raw ID.
                C1Packet.SPayload stackdevlocationIDPayload = C1Packet.CreateStringPayload(_StackDevLOCATION.Label, 0);
                uint payloadIndex = 0;
                // The buffer size is the sum of the nine sub-blocks' Header.PayloadLength values
                // plus 4 bytes for the ID. For example, eight blocks of 10 bytes and a label block
                // of 12 give 80 + 4 + 12 = 96 bytes.
                uint payloadLength = location_country_Block.Header.PayloadLength +
                                     location_state_Block.Header.PayloadLength +
                                     location_city_Block.Header.PayloadLength +
                                     location_company_Block.Header.PayloadLength +
                                     location_building_Block.Header.PayloadLength +
                                     location_room_Block.Header.PayloadLength +
                                     location_region_Block.Header.PayloadLength +
                                     location_site_name_Block.Header.PayloadLength +
                                     sizeof(UInt32) + //_StackDevLOCATION.ID
                                     stackdevlocationIDPayload.Header.PayloadLength; 
                
                payload.Payload = new byte[payloadLength];

                // Each block is serialized and copied at the running index, which then advances by
                // the same Header.PayloadLength used in the sizing sum. If a serialized array
                // outran that length, CopyTo would throw and the catch would return false.
                C1Packet.PayloadToByteArray(location_country_Block).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += location_country_Block.Header.PayloadLength;

                C1Packet.PayloadToByteArray(location_state_Block).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += location_state_Block.Header.PayloadLength;

                C1Packet.PayloadToByteArray(location_city_Block).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += location_city_Block.Header.PayloadLength;

                C1Packet.PayloadToByteArray(location_company_Block).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += location_company_Block.Header.PayloadLength;

                C1Packet.PayloadToByteArray(location_building_Block).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += location_building_Block.Header.PayloadLength;

                C1Packet.PayloadToByteArray(location_room_Block).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += location_room_Block.Header.PayloadLength;

                C1Packet.PayloadToByteArray(location_region_Block).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += location_region_Block.Header.PayloadLength;

                C1Packet.PayloadToByteArray(location_site_name_Block).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += location_site_name_Block.Header.PayloadLength;

                // The ID is written as 4 raw bytes in the machine's byte order, with no
                // sub-payload header. SetPayloadData reads it back with BitConverter.ToUInt32 at
                // the same offset.
                BitConverter.GetBytes(_StackDevLOCATION.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(UInt32);

                // Placing the label after the ID means its offset depends on the fixed 4-byte ID
                // width.
                C1Packet.PayloadToByteArray(stackdevlocationIDPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += stackdevlocationIDPayload.Header.PayloadLength;

                // Runs after the byte array is fully filled, so the outer payload's length
                // calculation sees the final contents.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from sizing or copying is swallowed. The method reports false, and
                // payload keeps whatever state it had reached.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Set the structure fields from a received payload.
        /// </summary>
        /// <param name="payload">payload data</param>
        /// <param name="isCopy">(true) ID is not set. (false) ID is set.</param>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // One variable is declared for each sub-block, parsed in the same sequence
            // GetPayloadData wrote them.
            C1Packet.SPayload location_country_Block;
            C1Packet.SPayload location_state_Block;
            C1Packet.SPayload location_city_Block;
            C1Packet.SPayload location_company_Block;
            C1Packet.SPayload location_building_Block;
            C1Packet.SPayload location_room_Block;
            C1Packet.SPayload location_region_Block;
            C1Packet.SPayload location_site_name_Block;
            C1Packet.SPayload tokenPayload;
            bool success = true;

            // A payload of any other type is rejected before parsing, so no field changes and no
            // event fires.
            if (payload.Header.PayloadType == 1664)
            {
                try
                {
                    // The flag is cleared only when the caller asks for silence. With the default
                    // of true, each field raises its own event as it is assigned.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint payloadIndex = 0;

                    // ByteArrayToPayload takes the index by ref and leaves it past the block it
                    // read. Each following call therefore starts where the previous one stopped.
                    location_country_Block = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The bytes are decoded as UTF-8 and assigned through the setter. A decoded
                    // country over 129 characters is silently dropped and parsing continues with
                    // the next block.
                    LOCATION_COUNTRY = Encoding.UTF8.GetString(location_country_Block.Payload);

                    location_state_Block = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    LOCATION_STATE = Encoding.UTF8.GetString(location_state_Block.Payload);

                    location_city_Block = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    LOCATION_CITY = Encoding.UTF8.GetString(location_city_Block.Payload);

                    location_company_Block = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    LOCATION_COMPANY = Encoding.UTF8.GetString(location_company_Block.Payload);

                    location_building_Block = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    LOCATION_BUILDING = Encoding.UTF8.GetString(location_building_Block.Payload);

                    location_room_Block = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    LOCATION_ROOM = Encoding.UTF8.GetString(location_room_Block.Payload);

                    location_region_Block = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    LOCATION_REGION = Encoding.UTF8.GetString(location_region_Block.Payload);

                    location_site_name_Block = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    LOCATION_SITE_NAME = Encoding.UTF8.GetString(location_site_name_Block.Payload);

                    // With isCopy true, this object's ID stays as it was. For example, loading
                    // another location's payload into an existing object replaces the text but
                    // keeps its own ID.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    // The index advances past the 4 ID bytes whether or not the ID was read, so
                    // the label block is always read from the right offset.
                    payloadIndex += sizeof(UInt32); //stackdevlocation.ID

                    tokenPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The label goes through its setter. A decoded string over 255 characters is
                    // dropped without failing the parse.
                    Label = Encoding.UTF8.GetString(tokenPayload.Payload);

                    if (sendNotifications == false)
                    {
                        // The flag is restored before the event is raised, so OnPropertyChanged
                        // lets it through. Handlers get a single "StackDevLOCATION" notification,
                        // raised after every field has been assigned.
                        _SendNotification = true;
                        // send event
                        OnPropertyChanged("StackDevLOCATION");
                    }
                }
                catch
                {
                    // The flag is restored on failure so later setters notify again. No aggregate
                    // event is sent, and fields assigned before the failure keep their new values.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                    }
                    success = false;
                }
            }
            else
            {
                // Wrong payload type: nothing was parsed.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Since this block is part of a group, the beginning of the configuration
        /// string must be set to indicate the group number.  This function generates
        /// the configuration string for a single instance of the parameter block in
        /// a group.  The format of the configuration string is as follows:
        /// 
        ///     <group number>,<ID>,<block number>,<parameter number>,<parameter payload>
        ///     
        /// where group number is a decimal number set to 6, and block number is a 
        /// decimal number set to 6.  The text represented as decimal may be binary data
        /// in the final payload on the device.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "group,ID," prefix. For example, an ID of 42 gives "6,42,". The UInt16
            // cast only affects formatting, which still prints "6".
            string configBeginning = string.Format("{0},{1},", (UInt16)6, this.ID);

            // The overload appends the eight field lines behind this prefix.
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to the configuration string (which is output to a file) the configuration
        /// strings for all of the parameters in this packet block.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, then "6,", the parameter number, a comma, the value and
            // CRLF. With prefix "6,42," and a country of "DE", this appends "6,42,6,1,DE\r\n".
            // Appending with += treats a null configString as empty.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, LOCATION_COUNTRY_ParameterNumber, LOCATION_COUNTRY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, LOCATION_STATE_ParameterNumber, LOCATION_STATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, LOCATION_CITY_ParameterNumber, LOCATION_CITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, LOCATION_COMPANY_ParameterNumber, LOCATION_COMPANY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, LOCATION_BUILDING_ParameterNumber, LOCATION_BUILDING);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, LOCATION_ROOM_ParameterNumber, LOCATION_ROOM);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, LOCATION_REGION_ParameterNumber, LOCATION_REGION);
            // Exactly eight lines are appended per call, one per location field in
            // parameter-number order. The ID appears only through the caller's prefix, and the
            // Label is not written.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, LOCATION_SITE_NAME_ParameterNumber, LOCATION_SITE_NAME);
        }

        /// <summary>
        /// This function generates the configuration string for the location group.
        /// This string will be used as a heading in the configuration file.  The format
        /// of the configuration string is as follows:
        /// 
        ///     <group number>,<ID>
        ///     
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the field-line overload, this replaces configString instead of appending to
            // it. An ID of 42 yields "6,42".
            configString = string.Format("{0},{1}", 
                (UInt16)6, 
                this.ID);
        }

        /// <summary>
        /// Generate a macro string used to configure a payload parameter in an
        /// RTVA module.
        /// </summary>
        /// <param name="prefix">macro name</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Any sub-block number other than 6 leaves macrostring exactly as the caller passed
            // it.
            if(subBlockNumber == 6)
            {
                switch(parameterNumber)
                {
                    // A default label placed first is legal in C#. Parameter numbers outside 1 to
                    // 8 fall through here and leave macrostring unchanged.
                    default: break;
                    case 1:
                        // Produces "prefix,value". For example, prefix "M" and a country of "DE"
                        // give "M,DE".
                        macrostring = string.Format("{0},{1}", prefix, LOCATION_COUNTRY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, LOCATION_STATE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, LOCATION_CITY);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, LOCATION_COMPANY);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, LOCATION_BUILDING);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, LOCATION_ROOM);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, LOCATION_REGION);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, LOCATION_SITE_NAME);
                        break;
                }
            }

        }

        /// <summary>
        /// Returns a string representing the total number of bytes needed for the parameter
        /// payload packets that represent an instance of this parameter block.  Each 
        /// character in the string is a stream of decimal digits (0-9) which the host 
        /// converts to binary data to write to the EPA device.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Eight slots of 128 plus the ID's 0 gives 1024, so payloadLength becomes "1024". The
            // Label's size is not part of this total.
            UInt32 length =    LOCATION_COUNTRY_MaxParameterSize +
                               LOCATION_STATE_MaxParameterSize +
                               LOCATION_CITY_MaxParameterSize +
                               LOCATION_COMPANY_MaxParameterSize +
                               LOCATION_BUILDING_MaxParameterSize +
                               LOCATION_ROOM_MaxParameterSize +
                               LOCATION_REGION_MaxParameterSize +
                               LOCATION_SITE_NAME_MaxParameterSize +
                               ID_MaxParameterSize;
            // The total is formatted as plain decimal text with no padding.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the current values of all the location fields, concatenated in order,
        /// to the command payload string.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each value is padded with NUL characters to its fixed slot width, with no separator.
            payload += LOCATION_COUNTRY.PadRight((int)LOCATION_COUNTRY_MaxParameterSize, (char)0);
            // Each slot is filled in the same order and width that SetEPACommandPayload uses to
            // cut the string apart again. When every value fits its slot, the appended text is
            // 1024 characters.
            payload += LOCATION_STATE.PadRight((int)LOCATION_STATE_MaxParameterSize, (char)0);
            payload += LOCATION_CITY.PadRight((int)LOCATION_CITY_MaxParameterSize, (char)0);
            payload += LOCATION_COMPANY.PadRight((int)LOCATION_COMPANY_MaxParameterSize, (char)0);
            payload += LOCATION_BUILDING.PadRight((int)LOCATION_BUILDING_MaxParameterSize, (char)0);
            payload += LOCATION_ROOM.PadRight((int)LOCATION_ROOM_MaxParameterSize, (char)0);
            payload += LOCATION_REGION.PadRight((int)LOCATION_REGION_MaxParameterSize, (char)0);
            payload += LOCATION_SITE_NAME.PadRight((int)LOCATION_SITE_NAME_MaxParameterSize, (char)0);
        }

        /// <summary>
        /// Set the block fields based on content of a fixed length command payload
        /// received from the EPA device.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The payload must hold at least 1024 characters, or Substring throws
            // ArgumentOutOfRangeException after the earlier slots have already been assigned. A
            // null payload throws NullReferenceException.
            int payloadIndex = 0;

            // Trim removes NUL characters at both ends, including leading ones. For example, "AB"
            // followed by 126 NULs becomes "AB", and an all-NUL slot becomes "", which the setter
            // accepts.
            LOCATION_COUNTRY = payload.Substring(payloadIndex, (int)LOCATION_COUNTRY_MaxParameterSize).Trim(new char[] { (char)0 });
            payloadIndex += (int)LOCATION_COUNTRY_MaxParameterSize;

            // The next 128-character slot starts at index 128. The slots continue at 256, 384 and
            // so on for each later field.
            LOCATION_STATE = payload.Substring(payloadIndex, (int)LOCATION_STATE_MaxParameterSize).Trim(new char[] { (char)0 });
            payloadIndex += (int)LOCATION_STATE_MaxParameterSize;

            LOCATION_CITY = payload.Substring(payloadIndex, (int)LOCATION_CITY_MaxParameterSize).Trim(new char[] { (char)0 });
            payloadIndex += (int)LOCATION_CITY_MaxParameterSize;

            LOCATION_COMPANY = payload.Substring(payloadIndex, (int)LOCATION_COMPANY_MaxParameterSize).Trim(new char[] { (char)0 });
            payloadIndex += (int)LOCATION_COMPANY_MaxParameterSize;

            LOCATION_BUILDING = payload.Substring(payloadIndex, (int)LOCATION_BUILDING_MaxParameterSize).Trim(new char[] { (char)0 });
            payloadIndex += (int)LOCATION_BUILDING_MaxParameterSize;

            LOCATION_ROOM = payload.Substring(payloadIndex, (int)LOCATION_ROOM_MaxParameterSize).Trim(new char[] { (char)0 });
            payloadIndex += (int)LOCATION_ROOM_MaxParameterSize;

            LOCATION_REGION = payload.Substring(payloadIndex, (int)LOCATION_REGION_MaxParameterSize).Trim(new char[] { (char)0 });
            payloadIndex += (int)LOCATION_REGION_MaxParameterSize;

            LOCATION_SITE_NAME = payload.Substring(payloadIndex, (int)LOCATION_SITE_NAME_MaxParameterSize).Trim(new char[] { (char)0 });
            // After the last slot the index reaches 1024. Characters beyond that point are
            // ignored.
            payloadIndex += (int)LOCATION_SITE_NAME_MaxParameterSize;
        }

        /// <summary>
        /// This function checks whether the input location_country is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidLOCATION_COUNTRY(string location_country)
        {
            bool rangeOK = true;

            // Null is rejected first, so the length test below never dereferences null.
            if (location_country == null)
            {
                rangeOK = false;
            }
            else if (location_country.Length < 0 || location_country.Length > LOCATION_COUNTRY_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// This function checks whether the input location_state is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidLOCATION_STATE(string location_state)
        {
            bool rangeOK = true;

            if (location_state == null)
            {
                rangeOK = false;
            }
            else if (location_state.Length < 0 || location_state.Length > LOCATION_STATE_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// This function checks whether the input location_city is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidLOCATION_CITY(string location_city)
        {
            bool rangeOK = true;

            if (location_city == null)
            {
                rangeOK = false;
            }
            else if (location_city.Length < 0 || location_city.Length > LOCATION_CITY_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// This function checks whether the input location_company is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidLOCATION_COMPANY(string location_company)
        {
            bool rangeOK = true;

            if (location_company == null)
            {
                rangeOK = false;
            }
            else if (location_company.Length < 0 || location_company.Length > LOCATION_COMPANY_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// This function checks whether the input location_building is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidLOCATION_BUILDING(string location_building)
        {
            bool rangeOK = true;

            if (location_building == null)
            {
                rangeOK = false;
            }
            else if (location_building.Length < 0 || location_building.Length > LOCATION_BUILDING_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// This function checks whether the input location_room is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidLOCATION_ROOM(string location_room)
        {
            bool rangeOK = true;

            if (location_room == null)
            {
                rangeOK = false;
            }
            else if (location_room.Length < 0 || location_room.Length > LOCATION_ROOM_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// This function checks whether the input location_region is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidLOCATION_REGION(string location_region)
        {
            bool rangeOK = true;

            if (location_region == null)
            {
                rangeOK = false;
            }
            else if (location_region.Length < 0 || location_region.Length > LOCATION_REGION_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// This function checks whether the input location_site_name is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidLOCATION_SITE_NAME(string location_site_name)
        {
            bool rangeOK = true;

            if (location_site_name == null)
            {
                rangeOK = false;
            }
            else if (location_site_name.Length < 0 || location_site_name.Length > LOCATION_SITE_NAME_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// This function checks whether the input id is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool rangeOK = true;

            // Only values above ID_Max (0xFFFFFF00) fail here, for example 0xFFFFFFFF passed
            // straight in by a caller. The ID setter clamps before calling this.
            if (id < ID_Min || id > ID_Max)
            {
                rangeOK = false;
            }
            else if ((id % ID_Increment != 0) && id != ID_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// This function checks whether the input label is within the valid
        /// range for this field. 
        /// </summary>
        protected bool IsValidLabel(String label)
        {
            bool rangeOK = true;

            if (label == null)
            {
                rangeOK = false;
            }
            else if (label.Length < 0 || label.Length > Label_Max)
            {
                rangeOK = false;
            }

            return rangeOK;
        }

        /// <summary>
        /// PropertyChanged 
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged; 

        /// <summary>
        /// Handlers run synchronously on the caller's thread, inside the setter that triggered
        /// them.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when a handler is attached and _SendNotification is true.
            // During a silent SetPayloadData call every per-field notification is skipped here.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
