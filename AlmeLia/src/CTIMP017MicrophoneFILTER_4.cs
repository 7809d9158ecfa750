/*
 * Keeps the eight values TYPE, FCY, GAIN, BW, ENABLE, ALL, ID and Label in one private struct and
 * exposes each through a property whose setter clamps numbers to static Min/Max bounds, checks the
 * step grid, stores the value only if it passes, and then raises PropertyChanged. The values
 * travel in three forms: a binary C1Packet payload of type 463, comma-separated EPA config and
 * macro lines, and a fixed-width EPA command string whose widths come from the _MaxParameterSize
 * properties. Every reader assigns through the same setters, so incoming data is clamped and
 * validated like any other assignment, and a value that fails keeps the old one in place. The
 * _SendNotification flag, shared by SetPayloadData and OnPropertyChanged, lets a bulk load replace
 * the per-property events with one event at the end. The binary and command-string readers and
 * writers hard-code the same offsets, widths and order, so a change to one must be mirrored in its
 * partner.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using static AlmeLia.C1Packet;

namespace AlmeLia
{
    public class CTIMP017MicrophoneFILTER_4: INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. GetPayloadData and SetPayloadData lay bytes out field
        /// by field rather than marshalling this struct, so the field order here does not decide
        /// the wire order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017MicrophoneFILTER_4
        {
            public byte FILTER_4_TYPE;
            public decimal FILTER_4_FCY;
            public decimal FILTER_4_GAIN;
            public decimal FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public string FILTER_4_ALL;
            public uint ID;
            public string Label;
        }
        /// <summary>
        /// Single instance of the backing struct; properties read and write its fields in place,
        /// and Equals compares two objects through it field by field.
        /// </summary>
        STIMP017MicrophoneFILTER_4 _TIMP017MicrophoneFILTER_4;
        /// <summary>
        /// While false, OnPropertyChanged drops every event. Only SetPayloadData clears it, and it
        /// sets it back to true on both its success and exception paths.
        /// </summary>
        bool _SendNotification = true;


        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs so the struct never holds null
        /// strings, even if an override of the virtual SetDefaultValues skips them. No handler can
        /// be attached yet, so the defaults raise no events.
        /// </summary>
        public CTIMP017MicrophoneFILTER_4()
        {
            _TIMP017MicrophoneFILTER_4.FILTER_4_ALL = string.Empty;
            _TIMP017MicrophoneFILTER_4.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then SetValues, so every copied value passes
        /// through the setters again; a null argument throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP017MicrophoneFILTER_4(CTIMP017MicrophoneFILTER_4 timp017microphonefilter_4)
            : this()
        {
            SetValues(timp017microphonefilter_4);
        }

        /// <summary>
        /// Finalizer for Filter_4
        /// </summary>
        ~CTIMP017MicrophoneFILTER_4()
        {
        }

        /// <summary>
        /// Clamps first, then validates: 15 becomes 11 (FILTER_4_TYPE_Max) and is stored. With Min
        /// 0 and Increment 1 every clamped byte passes, so this setter always stores and raises its
        /// event, even when the value is unchanged.
        /// </summary>
        public byte FILTER_4_TYPE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_TYPE;
            }
            set
            {
                byte filter_4_type = value;

                if (filter_4_type > FILTER_4_TYPE_Max)
                {
                    filter_4_type = FILTER_4_TYPE_Max;
                }
                
                if (filter_4_type < FILTER_4_TYPE_Min)
                {
                    filter_4_type = FILTER_4_TYPE_Min;
                }
                
                if (IsValidFILTER_4_TYPE(filter_4_type))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_TYPE = filter_4_type;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Clamps to 20..20000, then requires the value to sit on the 0.01 grid counted from Min.
        /// Example: 1000.005 gives 1000005 − 20000 = 980005, and 980005 % 10 = 5, so it is
        /// rejected; 1000.01 gives 990010, remainder 0, and is stored.
        /// </summary>
        public decimal FILTER_4_FCY
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_FCY;
            }
            set
            {
                decimal filter_4_fcy = value;

                if (filter_4_fcy > FILTER_4_FCY_Max)
                {
                    filter_4_fcy = FILTER_4_FCY_Max;
                }
                
                if (filter_4_fcy < FILTER_4_FCY_Min)
                {
                    filter_4_fcy = FILTER_4_FCY_Min;
                }
                
                // Rejection is silent: no exception, no event, and the previous value stays. A
                // caller that needs to know whether the value was taken must read the property
                // back.
                if (IsValidFILTER_4_FCY(filter_4_fcy))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_FCY = filter_4_fcy;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }
        
        /// <summary>
        /// Clamps to −15..15, then checks the 0.01 grid from −15: 2.345 gives 2345 + 15000 = 17345,
        /// remainder 5, so it is dropped; 2.34 gives 17340 and is stored.
        /// </summary>
        public decimal FILTER_4_GAIN
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_GAIN;
            }
            set
            {
                decimal filter_4_gain = value;

                if (filter_4_gain > FILTER_4_GAIN_Max)
                {
                    filter_4_gain = FILTER_4_GAIN_Max;
                }
                
                if (filter_4_gain < FILTER_4_GAIN_Min)
                {
                    filter_4_gain = FILTER_4_GAIN_Min;
                }
                
                if (IsValidFILTER_4_GAIN(filter_4_gain))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_GAIN = filter_4_gain;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Clamps to 0.05..5; with a 0.001 increment the grid test passes for any value with at
        /// most three decimals, e.g. 0.333 gives 333 − 50 = 283, and 283 % 1 = 0.
        /// </summary>
        public decimal FILTER_4_BW
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_BW;
            }
            set
            {
                decimal filter_4_bw = value;

                if (filter_4_bw > FILTER_4_BW_Max)
                {
                    filter_4_bw = FILTER_4_BW_Max;
                }
                
                if (filter_4_bw < FILTER_4_BW_Min)
                {
                    filter_4_bw = FILTER_4_BW_Min;
                }
                
                if (IsValidFILTER_4_BW(filter_4_bw))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_BW = filter_4_bw;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }
        
        /// <summary>
        /// Clamped to 0..2; as with TYPE, every clamped byte passes the check, so 7 is stored as 2.
        /// </summary>
        public byte FILTER_4_ENABLE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE;
            }
            set
            {
                byte filter_4_enable = value;

                if (filter_4_enable > FILTER_4_ENABLE_Max)
                {
                    filter_4_enable = FILTER_4_ENABLE_Max;
                }
                
                if (filter_4_enable < FILTER_4_ENABLE_Min)
                {
                    filter_4_enable = FILTER_4_ENABLE_Min;
                }
                
                if (IsValidFILTER_4_ENABLE(filter_4_enable))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE = filter_4_enable;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// Strings are neither clamped nor truncated: null or text longer than FILTER_4_ALL_Max (3)
        /// characters is rejected and the old text kept. This 3-character cap is what lets
        /// GetEPACommandPayload pad the field to exactly 3.
        /// </summary>
        public string FILTER_4_ALL
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.FILTER_4_ALL;
            }
            set
            {
                string filter_4_all = value;
            
                if (IsValidFILTER_4_ALL(filter_4_all))
                {
                    _TIMP017MicrophoneFILTER_4.FILTER_4_ALL = filter_4_all;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
        }
        
        /// <summary>
        /// Inputs above ID_Max are stored as ID_Max, not rejected; every uint at or below it passes
        /// because the increment is 1.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.ID;
            }
            set
            {
                uint id = value;

                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                
                if (id < ID_Min)
                {
                    id = ID_Min;
                }
                
                if (IsValidID(id))
                {
                    _TIMP017MicrophoneFILTER_4.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Same rule as FILTER_4_ALL but with up to 255 characters; null or longer text is dropped
        /// without error.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP017MicrophoneFILTER_4.Label;
            }
            set
            {
                string label = value;
            
                if (IsValidLabel(label))
                {
                    _TIMP017MicrophoneFILTER_4.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }
        
        /// <summary>
        /// Static metadata per field. Min and Max drive the setter clamp and the IsValid checks,
        /// Increment sets the step grid, ParameterNumber matches the parameter numbers written in
        /// the EPA config and macro strings, and MaxParameterSize is the fixed width used in the
        /// EPA command string and summed by GetEPAPayloadLength.
        /// </summary>
        public static byte FILTER_4_TYPE_Max
        {
            get
            {
                return 11;
            }
        }
        
        public static byte FILTER_4_TYPE_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static byte FILTER_4_TYPE_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static byte FILTER_4_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte FILTER_4_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool FILTER_4_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint FILTER_4_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string FILTER_4_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }
        
        public static uint FILTER_4_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// Width of TYPE in the EPA command string; changing any width shifts every later field in
        /// both GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        public static uint FILTER_4_TYPE_PropertyID
        {
            get
            {
                return 47;
            }
        }
        
        public static decimal FILTER_4_FCY_Max
        {
            get
            {
                return 20000.000m;
            }
        }
        
        public static decimal FILTER_4_FCY_Min
        {
            get
            {
                return 20.000m;
            }
        }
        
        public static decimal FILTER_4_FCY_Default
        {
            get
            {
                return 1000.000m;
            }
        }
        
        /// <summary>
        /// The validators scale this by 1000 and convert to long, so an increment finer than 0.001
        /// would become 0 and the modulo in IsValidFILTER_4_FCY would throw DivideByZeroException.
        /// The same holds for the GAIN and BW increments.
        /// </summary>
        public static decimal FILTER_4_FCY_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        
        public static byte FILTER_4_FCY_Precision
        {
            get
            {
                return 2;
            }
        }
        
        public static bool FILTER_4_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint FILTER_4_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string FILTER_4_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }
        
        public static uint FILTER_4_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        public static uint FILTER_4_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        
        public static uint FILTER_4_FCY_PropertyID
        {
            get
            {
                return 48;
            }
        }
        
        public static decimal FILTER_4_GAIN_Max
        {
            get
            {
                return 15.000m;
            }
        }
        
        public static decimal FILTER_4_GAIN_Min
        {
            get
            {
                return -15.000m;
            }
        }
        
        public static decimal FILTER_4_GAIN_Default
        {
            get
            {
                return 0.000m;
            }
        }
        
        public static decimal FILTER_4_GAIN_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        
        public static byte FILTER_4_GAIN_Precision
        {
            get
            {
                return 2;
            }
        }
        
        public static bool FILTER_4_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint FILTER_4_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string FILTER_4_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }
        
        public static uint FILTER_4_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        
        public static uint FILTER_4_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint FILTER_4_GAIN_PropertyID
        {
            get
            {
                return 49;
            }
        }
        
        public static decimal FILTER_4_BW_Max
        {
            get
            {
                return 5.000m;
            }
        }
        
        public static decimal FILTER_4_BW_Min
        {
            get
            {
                return 0.050m;
            }
        }
        
        public static decimal FILTER_4_BW_Default
        {
            get
            {
                return 0.330m;
            }
        }
        
        public static decimal FILTER_4_BW_Increment
        {
            get
            {
                return 0.001m;
            }
        }
        
        public static byte FILTER_4_BW_Precision
        {
            get
            {
                return 2;
            }
        }
        
        public static bool FILTER_4_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint FILTER_4_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string FILTER_4_BW_Description
        {
            get
            {
                return "BW";
            }
        }
        
        public static uint FILTER_4_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        
        public static uint FILTER_4_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint FILTER_4_BW_PropertyID
        {
            get
            {
                return 50;
            }
        }
        
        public static byte FILTER_4_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }
        
        public static byte FILTER_4_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static byte FILTER_4_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static byte FILTER_4_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte FILTER_4_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool FILTER_4_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint FILTER_4_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string FILTER_4_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }
        
        public static uint FILTER_4_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        
        public static uint FILTER_4_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        
        public static uint FILTER_4_ENABLE_PropertyID
        {
            get
            {
                return 51;
            }
        }
        
        /// <summary>
        /// Bounds for FILTER_4_ALL are character counts, not values: IsValidFILTER_4_ALL compares
        /// the string length against them.
        /// </summary>
        public static uint FILTER_4_ALL_Max
        {
            get
            {
                return 3;
            }
        }
        
        public static uint FILTER_4_ALL_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static uint FILTER_4_ALL_Default
        {
            get
            {
                return 1;
            }
        }
        
        public static uint FILTER_4_ALL_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte FILTER_4_ALL_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool FILTER_4_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint FILTER_4_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string FILTER_4_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }
        
        public static uint FILTER_4_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        
        public static uint FILTER_4_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        public static uint FILTER_4_ALL_PropertyID
        {
            get
            {
                return 52;
            }
        }
        
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }
        
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte ID_Precision
        {
            get
            {
                return 1;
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
                return 0;
            }
        }
        
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        
        /// <summary>
        /// ID and Label have ParameterNumber and MaxParameterSize 0: neither appears in the EPA
        /// config or command strings, and ID adds 0 to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
        
        /// <summary>
        /// Label bounds are character counts checked by IsValidLabel; 255 is the longest Label the
        /// setter accepts.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }
        
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte Label_Precision
        {
            get
            {
                return 1;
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
                return 0;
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
                return 0;
            }
        }
        
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        
        
        /// <summary>
        /// Assigns through the setters, so any attached handler sees one event per field. The
        /// literals repeat the _Default properties (FCY 1000, BW 0.33 and so on) instead of reading
        /// them, so changing a default needs both edits.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = 0;
            FILTER_4_FCY = 1000.000m;
            FILTER_4_GAIN = 0.000m;
            FILTER_4_BW = 0.330m;
            FILTER_4_ENABLE = 0;
            FILTER_4_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies every field, ID and Label included, through the setters. The source stores values
        /// only through the same checks, so each assignment is accepted and raises its event.
        /// </summary>
        public void SetValues(CTIMP017MicrophoneFILTER_4 timp017microphonefilter_4)
        {
            FILTER_4_TYPE = timp017microphonefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp017microphonefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp017microphonefilter_4.FILTER_4_GAIN;
            FILTER_4_BW = timp017microphonefilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp017microphonefilter_4.FILTER_4_ENABLE;
            FILTER_4_ALL = timp017microphonefilter_4.FILTER_4_ALL;
            ID = timp017microphonefilter_4.ID;
            Label = timp017microphonefilter_4.Label;
        }

        /// <summary>
        /// Value equality over all eight struct fields, ID and Label included; strings compare by
        /// content. An instance of a derived type counts as equal when its fields match.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017MicrophoneFILTER_4
                && _TIMP017MicrophoneFILTER_4.FILTER_4_TYPE == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_TYPE
                && _TIMP017MicrophoneFILTER_4.FILTER_4_FCY == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_FCY
                && _TIMP017MicrophoneFILTER_4.FILTER_4_GAIN == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_GAIN
                && _TIMP017MicrophoneFILTER_4.FILTER_4_BW == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_BW
                && _TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE
                && _TIMP017MicrophoneFILTER_4.FILTER_4_ALL == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.FILTER_4_ALL
                && _TIMP017MicrophoneFILTER_4.ID == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.ID
                && _TIMP017MicrophoneFILTER_4.Label == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_4_TYPE(_TIMP017MicrophoneFILTER_4.FILTER_4_TYPE)
                || IsValidFILTER_4_FCY(_TIMP017MicrophoneFILTER_4.FILTER_4_FCY)
                || IsValidFILTER_4_GAIN(_TIMP017MicrophoneFILTER_4.FILTER_4_GAIN)
                || IsValidFILTER_4_BW(_TIMP017MicrophoneFILTER_4.FILTER_4_BW)
                || IsValidFILTER_4_ENABLE(_TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE)
                || IsValidFILTER_4_ALL(_TIMP017MicrophoneFILTER_4.FILTER_4_ALL)
                || IsValidID(_TIMP017MicrophoneFILTER_4.ID)
                || IsValidLabel(_TIMP017MicrophoneFILTER_4.Label);
        }

        /// <summary>
        /// Builds a type-463 payload. Layout by offset: TYPE byte at 0; FCY, GAIN and BW each as a
        /// 4-byte float in a 16-byte slot at 1, 17 and 33, the other 12 bytes left zero; ENABLE
        /// byte at 49; the ALL string sub-payload from 50; then the 4-byte ID and the Label
        /// sub-payload. SetPayloadData reads exactly this layout.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bSuccess = true;
            // Created before the try, so on failure the caller still gets an initialised payload
            // whose data may be missing or only partly filled.
            C1Packet.InitPayload(out payload, 463, 2);
  
            try
            {
            
                //STRING
                C1Packet.SPayload payloadFILTER_4_ALL = C1Packet.CreateStringPayload(_TIMP017MicrophoneFILTER_4.FILTER_4_ALL);            
                //STRING
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP017MicrophoneFILTER_4.Label);            

                uint index = 0;
                // 50 covers the fixed part (1 + 16 + 16 + 16 + 1) and 4 is the ID. Example:
                // sub-payload lengths of 5 for ALL and 9 for Label give 50 + 5 + 4 + 9 = 68 bytes.
                uint payloadSize = 50u + payloadFILTER_4_ALL.Header.PayloadLength + 4u + payloadLabel.Header.PayloadLength;
                payload.Payload = new byte[payloadSize];

                payload.Payload[index++] = _TIMP017MicrophoneFILTER_4.FILTER_4_TYPE;
                // The decimal is narrowed to float, so only about 7 significant digits survive;
                // BitConverter writes in the machine's byte order.
                BitConverter.GetBytes((float)_TIMP017MicrophoneFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, (int)index);
                index += 16u;
                BitConverter.GetBytes((float)_TIMP017MicrophoneFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, (int)index);
                index += 16u;
                BitConverter.GetBytes((float)_TIMP017MicrophoneFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, (int)index);
                index += 16u;
                payload.Payload[index++] = _TIMP017MicrophoneFILTER_4.FILTER_4_ENABLE;
                
                // Both this index step and the buffer size use Header.PayloadLength for the
                // sub-payloads, so the two must stay consistent or the ID and Label land at the
                // wrong offsets.
                C1Packet.PayloadToByteArray(payloadFILTER_4_ALL).CopyTo(payload.Payload, (int)index);
                index +=  payloadFILTER_4_ALL.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP017MicrophoneFILTER_4.ID).CopyTo(payload.Payload, (int)index);
                index += 4u;
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, (int)index);
                index +=  payloadLabel.Header.PayloadLength;
                

                // Reached only after every field has been written; an exception anywhere above
                // skips it and the method returns false.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception)
            {
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData into the properties, so each value is clamped
        /// and validated again. A float that comes back off a field's step grid is dropped and the
        /// old value kept. Fields assigned before an exception keep their new values, so a failed
        /// call can leave a mix of old and new.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bSuccess = true;
            // Any other payload type is refused without touching a field.
            if(payload.Header.PayloadType == 463)
            {
                try
                {
                    // With sendNotifications false, the per-property events are muted for the
                    // whole load and replaced by one event at the end.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    FILTER_4_TYPE = payload.Payload[index++];
                    // The explicit float-to-decimal conversion keeps at most 7 significant digits,
                    // so a float stored near 1000.01 comes back as exactly 1000.01 and passes the
                    // FCY grid.
                    FILTER_4_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16u;
                    FILTER_4_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16u;
                    FILTER_4_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16u;
                    FILTER_4_ENABLE = payload.Payload[index++];
                    
                    // index is passed by ref, and the ID is read from wherever this call leaves
                    // it.
                    C1Packet.SPayload payloadFILTER_4_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded text longer than 3 characters is rejected by the setter, leaving
                    // FILTER_4_ALL unchanged.
                    FILTER_4_ALL = Encoding.UTF8.GetString(payloadFILTER_4_ALL.Payload);

                    // With isCopy true the incoming ID is skipped but its 4 bytes are still
                    // stepped over, so the target keeps its own ID while Label is still read from
                    // the right offset.
                    if(!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4u;

                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);
                    
                    // Notifications are restored first, because OnPropertyChanged drops events
                    // while the flag is false; the single event then carries the class name
                    // instead of a property name.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017MicrophoneFILTER_4");
                    }
                }
                catch (Exception)
                {
                    // The flag is reset here too, so an exception mid-load does not leave events
                    // muted; no aggregate event is raised on this path.
                    _SendNotification = true;
                    bSuccess = false;
                }
            }
            else
            {
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// The prefix is sub-block 10 followed by the ID, e.g. ID 5 gives 10,5, and the overload
        /// below appends one line per parameter.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends five CRLF-terminated lines for parameters 1 to 5; ALL, ID and Label are not
        /// written. Example with prefix 10,5, and FCY 1000.000: 10,5,10,2,1000.000. The decimal
        /// fields use InvariantCulture so the separator is always a dot.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // += keeps whatever configString already holds and adds to it.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 1, FILTER_4_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 2, FILTER_4_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 3, FILTER_4_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 4, FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 5, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending, e.g. ID 5
        /// yields 10,5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }

        /// <summary>
        /// Sets macrostring to prefix,value for sub-block 10 and parameters 1 to 6, with 6 being
        /// ALL; any other sub-block or parameter leaves macrostring as it was.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,ref string macrostring)
        {
            string firstPart = string.Format("{0},{1},{2},", prefix,subBlockNumber, parameterNumber );
            switch(subBlockNumber)
            {
                case 10:
                    switch(parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
                            break;
                        case 3:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize values, 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, and returns 36 as
        /// text. These are the widths GetEPACommandPayload and SetEPACommandPayload use; Label is
        /// left out.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            
            uint finalValue = FILTER_4_TYPE_MaxParameterSize 
                            + FILTER_4_FCY_MaxParameterSize 
                            + FILTER_4_GAIN_MaxParameterSize 
                            + FILTER_4_BW_MaxParameterSize 
                            + FILTER_4_ENABLE_MaxParameterSize 
                            + FILTER_4_ALL_MaxParameterSize 
                            + ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", finalValue);
        }

        /// <summary>
        /// Field order and widths must match SetEPACommandPayload. ALL is padded with NUL characters
        /// to the 3 characters the reader always takes for it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            
            // Each field is appended to the existing payload; the third argument is the length of
            // the value's default ToString text.
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length); 
            payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length); 
            payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length); 
            payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length); 
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length); 
            // PadRight never truncates; the ALL setter caps the text at 3 characters, so this
            // field is always exactly 3 long.
            payload += FILTER_4_ALL.PadRight((int)FILTER_4_ALL_MaxParameterSize, '\0');
            
        }

        /// <summary>
        /// Reads the fields in the order and widths GetEPACommandPayload writes them, with
        /// payloadPosition carried by ref from one call to the next. Values pass through the
        /// setters, so out-of-range numbers are clamped. A payload too short for the final
        /// 3-character ALL field makes Substring throw ArgumentOutOfRangeException after the
        /// numeric fields have already been assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadPosition = 0;
            
            
            // Convert.ToByte throws OverflowException for results outside 0..255, before the
            // setter's clamp to 0..11 can run; the same applies to ENABLE.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_4_TYPE_MaxParameterSize));
            FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_4_FCY_MaxParameterSize);
            FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_4_GAIN_MaxParameterSize);
            FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_4_BW_MaxParameterSize);
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_4_ENABLE_MaxParameterSize));
            // Trim('\0') removes the NUL padding added by GetEPACommandPayload, so ab followed by
            // one NUL reads back as ab.
            FILTER_4_ALL = payload.Substring(payloadPosition, (int)FILTER_4_ALL_MaxParameterSize).Trim('\0');
            payloadPosition += (int)FILTER_4_ALL_MaxParameterSize;
            
        }

        /// <summary>
        /// Range check, then step check from Min, with Max accepted even off the grid. Increment 1
        /// means the step test never fails, so for this byte only the range matters.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool isValid = true;

            if (filter_4_type < FILTER_4_TYPE_Min || filter_4_type > FILTER_4_TYPE_Max)
            {
                isValid = false;
            }
            else if (((filter_4_type - FILTER_4_TYPE_Min) % FILTER_4_TYPE_Increment) != 0 && filter_4_type != FILTER_4_TYPE_Max )
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Scales by 1000 and converts to long so the grid test runs on integers. Convert.ToInt64
        /// rounds, so digits beyond the third decimal are ignored by the check while the setter
        /// stores the unrounded value: 1000.0104 becomes 1000010, lands on the grid, and 1000.0104
        /// is stored.
        /// </summary>
        protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
        {
            bool isValid = true;

            // The range test is repeated here because IsValid also calls this method on stored
            // values, outside the setter's clamp.
            if (Convert.ToInt64((filter_4_fcy * 1000)) < Convert.ToInt64(FILTER_4_FCY_Min* 1000) || Convert.ToInt64((filter_4_fcy * 1000)) > Convert.ToInt64(FILTER_4_FCY_Max* 1000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((filter_4_fcy * 1000)) - Convert.ToInt64(FILTER_4_FCY_Min * 1000)) % Convert.ToInt64(FILTER_4_FCY_Increment * 1000) != 0 && filter_4_fcy != FILTER_4_FCY_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same integer scaling as FCY. The range check keeps the difference from Min non-negative
        /// before %, e.g. −14.99 gives −14990 + 15000 = 10, remainder 0, accepted.
        /// </summary>
        protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
        {
            bool isValid = true;

            if (Convert.ToInt64((filter_4_gain * 1000)) < Convert.ToInt64(FILTER_4_GAIN_Min* 1000) || Convert.ToInt64((filter_4_gain * 1000)) > Convert.ToInt64(FILTER_4_GAIN_Max* 1000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((filter_4_gain * 1000)) - Convert.ToInt64(FILTER_4_GAIN_Min * 1000)) % Convert.ToInt64(FILTER_4_GAIN_Increment * 1000) != 0 && filter_4_gain != FILTER_4_GAIN_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Increment 0.001 scales to 1, so after rounding any in-range value passes: 0.3333 gives
        /// 333.3, rounded to 333, and 0.3333 is stored.
        /// </summary>
        protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
        {
            bool isValid = true;

            if (Convert.ToInt64((filter_4_bw * 1000)) < Convert.ToInt64(FILTER_4_BW_Min* 1000) || Convert.ToInt64((filter_4_bw * 1000)) > Convert.ToInt64(FILTER_4_BW_Max* 1000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((filter_4_bw * 1000)) - Convert.ToInt64(FILTER_4_BW_Min * 1000)) % Convert.ToInt64(FILTER_4_BW_Increment * 1000) != 0 && filter_4_bw != FILTER_4_BW_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// As with TYPE, Increment 1 makes the step test always pass; only values above 2 are
        /// invalid.
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool isValid = true;

            if (filter_4_enable < FILTER_4_ENABLE_Min || filter_4_enable > FILTER_4_ENABLE_Max)
            {
                isValid = false;
            }
            else if (((filter_4_enable - FILTER_4_ENABLE_Min) % FILTER_4_ENABLE_Increment) != 0 && filter_4_enable != FILTER_4_ENABLE_Max )
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks length only, not content. Null is tested before Length is read, so it returns
        /// false instead of throwing, and empty text passes because Min is 0.
        /// </summary>
        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool isValid = true;

            if (filter_4_all == null || filter_4_all.Length < FILTER_4_ALL_Min || filter_4_all.Length > FILTER_4_ALL_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// With Min 0 the lower test can never fail for a uint, and Increment 1 makes the step test
        /// always pass, so only values above ID_Max are invalid.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if (((id - ID_Min) % ID_Increment) != 0 && id != ID_Max )
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same length-only rule as FILTER_4_ALL, allowing 0 to 255 characters.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is true; events dropped
        /// while the flag is false are neither queued nor replayed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
