using System;
using System.Collections.Generic;

namespace AlmeLia
{
    //! Data Class for SpeakerFILTER_3
    /*!
      Allows the user to set the Speaker Filter.
    */
    public class CTIMP017SpeakerFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        //! PropertyChanged event that is subscribed to by views to be notified of property changes
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /* Do not do cascading class inheritance (class CA:CB, class CB:CC) for GUI data classes. If you do so, then multiple initializations of the structure may occur. */

        //! Internal structure of CTIMP017SpeakerFILTER_3
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017SpeakerFILTER_3
        {
            /// <summary>
            /// This struct is never written out as a whole; GetPayloadData and SetPayloadData build
            /// and read the byte layout field by field.
            /// </summary>
            public byte FILTER_3_TYPE;
            public decimal FILTER_3_FCY;
            public decimal FILTER_3_GAIN;
            public decimal TIMP017SpeakerFILTER_3_FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public string FILTER_3_ALL;
            public UInt32 ID;
            public string Label;

        }

        //! Create an instance of the struct STIMP017SpeakerFILTER_3
        private STIMP017SpeakerFILTER_3 _TIMP017SpeakerFILTER_3;

        //! Determines if the PropertyChanged event is being sent to subscribers or not
        private bool _SendNotification = true;

        //! Constructor for CTIMP017SpeakerFILTER_3
        /*!
          As the first constructor called in a chain of inheritances, it is responsible for initializing the command or response into a valid state according to the rules of the command or response. This version of the constructor will initialize all of the parameters to a default value. The default value may not be valid so calling IsValid() will tell if the data is valid or not.
        */
        public CTIMP017SpeakerFILTER_3()
        {
            // The struct's strings start as null. Setting them here makes them non-null before any
            // setter runs.
            _TIMP017SpeakerFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP017SpeakerFILTER_3.Label = string.Empty;

            // Defaults go through the setters, so they are clamped and checked like any later
            // value.
            SetDefaultValues();
        }

        //! Reassignment Constructor for class CTIMP017SpeakerFILTER_3
        /*!
          Intialize all parameters to a valid state via the default constructor then take the valid data values from the passed in class and them into the class's data structures.
        */
        public CTIMP017SpeakerFILTER_3(CTIMP017SpeakerFILTER_3 timp017speakerfilter_3) : this()
        {
            // This runs after this() has applied the defaults. The argument must not be null,
            // since its properties are read directly.
            SetValues(timp017speakerfilter_3);
        }

        //! Destructor for class CTIMP017SpeakerFILTER_3.
        ~CTIMP017SpeakerFILTER_3()
        {
        }

        //! Accessors for Data

        // This is the data for property FILTER_3_TYPE. It belongs to the CTIMP017SpeakerFILTER_3 class and is of type byte. 
        public byte FILTER_3_TYPE
        {
            get
            {
                return _TIMP017SpeakerFILTER_3.FILTER_3_TYPE;
            }
            set
            {
                byte local_value = value;
                // Values above 11 are clamped rather than rejected, so 200 is stored as 11.
                if (local_value > 11)
                {
                    local_value = 11;
                }
                if (local_value < 0)
                {
                    local_value = 0;
                }

                if (IsValidFILTER_3_TYPE(local_value))
                {
                    
                    _TIMP017SpeakerFILTER_3.FILTER_3_TYPE = local_value;
                    // The setter does not compare with the current value, so assigning the same
                    // value again still raises PropertyChanged.
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        // This is the data for property FILTER_3_FCY. It belongs to the CTIMP017SpeakerFILTER_3 class and is of type decimal. 
        public decimal FILTER_3_FCY
        {
            get
            {
                return _TIMP017SpeakerFILTER_3.FILTER_3_FCY;
            }
            set
            {
                decimal local_value = value;
                // These bounds repeat FILTER_3_FCY_Max, FILTER_3_FCY_Min and the validator, so all
                // three must change together. Clamping runs before validation: 25000 is stored as
                // 20000, but 1000.005 fails the step check and is dropped without an event.
                if (local_value > 20000.000m)
                {
                    local_value = 20000.000m;
                }
                if (local_value < 20.000m)
                {
                    local_value = 20.000m;
                }

                if (IsValidFILTER_3_FCY(local_value))
                {
                    
                    _TIMP017SpeakerFILTER_3.FILTER_3_FCY = local_value;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        // This is the data for property FILTER_3_GAIN. It belongs to the CTIMP017SpeakerFILTER_3 class and is of type decimal. 
        public decimal FILTER_3_GAIN
        {
            get
            {
                return _TIMP017SpeakerFILTER_3.FILTER_3_GAIN;
            }
            set
            {
                decimal local_value = value;
                // Gain is clamped to -15..15 before the check. For example, -20 becomes -15, while
                // 3.333 fails the 0.01 step and the old gain stays.
                if (local_value > 15.000m)
                {
                    local_value = 15.000m;
                }
                if (local_value < -15.000m)
                {
                    local_value = -15.000m;
                }

                if (IsValidFILTER_3_GAIN(local_value))
                {
                    
                    _TIMP017SpeakerFILTER_3.FILTER_3_GAIN = local_value;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        // This is the data for property TIMP017SpeakerFILTER_3_FILTER_3_BW. It belongs to the CTIMP017SpeakerFILTER_3 class and is of type decimal. 
        public decimal TIMP017SpeakerFILTER_3_FILTER_3_BW
        {
            get
            {
                return _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW;
            }
            set
            {
                decimal local_value = value;
                // Bandwidth is clamped to 0..5 and must be a whole thousandth, so 7 becomes 5.
                if (local_value > 5.000m)
                {
                    local_value = 5.000m;
                }
                if (local_value < 0.000m)
                {
                    local_value = 0.000m;
                }

                if (IsValidTIMP017SpeakerFILTER_3_FILTER_3_BW(local_value))
                {
                    
                    _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW = local_value;
                    OnPropertyChanged("TIMP017SpeakerFILTER_3_FILTER_3_BW");
                }
            }
        }

        // This is the data for property FILTER_3_ENABLE. It belongs to the CTIMP017SpeakerFILTER_3 class and is of type byte. 
        public byte FILTER_3_ENABLE
        {
            get
            {
                return _TIMP017SpeakerFILTER_3.FILTER_3_ENABLE;
            }
            set
            {
                byte local_value = value;
                // Values above 2 are clamped, so 9 is stored as 2.
                if (local_value > 2)
                {
                    local_value = 2;
                }
                if (local_value < 0)
                {
                    local_value = 0;
                }

                if (IsValidFILTER_3_ENABLE(local_value))
                {
                    
                    _TIMP017SpeakerFILTER_3.FILTER_3_ENABLE = local_value;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        // This is the data for property FILTER_3_ALL. It belongs to the CTIMP017SpeakerFILTER_3 class and is of type string. 
        public string FILTER_3_ALL
        {
            get
            {
                return _TIMP017SpeakerFILTER_3.FILTER_3_ALL;
            }
            set
            {
                string local_value = value;

                // Strings are not clamped. Null, or more than three characters, is rejected; the
                // old value stays and no event is raised.
                if (IsValidFILTER_3_ALL(local_value))
                {
                    
                    _TIMP017SpeakerFILTER_3.FILTER_3_ALL = local_value;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }

        // This is the data for property ID. It belongs to the CTIMP017SpeakerFILTER_3 class and is of type UInt32. 
        public UInt32 ID
        {
            get
            {
                return _TIMP017SpeakerFILTER_3.ID;
            }
            set
            {
                UInt32 local_value = value;
                // IDs above ID_Max are clamped to ID_Max.
                if (local_value > 4294967040)
                {
                    local_value = 4294967040;
                }
                if (local_value < 0)
                {
                    local_value = 0;
                }

                if (IsValidID(local_value))
                {
                    
                    _TIMP017SpeakerFILTER_3.ID = local_value;
                    OnPropertyChanged("ID");
                }
            }
        }

        // This is the data for property Label. It belongs to the CTIMP017SpeakerFILTER_3 class and is of type string. 
        public string Label
        {
            get
            {
                return _TIMP017SpeakerFILTER_3.Label;
            }
            set
            {
                string local_value = value;

                // A Label may hold up to 255 characters. A longer or null label is rejected as a
                // whole, not truncated.
                if (IsValidLabel(local_value))
                {
                    
                    _TIMP017SpeakerFILTER_3.Label = local_value;
                    OnPropertyChanged("Label");
                }
            }
        }


        //! Property Metadata Miscellaneous

        public static byte FILTER_3_TYPE_Max { get { return (byte)11;  } }

        public static byte FILTER_3_TYPE_Min { get { return (byte)0;  } }

        public static byte FILTER_3_TYPE_Default { get { return (byte)0;  } }

        public static byte FILTER_3_TYPE_Increment { get { return (byte)1;  } }

        public static byte FILTER_3_TYPE_Precision  { get { return (byte)1;  } }

        public static bool FILTER_3_TYPE_ReadOnly  { get { return (bool)false;  } }

        public static UInt32 FILTER_3_TYPE_ArrayCount  { get { return (UInt32)0;  } }

        public static string FILTER_3_TYPE_Description   { get { return "TYPE";  } }

        public static UInt32 FILTER_3_TYPE_ParameterNumber   { get { return (UInt32)1;  } }

        public static UInt32 FILTER_3_TYPE_MaxParameterSize   { get { return (UInt32)3;  } }

        public static UInt32 FILTER_3_TYPE_PropertyID   { get { return (UInt32)41;  } }

        public static decimal FILTER_3_FCY_Max { get { return 20000.000m;  } }

        public static decimal FILTER_3_FCY_Min { get { return 20.000m;  } }

        public static decimal FILTER_3_FCY_Default { get { return 1000.000m;  } }

        public static decimal FILTER_3_FCY_Increment { get { return 0.010m;  } }

        public static byte FILTER_3_FCY_Precision  { get { return (byte)2;  } }

        public static bool FILTER_3_FCY_ReadOnly  { get { return (bool)false;  } }

        public static UInt32 FILTER_3_FCY_ArrayCount  { get { return (UInt32)0;  } }

        public static string FILTER_3_FCY_Description   { get { return "FCY";  } }

        public static UInt32 FILTER_3_FCY_ParameterNumber   { get { return (UInt32)2;  } }

        public static UInt32 FILTER_3_FCY_MaxParameterSize   { get { return (UInt32)10;  } }

        public static UInt32 FILTER_3_FCY_PropertyID   { get { return (UInt32)42;  } }

        public static decimal FILTER_3_GAIN_Max { get { return 15.000m;  } }

        public static decimal FILTER_3_GAIN_Min { get { return -15.000m;  } }

        public static decimal FILTER_3_GAIN_Default { get { return 0.000m;  } }

        public static decimal FILTER_3_GAIN_Increment { get { return 0.010m;  } }

        public static byte FILTER_3_GAIN_Precision  { get { return (byte)2;  } }

        public static bool FILTER_3_GAIN_ReadOnly  { get { return (bool)false;  } }

        public static UInt32 FILTER_3_GAIN_ArrayCount  { get { return (UInt32)0;  } }

        public static string FILTER_3_GAIN_Description   { get { return "GAIN";  } }

        public static UInt32 FILTER_3_GAIN_ParameterNumber   { get { return (UInt32)3;  } }

        public static UInt32 FILTER_3_GAIN_MaxParameterSize   { get { return (UInt32)7;  } }

        public static UInt32 FILTER_3_GAIN_PropertyID   { get { return (UInt32)43;  } }

        public static decimal TIMP017SpeakerFILTER_3_FILTER_3_BW_Max { get { return 5.000m;  } }

        public static decimal TIMP017SpeakerFILTER_3_FILTER_3_BW_Min { get { return 0.000m;  } }

        public static decimal TIMP017SpeakerFILTER_3_FILTER_3_BW_Default { get { return 0.330m;  } }

        public static decimal TIMP017SpeakerFILTER_3_FILTER_3_BW_Increment { get { return 0.001m;  } }

        public static byte TIMP017SpeakerFILTER_3_FILTER_3_BW_Precision  { get { return (byte)2;  } }

        public static bool TIMP017SpeakerFILTER_3_FILTER_3_BW_ReadOnly  { get { return (bool)false;  } }

        public static UInt32 TIMP017SpeakerFILTER_3_FILTER_3_BW_ArrayCount  { get { return (UInt32)0;  } }

        public static string TIMP017SpeakerFILTER_3_FILTER_3_BW_Description   { get { return "BW";  } }

        public static UInt32 TIMP017SpeakerFILTER_3_FILTER_3_BW_ParameterNumber   { get { return (UInt32)4;  } }

        public static UInt32 TIMP017SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize   { get { return (UInt32)7;  } }

        public static UInt32 TIMP017SpeakerFILTER_3_FILTER_3_BW_PropertyID   { get { return (UInt32)311;  } }

        public static byte FILTER_3_ENABLE_Max { get { return (byte)2;  } }

        public static byte FILTER_3_ENABLE_Min { get { return (byte)0;  } }

        public static byte FILTER_3_ENABLE_Default { get { return (byte)0;  } }

        public static byte FILTER_3_ENABLE_Increment { get { return (byte)1;  } }

        public static byte FILTER_3_ENABLE_Precision  { get { return (byte)1;  } }

        public static bool FILTER_3_ENABLE_ReadOnly  { get { return (bool)false;  } }

        public static UInt32 FILTER_3_ENABLE_ArrayCount  { get { return (UInt32)0;  } }

        public static string FILTER_3_ENABLE_Description   { get { return "ENABLE";  } }

        public static UInt32 FILTER_3_ENABLE_ParameterNumber   { get { return (UInt32)5;  } }

        public static UInt32 FILTER_3_ENABLE_MaxParameterSize   { get { return (UInt32)6;  } }

        public static UInt32 FILTER_3_ENABLE_PropertyID   { get { return (UInt32)45;  } }

        public static UInt32 FILTER_3_ALL_Max { get { return (UInt32)3;  } }

        public static UInt32 FILTER_3_ALL_Min { get { return (UInt32)0;  } }

        public static UInt32 FILTER_3_ALL_Default { get { return (UInt32)1;  } }

        public static UInt32 FILTER_3_ALL_Increment { get { return (UInt32)1;  } }

        public static byte FILTER_3_ALL_Precision  { get { return (byte)1;  } }

        public static bool FILTER_3_ALL_ReadOnly  { get { return (bool)false;  } }

        public static UInt32 FILTER_3_ALL_ArrayCount  { get { return (UInt32)0;  } }

        public static string FILTER_3_ALL_Description   { get { return "ALL";  } }

        public static UInt32 FILTER_3_ALL_ParameterNumber   { get { return (UInt32)6;  } }

        public static UInt32 FILTER_3_ALL_MaxParameterSize   { get { return (UInt32)3;  } }

        public static UInt32 FILTER_3_ALL_PropertyID   { get { return (UInt32)46;  } }

        public static UInt32 ID_Max { get { return (UInt32)4294967040;  } }

        public static UInt32 ID_Min { get { return (UInt32)0;  } }

        public static UInt32 ID_Default { get { return (UInt32)0;  } }

        public static UInt32 ID_Increment { get { return (UInt32)1;  } }

        public static byte ID_Precision  { get { return (byte)1;  } }

        public static bool ID_ReadOnly  { get { return (bool)false;  } }

        public static UInt32 ID_ArrayCount  { get { return (UInt32)0;  } }

        public static string ID_Description   { get { return "";  } }

        public static UInt32 ID_ParameterNumber   { get { return (UInt32)0;  } }

        public static UInt32 ID_MaxParameterSize   { get { return (UInt32)0;  } }

        public static UInt32 ID_PropertyID   { get { return (UInt32)1582;  } }

        public static UInt32 Label_Max { get { return (UInt32)255;  } }

        public static UInt32 Label_Min { get { return (UInt32)0;  } }

        public static UInt32 Label_Default { get { return (UInt32)0;  } }

        public static UInt32 Label_Increment { get { return (UInt32)1;  } }

        public static byte Label_Precision  { get { return (byte)1;  } }

        public static bool Label_ReadOnly  { get { return (bool)false;  } }

        public static UInt32 Label_ArrayCount  { get { return (UInt32)0;  } }

        public static string Label_Description   { get { return "";  } }

        public static UInt32 Label_ParameterNumber   { get { return (UInt32)0;  } }

        public static UInt32 Label_MaxParameterSize   { get { return (UInt32)0;  } }

        public static UInt32 Label_PropertyID   { get { return (UInt32)65538;  } }

        //! This function sets the CTIMP017SpeakerFILTER_3 class to the default values
        /*!
          Initializes all properties of the class with their default values. The default values are established for a valid state so IsValid() should return true when called.
        */
        public virtual void SetDefaultValues()
        {
            // Every default is assigned through its setter, so each one raises PropertyChanged for
            // any subscriber.
            FILTER_3_TYPE = 0;
            FILTER_3_FCY = 1000.000m;
            FILTER_3_GAIN = 0.000m;
            TIMP017SpeakerFILTER_3_FILTER_3_BW = 0.330m;
            FILTER_3_ENABLE = 0;
            FILTER_3_ALL = "";
            ID = 0;
            Label = "";
        }

        //! This function sets the CTIMP017SpeakerFILTER_3 class to the passed in values.
        /*!
          Takes in a CTIMP017SpeakerFILTER_3 and sets the class to the same values.
        */
        public void SetValues(CTIMP017SpeakerFILTER_3 timp017speakerfilter_3)
        {
            // Each value passes through this object's setter again. A source value the setter
            // rejects leaves this object's current value in place, and every accepted value raises
            // its own event.
            FILTER_3_TYPE = timp017speakerfilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp017speakerfilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp017speakerfilter_3.FILTER_3_GAIN;
            TIMP017SpeakerFILTER_3_FILTER_3_BW = timp017speakerfilter_3.TIMP017SpeakerFILTER_3_FILTER_3_BW;
            FILTER_3_ENABLE = timp017speakerfilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp017speakerfilter_3.FILTER_3_ALL;
            ID = timp017speakerfilter_3.ID;
            Label = timp017speakerfilter_3.Label;
        }

        //! Check for equality of the data
        /*!
          Check if all the properties of passed in CTIMP017SpeakerFILTER_3 is the same as the class's properties. It's a way to check if the class values are the same but the references are not.
        */
        public override bool Equals(object other)
        {
            // Fields are compared by value and strings by content, so two separate instances with
            // the same settings are equal.
            return other is CTIMP017SpeakerFILTER_3 && _TIMP017SpeakerFILTER_3.FILTER_3_TYPE == ((CTIMP017SpeakerFILTER_3)other)._TIMP017SpeakerFILTER_3.FILTER_3_TYPE && _TIMP017SpeakerFILTER_3.FILTER_3_FCY == ((CTIMP017SpeakerFILTER_3)other)._TIMP017SpeakerFILTER_3.FILTER_3_FCY && _TIMP017SpeakerFILTER_3.FILTER_3_GAIN == ((CTIMP017SpeakerFILTER_3)other)._TIMP017SpeakerFILTER_3.FILTER_3_GAIN && _TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW == ((CTIMP017SpeakerFILTER_3)other)._TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW && _TIMP017SpeakerFILTER_3.FILTER_3_ENABLE == ((CTIMP017SpeakerFILTER_3)other)._TIMP017SpeakerFILTER_3.FILTER_3_ENABLE && _TIMP017SpeakerFILTER_3.FILTER_3_ALL == ((CTIMP017SpeakerFILTER_3)other)._TIMP017SpeakerFILTER_3.FILTER_3_ALL && _TIMP017SpeakerFILTER_3.ID == ((CTIMP017SpeakerFILTER_3)other)._TIMP017SpeakerFILTER_3.ID && _TIMP017SpeakerFILTER_3.Label == ((CTIMP017SpeakerFILTER_3)other)._TIMP017SpeakerFILTER_3.Label;
        }

        //! Get a hashcode for this class
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //! This function checks to see if the data in the class is valid
        /*! 
          It checks all properties to see if any of them are valid. Even if one is valid, the data in the class is valid.
        */
        public virtual bool IsValid()
        {
            {
                return IsValidFILTER_3_TYPE(_TIMP017SpeakerFILTER_3.FILTER_3_TYPE) ||
                       IsValidFILTER_3_FCY(_TIMP017SpeakerFILTER_3.FILTER_3_FCY) ||
                       IsValidFILTER_3_GAIN(_TIMP017SpeakerFILTER_3.FILTER_3_GAIN) ||
                       IsValidTIMP017SpeakerFILTER_3_FILTER_3_BW(_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW) ||
                       IsValidFILTER_3_ENABLE(_TIMP017SpeakerFILTER_3.FILTER_3_ENABLE) ||
                       IsValidFILTER_3_ALL(_TIMP017SpeakerFILTER_3.FILTER_3_ALL) ||
                       IsValidID(_TIMP017SpeakerFILTER_3.ID) ||
                       IsValidLabel(_TIMP017SpeakerFILTER_3.Label);
            }
        }

        //! Get the data in struct SPayload form
        /*!
          This will create an SPayload and fill in the header and the associated payload data with the incoming parameters.
          
          \param payload The SPayload that will be created and filled with the class data.
        */
        public virtual bool GetPayloadData(out AlmeLia.C1Packet.SPayload payload)
        {
            bool retval = true;

            // This payload type must stay the same as the one SetPayloadData checks for.
            AlmeLia.C1Packet.InitPayload(out payload, 0x032D, 2);
            try
            {
                AlmeLia.C1Packet.SPayload payload_FILTER_3_ALL = AlmeLia.C1Packet.CreateStringPayload(_TIMP017SpeakerFILTER_3.FILTER_3_ALL, 0);
                AlmeLia.C1Packet.SPayload payload_Label = AlmeLia.C1Packet.CreateStringPayload(_TIMP017SpeakerFILTER_3.Label, 0);
                UInt32 offset = 0;
                // Each decimal field gets a 16-byte slot (sizeof(decimal)), but only its first 4
                // bytes are written, as a float, and the rest stay zero. With both strings empty
                // the fixed part is 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes, plus the two nested
                // string payload lengths.
                UInt32 payloadLength = (UInt32)(sizeof(byte) + sizeof(decimal) + sizeof(decimal) + sizeof(decimal) + sizeof(byte) + payload_FILTER_3_ALL.Header.PayloadLength + 4 + payload_Label.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];

                payload.Payload[offset++] = _TIMP017SpeakerFILTER_3.FILTER_3_TYPE;

                // The value is narrowed to float before it is written, so only about seven
                // significant digits go out. SetPayloadData reads it back with ToSingle at the
                // same 16-byte stride, so the two methods must change together.
                BitConverter.GetBytes((float)_TIMP017SpeakerFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, offset);
                offset += sizeof(decimal);

                BitConverter.GetBytes((float)_TIMP017SpeakerFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, offset);
                offset += sizeof(decimal);

                BitConverter.GetBytes((float)_TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW).CopyTo(payload.Payload, offset);
                offset += sizeof(decimal);

                payload.Payload[offset++] = _TIMP017SpeakerFILTER_3.FILTER_3_ENABLE;

                AlmeLia.C1Packet.PayloadToByteArray(payload_FILTER_3_ALL).CopyTo(payload.Payload, offset);
                offset += payload_FILTER_3_ALL.Header.PayloadLength;

                BitConverter.GetBytes(_TIMP017SpeakerFILTER_3.ID).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);

                AlmeLia.C1Packet.PayloadToByteArray(payload_Label).CopyTo(payload.Payload, offset);
                offset += payload_Label.Header.PayloadLength;

                AlmeLia.C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // If any step throws, false is returned and the payload may hold a partly filled
                // buffer.
                retval = false;
            }
            return retval;
        }

        //! Set the class data using a payload struct
        /*!
          Takes in a payload with a filled in form of the COMMAND header and data scructure. Checks if the passed payload's Payload Type is the same as the class's Payload Type. \n After the check it fills in the values into the class.

          \param payload The SPayload that contains the data with which to update the class with.

          \param isCopy Determines if the incoming ID gets rewritten by the class ID, If it's true then the incoming ID doesn't rewrite the class's. If it's false, then the class is rewritten by the incoming ID.

          \returns Returns true if the payload passed in is the correct format and successfully fills in the data into the class. Returns false if the payload does not have the correct type or cannot be read and thus does not set the data.
        */
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;

            // Only payloads of the type written by GetPayloadData are read. Any other type returns
            // false and leaves the object untouched.
            if (payload.Header.PayloadType == 0x032D)
            {
                try
                {
                    // Notifications stay off for the whole read and are replaced by a single event
                    // at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 offset = 0;
                    // Every field goes through its property setter, so it is clamped and checked.
                    // A rejected value keeps the previous one and the method still returns true. A
                    // payload that is too short makes an indexer or BitConverter throw; false is
                    // then returned, but the fields set before that point stay changed.
                    FILTER_3_TYPE = payload.Payload[offset++];

                    // The cast from float keeps at most seven significant digits. A frequency of
                    // 1000.01 sent as a float therefore comes back as 1000.01 and still passes the
                    // 0.01 step check in the setter.
                    FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += sizeof(decimal);

                    FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += sizeof(decimal);

                    TIMP017SpeakerFILTER_3_FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += sizeof(decimal);

                    FILTER_3_ENABLE = payload.Payload[offset++];

                    // The offset is passed by reference so the call can move it past the nested
                    // string payload. The ID is read from wherever the call leaves it.
                    C1Packet.SPayload payload_FILTER_3_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    FILTER_3_ALL = System.Text.Encoding.UTF8.GetString(payload_FILTER_3_ALL.Payload);

                    
                    // With isCopy the ID bytes are skipped, but the offset still advances by four,
                    // so Label is read from the right place.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(UInt32);

                    C1Packet.SPayload payload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    Label = System.Text.Encoding.UTF8.GetString(payload_Label.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // This name matches no property, so bound views get one change event for
                        // the whole object instead of one per field.
                        OnPropertyChanged("TIMP017SpeakerFILTER_3");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }
            return retval;
        }

        // Configuration Strings
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Every line starts with "4,<ID>,". For ID 7 and the default frequency the line is
            // "4,7,4,2,1000.000", since the decimal prints with its stored scale.
            string configBeginning = String.Format("{0},{1},", 4, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Only the five numeric parameters are written, in parameter-number order;
            // FILTER_3_ALL, ID and Label get no line of their own. Lines are appended to whatever
            // configString already holds.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, CTIMP017SpeakerFILTER_3.FILTER_3_TYPE_ParameterNumber, FILTER_3_TYPE);

            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 4, CTIMP017SpeakerFILTER_3.FILTER_3_FCY_ParameterNumber, FILTER_3_FCY);

            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 4, CTIMP017SpeakerFILTER_3.FILTER_3_GAIN_ParameterNumber, FILTER_3_GAIN);

            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 4, CTIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW_ParameterNumber, TIMP017SpeakerFILTER_3_FILTER_3_BW);

            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, CTIMP017SpeakerFILTER_3.FILTER_3_ENABLE_ParameterNumber, FILTER_3_ENABLE);

        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to
            // it.
            configString = String.Format("{0},{1}", 4, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string command = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 4 is handled. Any other sub-block or parameter number leaves
            // macrostring unchanged.
            switch (subBlockNumber)
            {
                case 4: //Speaker Filter 3
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_TYPE);
                            break;
                        case 2:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                            break;
                        case 3:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                            break;
                        case 4:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017SpeakerFILTER_3_FILTER_3_BW);
                            break;
                        case 5:
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                            break;
                        case 6:
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_ALL);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This is the sum of the maximum text widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label
            // is not counted.
            UInt32 length = (UInt32)(CTIMP017SpeakerFILTER_3.FILTER_3_TYPE_MaxParameterSize + CTIMP017SpeakerFILTER_3.FILTER_3_FCY_MaxParameterSize + CTIMP017SpeakerFILTER_3.FILTER_3_GAIN_MaxParameterSize + CTIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize + CTIMP017SpeakerFILTER_3.FILTER_3_ENABLE_MaxParameterSize + CTIMP017SpeakerFILTER_3.FILTER_3_ALL_MaxParameterSize + CTIMP017SpeakerFILTER_3.ID_MaxParameterSize);
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The fields are written in the same order, with the same MaxParameterSize values,
            // that SetEPACommandPayload uses to cut the string apart, so both methods must
            // change together.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, CTIMP017SpeakerFILTER_3.FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, CTIMP017SpeakerFILTER_3.FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, CTIMP017SpeakerFILTER_3.FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);

            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_3_FILTER_3_BW, CTIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize, TIMP017SpeakerFILTER_3_FILTER_3_BW.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, CTIMP017SpeakerFILTER_3.FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);

            // FILTER_3_ALL is padded with NUL characters to three characters.
            payload += FILTER_3_ALL.PadRight((int)FILTER_3_ALL_MaxParameterSize, '\0');
        }

        //! Fill the class data using a converted payload string
        /*!
          Set the class's data according to the string version of the scructure's data. Take substrings of the payload string data and convert those substrings into the required data. Fill in those data into their respective class properties.

          \param payload The string version of the whole struct data.
        */
        public virtual void SetEPACommandPayload(String payload)
        {
            int offset = 0;

            // Convert.ToByte rounds the number and throws OverflowException above 255 or below 0
            // before the setter can clamp. So 12 becomes 11, but 300 throws.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017SpeakerFILTER_3.FILTER_3_TYPE_MaxParameterSize));

            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017SpeakerFILTER_3.FILTER_3_FCY_MaxParameterSize);

            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017SpeakerFILTER_3.FILTER_3_GAIN_MaxParameterSize);

            TIMP017SpeakerFILTER_3_FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize);

            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017SpeakerFILTER_3.FILTER_3_ENABLE_MaxParameterSize));

            int char_Count = (int)CTIMP017SpeakerFILTER_3.FILTER_3_ALL_MaxParameterSize;
            // Exactly three characters are taken and '\0' is trimmed from both ends. Substring
            // throws if fewer than three characters remain after the numeric fields.
            this.FILTER_3_ALL = payload.Substring(offset, char_Count).Trim('\0');
            offset += char_Count;
        }

        //! Check for valid FILTER_3_TYPE
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool isValid = true;
            if ((filter_3_type < 0) || (filter_3_type > 11))
            {
                isValid = false;
            }
            else if (((filter_3_type % 1) != 0) && filter_3_type != 11)
            {
                isValid = false;
            }

            return isValid;
        }

        //! Check for valid FILTER_3_FCY
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool isValid = true;
            // The value is scaled by 1000 and rounded to a whole number before both checks. The
            // range becomes 20000..20000000, and the 0.01 step becomes a multiple of 10. For
            // example, 1000.01 gives 1000010, remainder 0, and is accepted; 1000.005 gives
            // 1000005, remainder 5, and is rejected.
            if ((Convert.ToInt64((filter_3_fcy * 1000)) < Convert.ToInt64((20000.0m))) || (Convert.ToInt64((filter_3_fcy * 1000)) > Convert.ToInt64((20000000m))))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64((filter_3_fcy * 1000)) % Convert.ToInt64((10.000m))) != 0) && filter_3_fcy != 20000.000m)
            {
				isValid = false;
			}
            
            return isValid;
        }

        //! Check for valid FILTER_3_GAIN
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool isValid = true;
            // This uses the same scaling as the frequency check: -15..15 becomes -15000..15000. A
            // gain of 2.5 gives 2500 and passes the multiple-of-10 test.
            if ((Convert.ToInt64((filter_3_gain * 1000)) < Convert.ToInt64((-15000.000m))) || (Convert.ToInt64((filter_3_gain * 1000)) > Convert.ToInt64((15000.000m))))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64((filter_3_gain * 1000)) % Convert.ToInt64((10.000m))) != 0) && filter_3_gain != 15.000m)
            {
				isValid = false;
			}
            
            return isValid;
        }

        //! Check for valid TIMP017SpeakerFILTER_3_FILTER_3_BW
        protected bool IsValidTIMP017SpeakerFILTER_3_FILTER_3_BW(decimal timp017speakerfilter_3_filter_3_bw)
        {
            bool isValid = true;
            // Scaled by 1000, the range is 0..5000 and any whole thousandth passes, for example
            // 0.330 gives 330.
            if ((Convert.ToInt64((timp017speakerfilter_3_filter_3_bw * 1000)) < Convert.ToInt64((0.0m))) || (Convert.ToInt64((timp017speakerfilter_3_filter_3_bw * 1000)) > Convert.ToInt64((5000.000m))))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64((timp017speakerfilter_3_filter_3_bw * 1000)) % Convert.ToInt64((1.000m))) != 0) && timp017speakerfilter_3_filter_3_bw != 5.000m)
            {
				isValid = false;
			}
            
            return isValid;
        }

        //! Check for valid FILTER_3_ENABLE
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool isValid = true;
            if ((filter_3_enable < 0) || (filter_3_enable > 2))
            {
                isValid = false;
            }
            else if (((filter_3_enable % 1) != 0) && filter_3_enable != 2)
            {
                isValid = false;
            }

            return isValid;
        }

        //! Check for valid FILTER_3_ALL
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool isValid = true;
            if ((filter_3_all == null) || filter_3_all.Length < 0 || filter_3_all.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }

        //! Check for valid ID
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if (((id % 1) != 0) && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        //! Check for valid Label
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            if ((label == null) || label.Length < 0 || label.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        //! Raise the PropertyChanged event
        protected virtual void OnPropertyChanged(string name)
        {            
            // Events go out only while _SendNotification is set. SetPayloadData is the only place
            // that clears it.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

    }
}
