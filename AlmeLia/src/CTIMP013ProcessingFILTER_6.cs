/*
 * Keeps one set of six filter parameter values plus an ID and a label, and converts them to and
 * from several wire formats. Every write goes through a property setter, which clamps numbers to
 * their range and then validates before it stores the value in the single private struct and
 * raises PropertyChanged. GetPayloadData and SetPayloadData build and parse a binary payload of
 * type 1000 at fixed offsets, so the two must change together. GetEPACommandPayload and
 * SetEPACommandPayload do the same for a fixed-width text string whose widths come from the
 * MaxParameterSize properties. The config, group and macro methods emit comma-separated text keyed
 * by sub-block 9 and parameter numbers. SetPayloadData can switch notifications off through a
 * shared flag and raise one summary event at the end instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Values reach the private struct only through the setters or the two string assignments in
    /// the constructor. So once the base SetDefaultValues has run, each field holds a value its
    /// validator accepted, and later writes keep that rule.
    /// </summary>
    public class CTIMP013ProcessingFILTER_6 : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Sequential layout with one-byte packing. Because it holds decimal and string fields,
        /// GetPayloadData lays out the binary form by hand rather than copying this struct. Equals
        /// compares these fields directly instead of going through the getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack=1,CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013ProcessingFILTER_6
        {
            public byte FILTER_6_TYPE;
            public decimal FILTER_6_FCY;
            public decimal FILTER_6_GAIN;
            public decimal FILTER_6_BW;
            public byte FILTER_6_ENABLE;
            public string FILTER_6_ALL;
            public uint ID;
            public string Label;
        };

        #endregion

        #region Variables

        /// <summary>
        /// The one backing store for all eight values. It is a struct held in a field, so setters
        /// modify it in place, and the copy constructor fills a separate instance through setters
        /// instead of sharing it.
        /// </summary>
        STIMP013ProcessingFILTER_6 _DRAVETRO013ProcessingFILTER_6;

        //NOTIFICATION STUFF
        private bool _SendNotification = true;

        #endregion

        #region Constructors
        
        /// <summary>
        /// The two strings are set to empty before the virtual SetDefaultValues call. A derived
        /// override runs here before the derived constructor body, and if it skips the strings they
        /// would otherwise stay null, which IsValidFILTER_6_ALL and IsValidLabel reject.
        /// PropertyChanged has no subscribers yet, so the setters raise nothing during
        /// construction.
        /// </summary>
        public CTIMP013ProcessingFILTER_6()
        {
            _DRAVETRO013ProcessingFILTER_6.FILTER_6_ALL = string.Empty;
            _DRAVETRO013ProcessingFILTER_6.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() first gives every field its default, then SetValues copies the source through the
        /// setters, so each value is validated again. A null argument makes SetValues throw a
        /// NullReferenceException.
        /// </summary>
        public CTIMP013ProcessingFILTER_6(CTIMP013ProcessingFILTER_6 dravetro013processingfilter_6)
            :this()
        {
            SetValues(dravetro013processingfilter_6);
        }

        ~CTIMP013ProcessingFILTER_6()
        {
        }

        #endregion

        #region Filter_6_Type property
        /// <summary>
        /// The setter clamps to 0..11 before it validates, so 20 is stored as 11. Because the
        /// increment is 1, every clamped value passes validation. Each assignment therefore stores
        /// the value and raises an event, even when the value is unchanged.
        /// </summary>
        public byte FILTER_6_TYPE
        {
            get
            {
                return _DRAVETRO013ProcessingFILTER_6.FILTER_6_TYPE;
            }
            set
            {

                byte newValue = value;

                if (newValue > FILTER_6_TYPE_Max) //make sure the number is not greater than the max value
                {
                    newValue = FILTER_6_TYPE_Max;
                }

                // make sure the number is not less than the min value
                if (newValue < FILTER_6_TYPE_Min)
                {
                    newValue = FILTER_6_TYPE_Min;
                }

                // After clamping, only the increment test in IsValidFILTER_6_TYPE can fail. For
                // this byte field with step 1 it never does.
                if (IsValidFILTER_6_TYPE(newValue))
                {
                    _DRAVETRO013ProcessingFILTER_6.FILTER_6_TYPE = newValue;
                    OnPropertyChanged("FILTER_6_TYPE");
                }
            }
        }

        //here we handle max,min and defaults
        //the value range is 0 to 11
        public static byte FILTER_6_TYPE_Max
        {
            get
            {
                return 11;
            }
        }

        public static byte FILTER_6_TYPE_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// SetDefaultValues writes literal numbers instead of reading these _Default properties.
        /// Changing a default here does not change what a new object starts with unless
        /// SetDefaultValues is changed too.
        /// </summary>
        public static byte FILTER_6_TYPE_Default
        {
            get
            {
                return 0;
            }
        }

        // data incrments are in whole numbers and the decimal precision is 1
        public static byte FILTER_6_TYPE_Increment
        {
            get
            {
                return (byte)1;
            }
        }

        public static byte FILTER_6_TYPE_Precision
        {
            get
            {
                return (byte)1;
            }
        }

        public static bool FILTER_6_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_6_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_6_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }

        /// <summary>
        /// Parameter numbers run 1 to 6 and property IDs 330 to 335 in field order. The config and
        /// macro methods use IXDEZOParameterNumber instead of these properties.
        /// </summary>
        public static uint FILTER_6_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Fixed character width of this field in the command string. SetEPACommandPayload
        /// advances by exactly this many characters.
        /// </summary>
        public static uint FILTER_6_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_6_TYPE_PropertyID
        {
            get
            {
                return 330;
            }
        }

        #endregion

        #region Filter_6_Fcy property
        /// <summary>
        /// The setter clamps to 20..20000 and then requires a 0.01 step. For example, 5 becomes 20
        /// and is stored. 1234.565 stays in range but fails the step test, so the previous value is
        /// kept.
        /// </summary>
        public decimal FILTER_6_FCY
        {
            get
            {
                return _DRAVETRO013ProcessingFILTER_6.FILTER_6_FCY;
            }
            set
            {

                decimal newValue = value;

                if (newValue > FILTER_6_FCY_Max) //make sure the number is not greater than the max value
                {
                    newValue = FILTER_6_FCY_Max;
                }

                // make sure the number is not less than the min value
                if (newValue < FILTER_6_FCY_Min)
                {
                    newValue = FILTER_6_FCY_Min;
                }

                // When validation fails, the assignment is dropped with no exception and no event.
                // A caller can only tell whether a write took effect by reading the property back.
                if (IsValidFILTER_6_FCY(newValue))
                {
                    _DRAVETRO013ProcessingFILTER_6.FILTER_6_FCY = newValue;
                    OnPropertyChanged("FILTER_6_FCY");
                }
            }
        }

        //here we handle max,min and defaults
        //the value range is 20 to 20000
        public static decimal FILTER_6_FCY_Max
        {
            get
            {
                return 20000.000M;
            }
        }

        public static decimal FILTER_6_FCY_Min
        {
            get
            {
                return 20.000M;
            }
        }

        public static decimal FILTER_6_FCY_Default
        {
            get
            {
                return 1000.000M;
            }
        }

        // data incrments are 0.01 and the decimal precision is 2
        public static decimal FILTER_6_FCY_Increment
        {
            get
            {
                // The validators multiply this by 1000 and use the rounded result as an integer
                // step, so 0.010 becomes 10. A step finer than 0.0005 would round to 0, and the
                // long modulo would throw DivideByZeroException.
                return 0.010M;
            }
        }

        public static byte FILTER_6_FCY_Precision
        {
            get
            {
                return (byte)2;
            }
        }

        public static bool FILTER_6_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_6_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_6_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }

        public static uint FILTER_6_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }


        /// <summary>
        /// Used as the field width in the command string and added into the total in
        /// GetEPAPayloadLength. Changing it moves every later field for both the writer and the
        /// reader.
        /// </summary>
        public static uint FILTER_6_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint FILTER_6_FCY_PropertyID
        {
            get
            {
                return 331;
            }
        }

        #endregion

        #region Filter_6_Gain property
        /// <summary>
        /// Clamped to -15..15 with a 0.01 step. -20 is stored as -15, and 3.456 is rejected because
        /// 3456 is not a multiple of 10.
        /// </summary>
        public decimal FILTER_6_GAIN
        {
            get
            {
                return _DRAVETRO013ProcessingFILTER_6.FILTER_6_GAIN;
            }
            set
            {

                decimal newValue = value;

                if (newValue > FILTER_6_GAIN_Max) //make sure the number is not greater than the max value
                {
                    newValue = FILTER_6_GAIN_Max;
                }

                // make sure the number is not less than the min value
                if (newValue < FILTER_6_GAIN_Min)
                {
                    newValue = FILTER_6_GAIN_Min;
                }

                if (IsValidFILTER_6_GAIN(newValue))
                {
                    _DRAVETRO013ProcessingFILTER_6.FILTER_6_GAIN = newValue;
                    OnPropertyChanged("FILTER_6_GAIN");
                }
            }
        }

        //here we handle max,min and defaults
        //the value range is -15 to 15
        public static decimal FILTER_6_GAIN_Max
        {
            get
            {
                return 15.000M;
            }
        }

        public static decimal FILTER_6_GAIN_Min
        {
            get
            {
                return -15.000M;
            }
        }

        public static decimal FILTER_6_GAIN_Default
        {
            get
            {
                return 0.000M;
            }
        }

        // data incrments are 0.01 and the decimal precision is 2
        public static decimal FILTER_6_GAIN_Increment
        {
            get
            {
                return 0.010M;
            }
        }

        public static byte FILTER_6_GAIN_Precision
        {
            get
            {
                return (byte)2;
            }
        }

        public static bool FILTER_6_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_6_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_6_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static uint FILTER_6_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }


        public static uint FILTER_6_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_6_GAIN_PropertyID
        {
            get
            {
                return 332;
            }
        }

        #endregion

        #region Filter_6_Bw property
        /// <summary>
        /// Clamped to 0.05..5. The step is 0.001, so any value in range that rounds to a whole
        /// thousandth is stored. For example, 0.01 is clamped up to 0.050.
        /// </summary>
        public decimal FILTER_6_BW
        {
            get
            {
                return _DRAVETRO013ProcessingFILTER_6.FILTER_6_BW;
            }
            set
            {

                decimal newValue = value;

                if (newValue > FILTER_6_BW_Max) //make sure the number is not greater than the max value
                {
                    newValue = FILTER_6_BW_Max;
                }

                // make sure the number is not less than the min value
                if (newValue < FILTER_6_BW_Min)
                {
                    newValue = FILTER_6_BW_Min;
                }

                if (IsValidFILTER_6_BW(newValue))
                {
                    _DRAVETRO013ProcessingFILTER_6.FILTER_6_BW = newValue;
                    OnPropertyChanged("FILTER_6_BW");
                }
            }
        }

        //here we handle max,min and defaults
        //the value range is 0.050 to 5
        public static decimal FILTER_6_BW_Max
        {
            get
            {
                return 5.000M;
            }
        }

        public static decimal FILTER_6_BW_Min
        {
            get
            {
                return 0.050M;
            }
        }

        public static decimal FILTER_6_BW_Default
        {
            get
            {
                return 0.330M;
            }
        }

        // data incrments are 0.001 and the decimal precision is 2
        public static decimal FILTER_6_BW_Increment
        {
            // Scaled by 1000 in IsValidFILTER_6_BW, this gives a step of 1. The step test
            // therefore never fails, and only the range decides.
            get
            {
                return 0.001M;
            }
        }

        public static byte FILTER_6_BW_Precision
        {
            get
            {
                return (byte)2;
            }
        }

        public static bool FILTER_6_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_6_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_6_BW_Description
        {
            get
            {
                return "BW";
            }
        }

        public static uint FILTER_6_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }


        public static uint FILTER_6_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_6_BW_PropertyID
        {
            get
            {
                return 333;
            }
        }

        #endregion

        #region Filter_6_Enable property
        /// <summary>
        /// Clamped to 0..2, so an incoming 5 is stored as 2. With step 1, every clamped value is
        /// accepted.
        /// </summary>
        public byte FILTER_6_ENABLE
        {
            get
            {
                return _DRAVETRO013ProcessingFILTER_6.FILTER_6_ENABLE;
            }
            set
            {

                byte newValue = value;

                if (newValue > FILTER_6_ENABLE_Max) //make sure the number is not greater than the max value
                {
                    newValue = FILTER_6_ENABLE_Max;
                }

                // make sure the number is not less than the min value
                if (newValue < FILTER_6_ENABLE_Min)
                {
                    newValue = FILTER_6_ENABLE_Min;
                }

                if (IsValidFILTER_6_ENABLE(newValue))
                {
                    _DRAVETRO013ProcessingFILTER_6.FILTER_6_ENABLE = newValue;
                    OnPropertyChanged("FILTER_6_ENABLE");
                }
            }
        }

        //here we handle max,min and defaults
        //the value range is 0 to 2
        public static byte FILTER_6_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte FILTER_6_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte FILTER_6_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        // data incrments are in whole numbers and the decimal precision is 1
        public static byte FILTER_6_ENABLE_Increment
        {
            get
            {
                return (byte)1;
            }
        }

        public static byte FILTER_6_ENABLE_Precision
        {
            get
            {
                return (byte)1;
            }
        }

        public static bool FILTER_6_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_6_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_6_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        public static uint FILTER_6_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }


        public static uint FILTER_6_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_6_ENABLE_PropertyID
        {
            get
            {
                return 334;
            }
        }

        #endregion

        #region Filter_6_All property
        /// <summary>
        /// Strings are not clamped. Null, or anything longer than FILTER_6_ALL_Max characters, is
        /// rejected and the old value stays, so "ABCD" is ignored while "ABC" and "" are stored.
        /// For this field, Min and Max are limits on string length, not on a numeric value.
        /// </summary>
        public string FILTER_6_ALL
        {
            get
            {
                return _DRAVETRO013ProcessingFILTER_6.FILTER_6_ALL;
            }
            set
            {

                string newValue = value;

                if (IsValidFILTER_6_ALL(newValue))
                {
                    _DRAVETRO013ProcessingFILTER_6.FILTER_6_ALL = newValue;
                    OnPropertyChanged("FILTER_6_ALL");
                }
            }
        }

        //here we handle max,min and defaults
        //the value range is 0 to 3
        public static uint FILTER_6_ALL_Max
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_6_ALL_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FILTER_6_ALL_Default
        {
            get
            {
                return 1;
            }
        }

        // data incrments are in whole numbers and the decimal precision is 1
        public static uint FILTER_6_ALL_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FILTER_6_ALL_Precision
        {
            get
            {
                return (byte)1;
            }
        }

        public static bool FILTER_6_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_6_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FILTER_6_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }

        public static uint FILTER_6_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }


        /// <summary>
        /// Equal to the 3-character length limit the setter enforces. Any accepted ALL value
        /// therefore fits its command-string field: GetEPACommandPayload pads shorter values and
        /// SetEPACommandPayload reads exactly this many characters.
        /// </summary>
        public static uint FILTER_6_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_6_ALL_PropertyID
        {
            get
            {
                return 335;
            }
        }

        #endregion

        #region ID property
        /// <summary>
        /// Values above ID_Max are clamped down to it, so uint.MaxValue is stored as 4294967040. A
        /// uint cannot go below ID_Min, and with step 1 every clamped value is accepted.
        /// </summary>
        public uint ID
        {
            get
            {
                return _DRAVETRO013ProcessingFILTER_6.ID;
            }
            set
            {

                uint newValue = value;

                if (newValue > ID_Max) //make sure the number is not greater than the max value
                {
                    newValue = ID_Max;
                }

                // make sure the number is not less than the min value
                if (newValue < ID_Min)
                {
                    newValue = ID_Min;
                }

                if (IsValidID(newValue))
                {
                    _DRAVETRO013ProcessingFILTER_6.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        //here we handle max,min and defaults
        //the value range is 0 to 4294967040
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

        // data incrments are in whole numbers and the decimal precision is 1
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

        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Zero, so ID adds nothing to the GetEPAPayloadLength total. This matches
        /// GetEPACommandPayload, which does not write ID.
        /// </summary>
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

        #endregion

        #region Label property
        /// <summary>
        /// Accepts strings of 0 to 255 characters. A null or 256-character label is ignored and the
        /// previous label stays.
        /// </summary>
        public string Label
        {
            get
            {
                return _DRAVETRO013ProcessingFILTER_6.Label;
            }
            set
            {

                string newValue = value;

                if (IsValidLabel(newValue))
                {
                    _DRAVETRO013ProcessingFILTER_6.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        //here we handle max,min and defaults
        //the value range is 0 to 255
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

        // data incrments are in whole numbers and the decimal precision is 1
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

        #endregion


        #region Functions

        /// <summary>
        /// Every value goes through its setter, so defaults are validated like any other write and
        /// each raises an event if there are subscribers and notifications are on. The constructor
        /// calls this through virtual dispatch.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_6_TYPE = 0;
            this.FILTER_6_FCY = 1000.000M;
            this.FILTER_6_GAIN = 0.000M;
            this.FILTER_6_BW = 0.330M;
            this.FILTER_6_ENABLE = 0;
            this.FILTER_6_ALL = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Reads through the source's getters and writes through this object's setters, one field
        /// at a time in struct order. ID and Label are copied as well. There is no option to keep
        /// this object's ID, unlike the isCopy flag on SetPayloadData.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_6 dravetro013processingfilter_6)
        {
            this.FILTER_6_TYPE = dravetro013processingfilter_6.FILTER_6_TYPE;
            this.FILTER_6_FCY = dravetro013processingfilter_6.FILTER_6_FCY;
            this.FILTER_6_GAIN = dravetro013processingfilter_6.FILTER_6_GAIN;
            this.FILTER_6_BW = dravetro013processingfilter_6.FILTER_6_BW;
            this.FILTER_6_ENABLE = dravetro013processingfilter_6.FILTER_6_ENABLE;
            this.FILTER_6_ALL = dravetro013processingfilter_6.FILTER_6_ALL;
            this.ID = dravetro013processingfilter_6.ID;
            this.Label = dravetro013processingfilter_6.Label;
        }

        /// <summary>
        /// All eight fields must match, including ID and Label. The strings are compared by value
        /// with ==. A null argument or an object of another type fails the is test and returns
        /// false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP013ProcessingFILTER_6 == false)
                return false;
            return 
                ((this._DRAVETRO013ProcessingFILTER_6.FILTER_6_TYPE == ((CTIMP013ProcessingFILTER_6)other)._DRAVETRO013ProcessingFILTER_6.FILTER_6_TYPE) &&
                (this._DRAVETRO013ProcessingFILTER_6.FILTER_6_FCY == ((CTIMP013ProcessingFILTER_6)other)._DRAVETRO013ProcessingFILTER_6.FILTER_6_FCY) &&
                (this._DRAVETRO013ProcessingFILTER_6.FILTER_6_GAIN == ((CTIMP013ProcessingFILTER_6)other)._DRAVETRO013ProcessingFILTER_6.FILTER_6_GAIN) &&
                (this._DRAVETRO013ProcessingFILTER_6.FILTER_6_BW == ((CTIMP013ProcessingFILTER_6)other)._DRAVETRO013ProcessingFILTER_6.FILTER_6_BW) &&
                (this._DRAVETRO013ProcessingFILTER_6.FILTER_6_ENABLE == ((CTIMP013ProcessingFILTER_6)other)._DRAVETRO013ProcessingFILTER_6.FILTER_6_ENABLE) &&
                (this._DRAVETRO013ProcessingFILTER_6.FILTER_6_ALL == ((CTIMP013ProcessingFILTER_6)other)._DRAVETRO013ProcessingFILTER_6.FILTER_6_ALL) &&
                (this._DRAVETRO013ProcessingFILTER_6.ID == ((CTIMP013ProcessingFILTER_6)other)._DRAVETRO013ProcessingFILTER_6.ID) &&
                (this._DRAVETRO013ProcessingFILTER_6.Label == ((CTIMP013ProcessingFILTER_6)other)._DRAVETRO013ProcessingFILTER_6.Label));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {

                return (
                IsValidFILTER_6_TYPE(this._DRAVETRO013ProcessingFILTER_6.FILTER_6_TYPE) ||
                IsValidFILTER_6_FCY(this._DRAVETRO013ProcessingFILTER_6.FILTER_6_FCY) ||
                IsValidFILTER_6_GAIN(this._DRAVETRO013ProcessingFILTER_6.FILTER_6_GAIN) ||
                IsValidFILTER_6_BW(this._DRAVETRO013ProcessingFILTER_6.FILTER_6_BW) ||
                IsValidFILTER_6_ENABLE(this._DRAVETRO013ProcessingFILTER_6.FILTER_6_ENABLE) ||
                IsValidFILTER_6_ALL(this._DRAVETRO013ProcessingFILTER_6.FILTER_6_ALL) ||
                IsValidID(this._DRAVETRO013ProcessingFILTER_6.ID) ||
                IsValidLabel(this._DRAVETRO013ProcessingFILTER_6.Label));
        }

        /// <summary>
        /// Byte layout: TYPE at offset 0, then FCY, GAIN and BW as 4-byte floats at offsets 1, 17
        /// and 33, each in a 16-byte slot whose other 12 bytes stay zero. ENABLE follows at 49,
        /// then ALL's nested string payload from 50, then the 4-byte ID, then Label's nested
        /// payload. Any exception is caught and turned into a false return, and payload then keeps
        /// whatever was built before the failure.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bSuccessful = true;

            // Sets payload type 1000, the only type SetPayloadData accepts.
            C1Packet.InitPayload(out payload, 1000, 2);

            try
            {
                // Both nested string payloads are built before the buffer is allocated, because
                // their header lengths are part of its size.
                C1Packet.SPayload FILTER_6_ALL_Payload = C1Packet.CreateStringPayload(
                    _DRAVETRO013ProcessingFILTER_6.FILTER_6_ALL, 0);

                C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(
                    _DRAVETRO013ProcessingFILTER_6.Label, 0);

                uint iIndex = 0;
                // Fixed part: 1 + 16 + 16 + 16 + 1 = 50 bytes before ALL, plus 4 for ID. With
                // nested lengths a and l, the buffer is 54 + a + l bytes.
                uint payloadlength = (uint)(1 + 16 + 16 + 16 + 1 +
                    FILTER_6_ALL_Payload.Header.PayloadLength + 4 + Label_Payload.Header.PayloadLength);

                payload.Payload = new byte[payloadlength]; //artificially allocate a sufficient buffer
                payload.Payload[iIndex++] = _DRAVETRO013ProcessingFILTER_6.FILTER_6_TYPE;
                // Casting decimal to float keeps about seven significant digits. The value read
                // back by SetPayloadData passes through the setter and is validated again.
                BitConverter.GetBytes((float)_DRAVETRO013ProcessingFILTER_6.FILTER_6_FCY).CopyTo(payload.Payload, iIndex);
                // 4 + 2 × 6 = 16, so the index moves past the whole slot rather than just the 4
                // float bytes. SetPayloadData advances by the same expression and must stay in
                // step with it.
                iIndex += sizeof(int) + (sizeof(ushort) * 6);
                BitConverter.GetBytes((float)_DRAVETRO013ProcessingFILTER_6.FILTER_6_GAIN).CopyTo(payload.Payload, iIndex);
                iIndex += sizeof(int) + (sizeof(ushort) * 6);
                BitConverter.GetBytes((float)_DRAVETRO013ProcessingFILTER_6.FILTER_6_BW).CopyTo(payload.Payload, iIndex);
                iIndex += sizeof(int) + (sizeof(ushort) * 6);
                payload.Payload[iIndex++] = _DRAVETRO013ProcessingFILTER_6.FILTER_6_ENABLE;
                C1Packet.PayloadToByteArray(FILTER_6_ALL_Payload).CopyTo(payload.Payload, iIndex);
                // Advances by the same nested length that was counted into the buffer size, so the
                // ID lands right after ALL's bytes.
                iIndex += FILTER_6_ALL_Payload.Header.PayloadLength;
                // BitConverter writes in the machine's byte order. SetPayloadData reads it back
                // with BitConverter.ToUInt32 in that same order.
                BitConverter.GetBytes(_DRAVETRO013ProcessingFILTER_6.ID).CopyTo(payload.Payload, iIndex);
                iIndex += sizeof(uint);
                C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, iIndex);
                iIndex += Label_Payload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                bSuccessful = false;
            }

            return bSuccessful;
        }

        /// <summary>
        /// Reads fields in the same order and at the same offsets that GetPayloadData writes them.
        /// Any payload type other than 1000 returns false without touching a field. Each value goes
        /// through its setter, so an out-of-range number is clamped and an off-step one is ignored.
        /// An exception part way through leaves the fields read before it already applied.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bSuccessful = true;

            if (payload.Header.PayloadType == 1000)
            {

                try
                {
                    // While suppressed, each setter stores its value without raising an event.
                    // Once the whole payload is applied, one event named
                    // "DRAVETRO013ProcessingFILTER_6" stands in for all of them.
                    if (sendNotifications == false)
                        this._SendNotification = false;

                    uint iIndex = 0;
                    // A byte above 11 is stored as 11 by the setter.
                    this.FILTER_6_TYPE = (byte)payload.Payload[iIndex++];
                    // ToSingle reads 4 bytes at offset 1, and the next line skips the full 16-byte
                    // slot.
                    this.FILTER_6_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)iIndex);
                    iIndex += sizeof(int) + (sizeof(ushort) * 6);
                    this.FILTER_6_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)iIndex);
                    iIndex += sizeof(int) + (sizeof(ushort) * 6);
                    this.FILTER_6_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)iIndex);
                    iIndex += sizeof(int) + (sizeof(ushort) * 6);
                    this.FILTER_6_ENABLE = (byte)payload.Payload[iIndex++];

                    // iIndex is passed by reference, and the ID read that follows starts at the
                    // index this call leaves.
                    C1Packet.SPayload FILTER_6_ALL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref iIndex);
                    // If the decoded text is longer than 3 characters, the setter rejects it and
                    // the previous ALL stays.
                    this.FILTER_6_ALL = Encoding.UTF8.GetString(FILTER_6_ALL_payload.Payload);
                    // With isCopy true, this object keeps its own ID, but the next line still
                    // skips the 4 ID bytes so Label is read from the right place.
                    if (isCopy == false)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)iIndex);
                    iIndex += sizeof(uint);

                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref iIndex);
                    this.Label = Encoding.UTF8.GetString(Label_payload.Payload);

                    // The flag is restored and the single summary event raised only when
                    // suppression was requested. With notifications on, each setter has already
                    // raised its own event.
                    if (sendNotifications == false)
                    {
                        this._SendNotification = true;
                        OnPropertyChanged("DRAVETRO013ProcessingFILTER_6");
                    }

                }
                catch
                {
                    // Switches events back on so a failed parse does not leave them suppressed. No
                    // summary event is raised, and fields set before the failure keep their new
                    // values.
                    _SendNotification = true;
                    bSuccessful = false;
                }
            }
            else
            {
                bSuccessful = false;
            }

            return bSuccessful;
        }

        /// <summary>
        /// The line prefix is sub-block 9 and this ID. With ID 7 and the default FCY, the FCY line
        /// reads "9,7,9,2,1000.000" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",
                (ushort)9, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Lines are appended with +=, so a caller that wants only this object's lines must pass an
        /// empty string. Decimals keep their stored scale: 1000.000M prints as "1000.000" and 1000M
        /// as "1000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            // Only the five numeric parameters are appended. ALL, ID and Label are not. The invariant
            // culture is passed, so decimals always use '.' as the separator.
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)9, (ushort)1,
                this.FILTER_6_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)9, (ushort)2,
                this.FILTER_6_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)9, (ushort)3,
                this.FILTER_6_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)9, (ushort)4,
                this.FILTER_6_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)9, (ushort)5,
                this.FILTER_6_ENABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending. With ID 7 it becomes "9,7", with no
        /// trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)9,this.ID);
        }
        /// <summary>
        /// Acts only when subBlockNumber is 9 and parameterNumber is 1 to 6. In every other case
        /// macrostring keeps its incoming value. Parameter 6 emits ALL, which the config string
        /// leaves out. For example, prefix "M", parameter 4 and BW 0.330M give "M,0.330".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {

            string macroBeginning = string.Format("{0},{1},{2},",
                prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == (ushort)9)
            {
                if (parameterNumber == (ushort)1)
                    macrostring = string.Format("{0},{1}", prefix, this.FILTER_6_TYPE);
                else if (parameterNumber == (ushort)2)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_6_FCY);
                else if (parameterNumber == (ushort)3)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_6_GAIN);
                else if (parameterNumber == (ushort)4)
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_6_BW);
                else if (parameterNumber == (ushort)5)
                    macrostring = string.Format("{0},{1}", prefix, this.FILTER_6_ENABLE);
                else if (parameterNumber == (ushort)6)
                    macrostring = string.Format("{0},{1}", prefix, this.FILTER_6_ALL);
            }

        }

        /// <summary>
        /// 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so payloadLength becomes "36". Label_MaxParameterSize
        /// is not part of the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalPayloadLength = FILTER_6_TYPE_MaxParameterSize + FILTER_6_FCY_MaxParameterSize + FILTER_6_GAIN_MaxParameterSize + FILTER_6_BW_MaxParameterSize + FILTER_6_ENABLE_MaxParameterSize + FILTER_6_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength =  string.Format("{0}", totalPayloadLength);
        }

        /// <summary>
        /// Appends to payload rather than replacing it. The third argument is the length of the
        /// value's default ToString text; FCY 1000.000 gives 8.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is given its MaxParameterSize as field width, in the order TYPE, FCY,
            // GAIN, BW, ENABLE. ALL is padded with NUL characters to 3, and ID and Label are not written.
            payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_6_TYPE, FILTER_6_TYPE_MaxParameterSize, this.FILTER_6_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_6_FCY, FILTER_6_FCY_MaxParameterSize, this.FILTER_6_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_6_GAIN, FILTER_6_GAIN_MaxParameterSize, this.FILTER_6_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_6_BW, FILTER_6_BW_MaxParameterSize, this.FILTER_6_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_6_ENABLE, FILTER_6_ENABLE_MaxParameterSize, this.FILTER_6_ENABLE.ToString().Length);
            // A 3-character ALL is appended as is. "A" becomes "A" followed by two NUL characters,
            // so the string grows by exactly 3 characters either way.
            payload += this.FILTER_6_ALL.PadRight((int)FILTER_6_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// There is no catch here. If payload is too short, the parse throws, and any fields parsed
        /// before the failure keep their new values. Substring, for example, throws
        /// ArgumentOutOfRangeException when fewer than 3 characters remain for ALL.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            // Fields are read in the order GetEPACommandPayload writes them, at widths 3, 10,
            // 7, 7 and 6, then 3 for ALL. A parsed number above 255 makes Convert.ToByte throw
            // before the setter can clamp it.
            this.FILTER_6_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_6_TYPE_MaxParameterSize));
            this.FILTER_6_FCY = (decimal)C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_6_FCY_MaxParameterSize);
            this.FILTER_6_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_6_GAIN_MaxParameterSize);
            this.FILTER_6_BW = (decimal)C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_6_BW_MaxParameterSize);
            this.FILTER_6_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_6_ENABLE_MaxParameterSize));
            // Trim('\0') removes the padding GetEPACommandPayload added. It only strips NUL
            // characters at the ends, so any in the middle stay.
            this.FILTER_6_ALL = payload.Substring(startIndex, (int)FILTER_6_ALL_MaxParameterSize).Trim('\0');
            startIndex += (int)FILTER_6_ALL_MaxParameterSize;
        }

        /// <summary>
        /// Checks the range first, then requires a whole multiple of the increment, with Max exempt
        /// from the step test. For a byte with step 1, only the range matters.
        /// </summary>
        protected bool IsValidFILTER_6_TYPE(byte filter_6_type)
        {
            bool isValid = true;
            if ((filter_6_type < FILTER_6_TYPE_Min) ||
            (filter_6_type > FILTER_6_TYPE_Max))
            {
                isValid = false;
            }
            else if (filter_6_type % FILTER_6_TYPE_Increment != 0 &&
                filter_6_type != FILTER_6_TYPE_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Scales the value and the bounds by 1000, rounds with Convert.ToInt64 (to nearest, ties
        /// to even) and compares the results as longs. 1234.56 gives 1234560, and 1234560 % 10 = 0,
        /// so it passes. 1234.565 gives 1234565 with remainder 5, so it fails. Digits beyond
        /// thousandths are rounded away before the test, so 1000.0004 scales to 1000000 and passes.
        /// </summary>
        protected bool IsValidFILTER_6_FCY(decimal filter_6_fcy)
        {
            bool isValid = true;
            if ((Convert.ToInt64(filter_6_fcy*1000)< Convert.ToInt64(FILTER_6_FCY_Min*1000)) ||
            (Convert.ToInt64(filter_6_fcy*1000) > Convert.ToInt64(FILTER_6_FCY_Max*1000)))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(filter_6_fcy*1000) % Convert.ToInt64(FILTER_6_FCY_Increment*1000) != 0 &&
                filter_6_fcy != FILTER_6_FCY_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same scaled test with negative values allowed. In C# the remainder takes the sign of the
        /// dividend: -1.235 gives -1235 % 10 = -5, which is rejected, while -1.23 gives -1230 and
        /// passes.
        /// </summary>
        protected bool IsValidFILTER_6_GAIN(decimal filter_6_gain)
        {
            bool isValid = true;
            if ((Convert.ToInt64(filter_6_gain*1000)< Convert.ToInt64(FILTER_6_GAIN_Min*1000)) ||
            (Convert.ToInt64(filter_6_gain*1000) > Convert.ToInt64(FILTER_6_GAIN_Max*1000)))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(filter_6_gain*1000) % Convert.ToInt64(FILTER_6_GAIN_Increment*1000) != 0 &&
                filter_6_gain != FILTER_6_GAIN_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Range in thousandths is 50..5000, and the scaled step is 1, so the remainder is always
        /// 0. For example, 0.049 scales to 49 and fails only the range check.
        /// </summary>
        protected bool IsValidFILTER_6_BW(decimal filter_6_bw)
        {
            bool isValid = true;
            if ((Convert.ToInt64(filter_6_bw*1000)< Convert.ToInt64(FILTER_6_BW_Min*1000)) ||
            (Convert.ToInt64(filter_6_bw*1000) > Convert.ToInt64(FILTER_6_BW_Max*1000)))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(filter_6_bw*1000) % Convert.ToInt64(FILTER_6_BW_Increment*1000) != 0 &&
                filter_6_bw != FILTER_6_BW_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same rule as IsValidFILTER_6_TYPE with bounds 0..2. Since the setter clamps first, every
        /// byte it passes in is accepted.
        /// </summary>
        protected bool IsValidFILTER_6_ENABLE(byte filter_6_enable)
        {
            bool isValid = true;
            if ((filter_6_enable < FILTER_6_ENABLE_Min) ||
            (filter_6_enable > FILTER_6_ENABLE_Max))
            {
                isValid = false;
            }
            else if (filter_6_enable % FILTER_6_ENABLE_Increment != 0 &&
                filter_6_enable != FILTER_6_ENABLE_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks null and the length in UTF-16 characters. Min is 0, so the empty string is
        /// accepted.
        /// </summary>
        protected bool IsValidFILTER_6_ALL(string filter_6_all)
        {
            bool isValid = true;
            if (filter_6_all == null || filter_6_all.Length < FILTER_6_ALL_Min || filter_6_all.Length > FILTER_6_ALL_Max)  
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// A uint is never below ID_Min, so only the upper bound can fail. Step 1 makes the modulo
        /// test always pass.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < ID_Min) ||
            (id > ID_Max))
            {
                isValid = false;
            }
            else if (id % ID_Increment != 0 &&
                id != ID_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// The same length check as IsValidFILTER_6_ALL, but with a 255-character limit.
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


        #endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and _SendNotification is true. While
        /// SetPayloadData suppresses events, every setter call passes through here without effect.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
