/*
 * Holds one filter's settings (TYPE, FCY, GAIN, BW, ENABLE, a short ALL text, an ID and a Label)
 * and moves them between this object, a binary C1Packet payload and comma-separated text strings.
 * Every write goes through the property setters: defaults, copies and both decoders included. The
 * setters clamp numbers to the static Min/Max, check them against the static Increment and store
 * only values that pass. A stored change raises PropertyChanged unless _SendNotification is off.
 * SetPayloadData turns it off to apply a whole payload quietly and then report one combined
 * change. GetPayloadData/SetPayloadData share a fixed byte layout, and
 * GetEPACommandPayload/SetEPACommandPayload share a fixed field order and widths, so each pair
 * must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Bindable model: the instance state lives in one private struct, and the static per-field
    /// metadata below supplies the limits the setters and validators read.
    /// </summary>
    public class CTIMP013ProcessingFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// The layout attributes only govern how the struct would be marshalled; the packet methods
        /// below write and read each field by hand at fixed offsets instead.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)] 
        struct STIMP013ProcessingFILTER_4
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
        /// Single backing store read by every getter and compared field by field in Equals; only
        /// the setters, which validate first, write to it after construction.
        /// </summary>
        private STIMP013ProcessingFILTER_4 _TIMP013ProcessingFILTER_4;
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it when asked for no
        /// notifications and sets it back to true on both success and failure.
        /// </summary>
        private bool _SendNotification = true;
 
        public CTIMP013ProcessingFILTER_4() 
        {
            // The struct starts with null strings; these give both text fields an empty value
            // before the setters run.
            _TIMP013ProcessingFILTER_4.FILTER_4_ALL = string.Empty;
			_TIMP013ProcessingFILTER_4.Label = string.Empty;
            // Defaults go through the setters, so they are clamped and validated like any other
            // input. Because SetDefaultValues is virtual, a derived override runs here before the
            // derived constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() first applies the defaults, then every field, ID included, is
        /// copied through the setters. A null argument throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP013ProcessingFILTER_4(CTIMP013ProcessingFILTER_4 timp013processingfilter_4)
            : this()
        {
            SetValues(timp013processingfilter_4);
        }
        ~CTIMP013ProcessingFILTER_4()
        {
        }
        /// <summary>
        /// Each numeric setter follows the same two steps: clamp to the static range, then store
        /// and notify only if the validator accepts the clamped value. A rejected value leaves the
        /// old one in place and raises no event.
        /// </summary>
        public byte FILTER_4_TYPE
        {
            get
            {
                return _TIMP013ProcessingFILTER_4.FILTER_4_TYPE;
            }
            set
            {
                {
                    // Example: 20 is clamped to 11, which passes IsValidFILTER_4_TYPE and is
                    // stored. With Increment 1, every value in 0..11 is accepted.
                    if (value > 11)
                    {
                        value = (byte)(11);
                    }
                    if (value < 0)
                    {
                        value = (byte)(0);
                    }
                }
                if (IsValidFILTER_4_TYPE(value))
                {
                    _TIMP013ProcessingFILTER_4.FILTER_4_TYPE = value;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }
        /// <summary>
        /// FCY is kept in the range 20.000 to 20000.000, on a 0.01 grid.
        /// </summary>
        public decimal FILTER_4_FCY
        {
            get
            {
                return _TIMP013ProcessingFILTER_4.FILTER_4_FCY;
            }
            set
            {
                {
                    // Example: 25000 becomes 20000.000, the Max, which the validator accepts even
                    // off-grid. A value of 123.456 stays in range, but 123456 % 10 = 6, so it is
                    // rejected and the old FCY stays.
                    if (value > 20000000 * 0.001M)
                    {
                        value = (decimal)(20000000 * 0.001M);
                    }
                    if (value < 20000 * 0.001M)
                    {
                        value = (decimal)(20000 * 0.001M);
                    }
                }
                if (IsValidFILTER_4_FCY(value))
                {
                    _TIMP013ProcessingFILTER_4.FILTER_4_FCY = value;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }
        /// <summary>
        /// GAIN is kept in the range -15.000 to 15.000, on a 0.01 grid.
        /// </summary>
        public decimal FILTER_4_GAIN
        {
            get
            {
                return _TIMP013ProcessingFILTER_4.FILTER_4_GAIN;
            }
            set
            {
                {
                    // Example: 2.5 gives 2500 % 10 = 0 and is stored. -0.005 gives -5 % 10 = -5,
                    // which is not 0, so it is rejected.
                    if (value > 15000 * 0.001M)
                    {
                        value = (decimal)(15000 * 0.001M);
                    }
                    if (value < -15000 * 0.001M)
                    {
                        value = (decimal)(-15000 * 0.001M);
                    }
                }
                if (IsValidFILTER_4_GAIN(value))
                {
                    _TIMP013ProcessingFILTER_4.FILTER_4_GAIN = value;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }
        /// <summary>
        /// BW is kept in the range 0.050 to 5.000 with step 0.001.
        /// </summary>
        public decimal FILTER_4_BW
        {
            get
            {
                return _TIMP013ProcessingFILTER_4.FILTER_4_BW;
            }
            set
            {
                // Check value range to limit min and max.
                {
                    // Example: 0.0005 is raised to 0.050 and stored. 0.1234 becomes 123.4 in the
                    // validator, Convert.ToInt64 rounds that to 123, 123 % 1 = 0, so 0.1234 is
                    // stored unrounded.
                    if (value > 5000 * 0.001M)
                    {
                        value = (decimal)(5000 * 0.001M);
                    }
                    if (value < 50 * 0.001M)
                    {
                        value = (decimal)(50 * 0.001M);
                    }
                }
                if (IsValidFILTER_4_BW(value))
                {
                    _TIMP013ProcessingFILTER_4.FILTER_4_BW = value;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }
        /// <summary>
        /// Enable / disable the filter
        /// </summary>
        public byte FILTER_4_ENABLE
        {
            get
            {
                return _TIMP013ProcessingFILTER_4.FILTER_4_ENABLE;
            }
            set
            {
                {
                    // ENABLE accepts 0, 1 or 2; larger bytes are clamped to 2.
                    if (value > 2)
                    {
                        value = (byte)(2);
                    }
                    if (value < 0)
                    {
                        value = (byte)(0);
                    }
                }
                if (IsValidFILTER_4_ENABLE(value))
                {
                    _TIMP013ProcessingFILTER_4.FILTER_4_ENABLE = value;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }
        /// <summary>
        /// The string setters do not clamp: a null or overlong value is silently ignored, and the
        /// previous text remains.
        /// </summary>
        public string FILTER_4_ALL
        {
            get
            {
                return _TIMP013ProcessingFILTER_4.FILTER_4_ALL;
            }
            set
            {
                // IsValidFILTER_4_ALL allows lengths 0 to 3, so "ABCD" is dropped rather than
                // truncated.
                if (IsValidFILTER_4_ALL(value))
                {
                    _TIMP013ProcessingFILTER_4.FILTER_4_ALL = value;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
        }
        /// <summary>
        /// ID is stored as given up to ID_Max; SetPayloadData skips this setter when isCopy is
        /// true.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFILTER_4.ID;
            }
            set
            {
                {
                    // Any value above ID_Max is replaced by ID_Max before validation, so every
                    // uint ends up stored.
                    if (value > 4294967040)
                    {
                        value = (uint)(4294967040);
                    }
                    if (value < 0)
                    {
                        value = (uint)(0);
                    }
                }
                if (IsValidID(value))
                {
                    _TIMP013ProcessingFILTER_4.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label allows null-free text of up to 255 characters (Label_Max); longer text is ignored.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP013ProcessingFILTER_4.Label;
            }
            set
            {
                if (IsValidLabel(value))
                {
                    _TIMP013ProcessingFILTER_4.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        #region Filter_4_TYPE

        /// <summary>
        /// Each region below publishes one field's metadata as read-only statics. Min, Max and
        /// Increment drive the setters and IsValid* checks, ParameterNumber matches the numbers
        /// used in the EPA strings, and MaxParameterSize sets the command-payload widths.
        /// </summary>
        static byte _FILTER_4_TYPE_Max = 11;
        public static byte FILTER_4_TYPE_Max
        {
            get { return _FILTER_4_TYPE_Max; }
        }

        static byte _FILTER_4_TYPE_Min = 0;
        public static byte FILTER_4_TYPE_Min
        {
            get { return _FILTER_4_TYPE_Min; }
        }

        static byte _FILTER_4_TYPE_Default = 0;
        public static byte FILTER_4_TYPE_Default
        {
            get { return _FILTER_4_TYPE_Default; }
        }

        static byte _FILTER_4_TYPE_Increment = 1;
        public static byte FILTER_4_TYPE_Increment
        {
            get { return _FILTER_4_TYPE_Increment; }
        }

        static byte _FILTER_4_TYPE_Precision = 1;
        public static byte FILTER_4_TYPE_Precision
        {
            get { return _FILTER_4_TYPE_Precision; }
        }

        static bool _FILTER_4_TYPE_ReadOnly = false;
        public static bool FILTER_4_TYPE_ReadOnly
        {
            get { return _FILTER_4_TYPE_ReadOnly; }
        }

        static uint _FILTER_4_TYPE_ArrayCount = 0;
        public static uint FILTER_4_TYPE_ArrayCount
        {
            get { return _FILTER_4_TYPE_ArrayCount; }
        }

        static string _FILTER_4_TYPE_Description = "TYPE";
        public static string FILTER_4_TYPE_Description
        {
            get { return _FILTER_4_TYPE_Description; }
        }

        /// <summary>
        /// Same number as the second index written for TYPE in GetEPAConfigString and as case 1 in
        /// GetEPAMacroString; the other fields use 2 to 6 likewise.
        /// </summary>
        static uint _FILTER_4_TYPE_ParameterNumber = 1;
        public static uint FILTER_4_TYPE_ParameterNumber
        {
            get { return _FILTER_4_TYPE_ParameterNumber; }
        }

        /// <summary>
        /// Width passed to C1Packet when TYPE is written to or read from the EPA command payload;
        /// summed in GetEPAPayloadLength.
        /// </summary>
        static uint _FILTER_4_TYPE_MaxParameterSize = 3;
        public static uint FILTER_4_TYPE_MaxParameterSize
        {
            get { return _FILTER_4_TYPE_MaxParameterSize; }
        }

        static uint _FILTER_4_TYPE_PropertyID = 47;
        public static uint FILTER_4_TYPE_PropertyID
        {
            get { return _FILTER_4_TYPE_PropertyID; }
        }
        #endregion

        #region Filter_4_FCY

        /// <summary>
        /// 20000000 * 0.001M evaluates to 20000.000; the validator compares limits after
        /// multiplying by 1000, giving 20000000.
        /// </summary>
        static decimal _FILTER_4_FCY_Max = 20000000 * 0.001M;
        public static decimal FILTER_4_FCY_Max
        {
            get { return _FILTER_4_FCY_Max; }
        }

        static decimal _FILTER_4_FCY_Min = 20000 * 0.001M;
        public static decimal FILTER_4_FCY_Min
        {
            get { return _FILTER_4_FCY_Min; }
        }

        /// <summary>
        /// 1000.000, the same expression SetDefaultValues assigns.
        /// </summary>
        static decimal _FILTER_4_FCY_Default = 1000000 * 0.001M;
        public static decimal FILTER_4_FCY_Default
        {
            get { return _FILTER_4_FCY_Default; }
        }

        /// <summary>
        /// 0.010; multiplied by 1000 in IsValidFILTER_4_FCY it becomes the modulus 10.
        /// </summary>
        static decimal _FILTER_4_FCY_Increment = 10 * 0.001M;
        public static decimal FILTER_4_FCY_Increment
        {
            get { return _FILTER_4_FCY_Increment; }
        }

        static byte _FILTER_4_FCY_Precision = 2;
        public static byte FILTER_4_FCY_Precision
        {
            get { return _FILTER_4_FCY_Precision; }
        }

        static bool _FILTER_4_FCY_ReadOnly = false;
        public static bool FILTER_4_FCY_ReadOnly
        {
            get { return _FILTER_4_FCY_ReadOnly; }
        }

        static uint _FILTER_4_FCY_ArrayCount = 0;
        public static uint FILTER_4_FCY_ArrayCount
        {
            get { return _FILTER_4_FCY_ArrayCount; }
        }

        static string _FILTER_4_FCY_Description = "FCY";
        public static string FILTER_4_FCY_Description
        {
            get { return _FILTER_4_FCY_Description; }
        }

        static uint _FILTER_4_FCY_ParameterNumber = 2;
        public static uint FILTER_4_FCY_ParameterNumber
        {
            get { return _FILTER_4_FCY_ParameterNumber; }
        }

        static uint _FILTER_4_FCY_MaxParameterSize = 10;
        public static uint FILTER_4_FCY_MaxParameterSize
        {
            get { return _FILTER_4_FCY_MaxParameterSize; }
        }

        static uint _FILTER_4_FCY_PropertyID = 48;
        public static uint FILTER_4_FCY_PropertyID
        {
            get { return _FILTER_4_FCY_PropertyID; }
        }
        #endregion

        #region Filter_4_GAIN

        /// <summary>
        /// GAIN limits are ±15.000. IsValidFILTER_4_GAIN writes the lower bound as -15000000M *
        /// 0.001M, which is the same -15000 as GAIN_Min * 1000.
        /// </summary>
        static decimal _FILTER_4_GAIN_Max = 15000 * 0.001M;
        public static decimal FILTER_4_GAIN_Max
        {
            get { return _FILTER_4_GAIN_Max; }
        }

        static decimal _FILTER_4_GAIN_Min = -15000 * 0.001M;
        public static decimal FILTER_4_GAIN_Min
        {
            get { return _FILTER_4_GAIN_Min; }
        }

        static decimal _FILTER_4_GAIN_Default = 0 * 0.001M;
        public static decimal FILTER_4_GAIN_Default
        {
            get { return _FILTER_4_GAIN_Default; }
        }

        /// <summary>
        /// 0.010, giving the modulus 10 in IsValidFILTER_4_GAIN.
        /// </summary>
        static decimal _FILTER_4_GAIN_Increment = 10 * 0.001M;
        public static decimal FILTER_4_GAIN_Increment
        {
            get { return _FILTER_4_GAIN_Increment; }
        }

        static byte _FILTER_4_GAIN_Precision = 2;
        public static byte FILTER_4_GAIN_Precision
        {
            get { return _FILTER_4_GAIN_Precision; }
        }

        static bool _FILTER_4_GAIN_ReadOnly = false;
        public static bool FILTER_4_GAIN_ReadOnly
        {
            get { return _FILTER_4_GAIN_ReadOnly; }
        }

        static uint _FILTER_4_GAIN_ArrayCount = 0;
        public static uint FILTER_4_GAIN_ArrayCount
        {
            get { return _FILTER_4_GAIN_ArrayCount; }
        }

        static string _FILTER_4_GAIN_Description = "GAIN";
        public static string FILTER_4_GAIN_Description
        {
            get { return _FILTER_4_GAIN_Description; }
        }

        static uint _FILTER_4_GAIN_ParameterNumber = 3;
        public static uint FILTER_4_GAIN_ParameterNumber
        {
            get { return _FILTER_4_GAIN_ParameterNumber; }
        }

        static uint _FILTER_4_GAIN_MaxParameterSize = 7;
        public static uint FILTER_4_GAIN_MaxParameterSize
        {
            get { return _FILTER_4_GAIN_MaxParameterSize; }
        }

        static uint _FILTER_4_GAIN_PropertyID = 49;
        public static uint FILTER_4_GAIN_PropertyID
        {
            get { return _FILTER_4_GAIN_PropertyID; }
        }
        #endregion

        #region Filter_4_BW

        /// <summary>
        /// 5.000 upper and 0.050 lower limit for BW.
        /// </summary>
        static decimal _FILTER_4_BW_Max = 5000 * 0.001M;
        public static decimal FILTER_4_BW_Max
        {
            get { return _FILTER_4_BW_Max; }
        }

        static decimal _FILTER_4_BW_Min = 50 * 0.001M;
        public static decimal FILTER_4_BW_Min
        {
            get { return _FILTER_4_BW_Min; }
        }

        /// <summary>
        /// 0.330, matching SetDefaultValues.
        /// </summary>
        static decimal _FILTER_4_BW_Default = 330 * 0.001M;
        public static decimal FILTER_4_BW_Default
        {
            get { return _FILTER_4_BW_Default; }
        }

        /// <summary>
        /// 0.001 times 1000 is 1, so the grid check passes for any BW whose scaled value rounds to
        /// a whole number.
        /// </summary>
        static decimal _FILTER_4_BW_Increment = 1 * 0.001M;
        public static decimal FILTER_4_BW_Increment
        {
            get { return _FILTER_4_BW_Increment; }
        }

        static byte _FILTER_4_BW_Precision = 2;
        public static byte FILTER_4_BW_Precision
        {
            get { return _FILTER_4_BW_Precision; }
        }

        static bool _FILTER_4_BW_ReadOnly = false;
        public static bool FILTER_4_BW_ReadOnly
        {
            get { return _FILTER_4_BW_ReadOnly; }
        }

        static uint _FILTER_4_BW_ArrayCount = 0;
        public static uint FILTER_4_BW_ArrayCount
        {
            get { return _FILTER_4_BW_ArrayCount; }
        }

        static string _FILTER_4_BW_Description = "BW";
        public static string FILTER_4_BW_Description
        {
            get { return _FILTER_4_BW_Description; }
        }

        static uint _FILTER_4_BW_ParameterNumber = 4;
        public static uint FILTER_4_BW_ParameterNumber
        {
            get { return _FILTER_4_BW_ParameterNumber; }
        }

        static uint _FILTER_4_BW_MaxParameterSize = 7;
        public static uint FILTER_4_BW_MaxParameterSize
        {
            get { return _FILTER_4_BW_MaxParameterSize; }
        }

        static uint _FILTER_4_BW_PropertyID = 50;
        public static uint FILTER_4_BW_PropertyID
        {
            get { return _FILTER_4_BW_PropertyID; }
        }
        #endregion

        #region Filter_4_ENABLE

        /// <summary>
        /// Upper limit 2 for ENABLE; with Min 0 and Increment 1, the values 0, 1 and 2 pass.
        /// </summary>
        static byte _FILTER_4_ENABLE_Max = 2;
        public static byte FILTER_4_ENABLE_Max
        {
            get { return _FILTER_4_ENABLE_Max; }
        }

        static byte _FILTER_4_ENABLE_Min = 0;
        public static byte FILTER_4_ENABLE_Min
        {
            get { return _FILTER_4_ENABLE_Min; }
        }

        static byte _FILTER_4_ENABLE_Default = 0;
        public static byte FILTER_4_ENABLE_Default
        {
            get { return _FILTER_4_ENABLE_Default; }
        }

        static byte _FILTER_4_ENABLE_Increment = 1;
        public static byte FILTER_4_ENABLE_Increment
        {
            get { return _FILTER_4_ENABLE_Increment; }
        }

        static byte _FILTER_4_ENABLE_Precision = 1;
        public static byte FILTER_4_ENABLE_Precision
        {
            get { return _FILTER_4_ENABLE_Precision; }
        }

        static bool _FILTER_4_ENABLE_ReadOnly = false;
        public static bool FILTER_4_ENABLE_ReadOnly
        {
            get { return _FILTER_4_ENABLE_ReadOnly; }
        }

        static uint _FILTER_4_ENABLE_ArrayCount = 0;
        public static uint FILTER_4_ENABLE_ArrayCount
        {
            get { return _FILTER_4_ENABLE_ArrayCount; }
        }

        static string _FILTER_4_ENABLE_Description = "ENABLE";
        public static string FILTER_4_ENABLE_Description
        {
            get { return _FILTER_4_ENABLE_Description; }
        }

        static uint _FILTER_4_ENABLE_ParameterNumber = 5;
        public static uint FILTER_4_ENABLE_ParameterNumber
        {
            get { return _FILTER_4_ENABLE_ParameterNumber; }
        }

        static uint _FILTER_4_ENABLE_MaxParameterSize = 6;
        public static uint FILTER_4_ENABLE_MaxParameterSize
        {
            get { return _FILTER_4_ENABLE_MaxParameterSize; }
        }

        static uint _FILTER_4_ENABLE_PropertyID = 51;
        public static uint FILTER_4_ENABLE_PropertyID
        {
            get { return _FILTER_4_ENABLE_PropertyID; }
        }
        #endregion

        #region Filter_4_ALL

        /// <summary>
        /// For ALL these are string-length limits (0 to 3 characters), not numeric limits.
        /// </summary>
        static uint _FILTER_4_ALL_Max = 3;
        public static uint FILTER_4_ALL_Max
        {
            get { return _FILTER_4_ALL_Max; }
        }

        static uint _FILTER_4_ALL_Min = 0;
        public static uint FILTER_4_ALL_Min
        {
            get { return _FILTER_4_ALL_Min; }
        }

        static uint _FILTER_4_ALL_Default = 1;
        public static uint FILTER_4_ALL_Default
        {
            get { return _FILTER_4_ALL_Default; }
        }

        static uint _FILTER_4_ALL_Increment = 1;
        public static uint FILTER_4_ALL_Increment
        {
            get { return _FILTER_4_ALL_Increment; }
        }

        static byte _FILTER_4_ALL_Precision = 1;
        public static byte FILTER_4_ALL_Precision
        {
            get { return _FILTER_4_ALL_Precision; }
        }

        static bool _FILTER_4_ALL_ReadOnly = false;
        public static bool FILTER_4_ALL_ReadOnly
        {
            get { return _FILTER_4_ALL_ReadOnly; }
        }

        static uint _FILTER_4_ALL_ArrayCount = 0;
        public static uint FILTER_4_ALL_ArrayCount
        {
            get { return _FILTER_4_ALL_ArrayCount; }
        }

        static string _FILTER_4_ALL_Description = "ALL";
        public static string FILTER_4_ALL_Description
        {
            get { return _FILTER_4_ALL_Description; }
        }

        static uint _FILTER_4_ALL_ParameterNumber = 6;
        public static uint FILTER_4_ALL_ParameterNumber
        {
            get { return _FILTER_4_ALL_ParameterNumber; }
        }

        static uint _FILTER_4_ALL_MaxParameterSize = 3;
        public static uint FILTER_4_ALL_MaxParameterSize
        {
            get { return _FILTER_4_ALL_MaxParameterSize; }
        }

        static uint _FILTER_4_ALL_PropertyID = 52;
        public static uint FILTER_4_ALL_PropertyID
        {
            get { return _FILTER_4_ALL_PropertyID; }
        }
        #endregion

        #region ID

        /// <summary>
        /// Upper bound used both for clamping in the ID setter and in IsValidID.
        /// </summary>
        static uint _ID_Max = 4294967040;
        public static uint ID_Max
        {
            get { return _ID_Max; }
        }

        static uint _ID_Min = 0;
        public static uint ID_Min
        {
            get { return _ID_Min; }
        }

        static uint _ID_Default = 0;
        public static uint ID_Default
        {
            get { return _ID_Default; }
        }

        static uint _ID_Increment = 1;
        public static uint ID_Increment
        {
            get { return _ID_Increment; }
        }

        static byte _ID_Precision = 1;
        public static byte ID_Precision
        {
            get { return _ID_Precision; }
        }

        static bool _ID_ReadOnly = false;
        public static bool ID_ReadOnly
        {
            get { return _ID_ReadOnly; }
        }

        static uint _ID_ArrayCount = 0;
        public static uint ID_ArrayCount
        {
            get { return _ID_ArrayCount; }
        }

        static string _ID_Description = "";
        public static string ID_Description
        {
            get { return _ID_Description; }
        }

        static uint _ID_ParameterNumber = 0;
        public static uint ID_ParameterNumber
        {
            get { return _ID_ParameterNumber; }
        }

        static uint _ID_MaxParameterSize = 0;
        public static uint ID_MaxParameterSize
        {
            get { return _ID_MaxParameterSize; }
        }

        static uint _ID_PropertyID = 1582;
        public static uint ID_PropertyID
        {
            get { return _ID_PropertyID; }
        }
        #endregion

        #region Label

        /// <summary>
        /// Maximum Label length in characters checked by IsValidLabel.
        /// </summary>
        static uint _Label_Max = 255;
        public static uint Label_Max
        {
            get { return _Label_Max; }
        }

        static uint _Label_Min = 0;
        public static uint Label_Min
        {
            get { return _Label_Min; }
        }

        static uint _Label_Default = 0;
        public static uint Label_Default
        {
            get { return _Label_Default; }
        }

        static uint _Label_Increment = 1;
        public static uint Label_Increment
        {
            get { return _Label_Increment; }
        }

        static byte _Label_Precision = 1;
        public static byte Label_Precision
        {
            get { return _Label_Precision; }
        }

        static bool _Label_ReadOnly = false;
        public static bool Label_ReadOnly
        {
            get { return _Label_ReadOnly; }
        }

        static uint _Label_ArrayCount = 0;
        public static uint Label_ArrayCount
        {
            get { return _Label_ArrayCount; }
        }

        static string _Label_Description = "";
        public static string Label_Description
        {
            get { return _Label_Description; }
        }

        static uint _Label_ParameterNumber = 0;
        public static uint Label_ParameterNumber
        {
            get { return _Label_ParameterNumber; }
        }

        static uint _Label_MaxParameterSize = 0;
        public static uint Label_MaxParameterSize
        {
            get { return _Label_MaxParameterSize; }
        }

        static uint _Label_PropertyID = 65538;
        public static uint Label_PropertyID
        {
            get { return _Label_PropertyID; }
        }
        #endregion

        /// <summary>
        /// Resets every field through its setter, so each accepted value raises PropertyChanged
        /// when a handler is attached and _SendNotification is true.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The literals repeat the *_Default statics. Changing one without the other makes
            // defaults and metadata disagree.
            FILTER_4_TYPE = 0;
            FILTER_4_FCY = 1000000 * 0.001M;
            FILTER_4_GAIN = 0 * 0.001M;
            FILTER_4_BW = 330 * 0.001M;
            FILTER_4_ENABLE = 0;


            // The empty string passes both string validators because the minimum length is 0.
            FILTER_4_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies all eight fields, ID included, through the setters. A source holding values that
        /// fail validation leaves those fields unchanged here.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_4 timp013processingfilter_4)
        {
            FILTER_4_TYPE = timp013processingfilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp013processingfilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp013processingfilter_4.FILTER_4_GAIN;
            FILTER_4_BW = timp013processingfilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp013processingfilter_4.FILTER_4_ENABLE;
            FILTER_4_ALL = timp013processingfilter_4.FILTER_4_ALL;
            // Unlike SetPayloadData with isCopy, this path always overwrites ID.
            ID = timp013processingfilter_4.ID;
            Label = timp013processingfilter_4.Label;
        }

        /// <summary>
        /// Equality compares the stored struct fields directly, not the properties. Decimals
        /// compare by value, so 1.0 equals 1.00, and strings compare ordinally with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013ProcessingFILTER_4) &&
                (_TIMP013ProcessingFILTER_4.FILTER_4_TYPE == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.FILTER_4_TYPE) &&
                (_TIMP013ProcessingFILTER_4.FILTER_4_FCY == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.FILTER_4_FCY) &&
                (_TIMP013ProcessingFILTER_4.FILTER_4_GAIN == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.FILTER_4_GAIN) &&
                (_TIMP013ProcessingFILTER_4.FILTER_4_BW == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.FILTER_4_BW) &&
                (_TIMP013ProcessingFILTER_4.FILTER_4_ENABLE == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.FILTER_4_ENABLE) &&
                (_TIMP013ProcessingFILTER_4.FILTER_4_ALL == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.FILTER_4_ALL) &&
                (_TIMP013ProcessingFILTER_4.ID == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.ID) &&
                (_TIMP013ProcessingFILTER_4.Label == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_4_TYPE(_TIMP013ProcessingFILTER_4.FILTER_4_TYPE) ||
                IsValidFILTER_4_FCY(_TIMP013ProcessingFILTER_4.FILTER_4_FCY) ||
                IsValidFILTER_4_GAIN(_TIMP013ProcessingFILTER_4.FILTER_4_GAIN) ||
                IsValidFILTER_4_BW(_TIMP013ProcessingFILTER_4.FILTER_4_BW) ||
                IsValidFILTER_4_ENABLE(_TIMP013ProcessingFILTER_4.FILTER_4_ENABLE) ||
                IsValidFILTER_4_ALL(_TIMP013ProcessingFILTER_4.FILTER_4_ALL) ||
                IsValidID(_TIMP013ProcessingFILTER_4.ID) ||
                IsValidLabel(_TIMP013ProcessingFILTER_4.Label);
        }

        /// <summary>
        /// Builds a type-998 payload. Byte 0 holds TYPE. FCY, GAIN and BW each start a 16-byte slot
        /// at offsets 1, 17 and 33, with the 4 bytes of a float at the slot start. ENABLE is at 49,
        /// and the ALL sub-payload starts at 50. Then come 4 bytes of ID and the Label sub-payload.
        /// Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ok = true;
            // 998 is the payload type SetPayloadData requires, so the two methods must keep the
            // same value.
            C1Packet.InitPayload(out payload, 998, 2);

            try
            {
                C1Packet.SPayload FILTER_4_ALLPayload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_4.FILTER_4_ALL, 0);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_4.Label, 0);
                uint index = 0;
                // 50 covers 1 + 3 × 16 + 1 bytes before ALL, and 4 is the ID. Example: an ALL
                // sub-payload of length 7 and a Label sub-payload of length 9 give 50 + 7 + 4 + 9
                // = 70 bytes.
                uint payloadLength = 50 + FILTER_4_ALLPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                payload.Payload[index++] = _TIMP013ProcessingFILTER_4.FILTER_4_TYPE;

                // The decimal is narrowed to float, so only about 7 significant digits survive.
                // The 12 bytes after the float in its slot stay zero.
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, index);
                // Advancing by 16 rather than the float's 4 keeps the offsets SetPayloadData reads
                // from.
                index = index + 16;

                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, index);
                index = index + 16;

                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, index);
                index = index + 16;

                // ENABLE is written to offset 49, directly after the third 16-byte slot.
                payload.Payload[index++] = _TIMP013ProcessingFILTER_4.FILTER_4_ENABLE;
                // The ALL text is embedded as its own serialised sub-payload; the index then moves
                // by that sub-payload's header length.
                C1Packet.PayloadToByteArray(FILTER_4_ALLPayload).CopyTo(payload.Payload, index);
                index = index + FILTER_4_ALLPayload.Header.PayloadLength;
                // ID bytes follow in BitConverter's platform byte order, matching
                // BitConverter.ToUInt32 on the reading side.
                BitConverter.GetBytes(_TIMP013ProcessingFILTER_4.ID).CopyTo(payload.Payload, index);
                index = index + 4;

                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
                index = index + LabelPayload.Header.PayloadLength;
                // Called last, once the whole buffer is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, for example a copy that would overrun the buffer, is reported
                // only through the false return; payload may be partly written.
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Decodes the layout written by GetPayloadData back through the setters, so out-of-range
        /// or off-grid values are clamped or dropped just as for user input. Returns false for a
        /// payload type other than 998 or on any exception.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ok = true;

            if (payload.Header.PayloadType == 998)
            {
                try
                {
                    // Silences per-field events; the flag is restored in both the success and the
                    // catch branch.
                    if (!sendNotifications) _SendNotification = false;

                    uint index = 0;
                    // Offsets mirror GetPayloadData: 0, then 1, 17 and 33 for the floats, then 49
                    // for ENABLE.
                    FILTER_4_TYPE = payload.Payload[index++];
                    // Float to decimal conversion keeps at most 7 significant digits; a result not
                    // on the field's grid is rejected by the setter and the old value remains.
                    FILTER_4_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = index + 16;

                    FILTER_4_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = index + 16;

                    FILTER_4_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = index + 16;

                    FILTER_4_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload takes index by ref and moves it past the embedded ALL
                    // sub-payload, so the ID is read from wherever that sub-payload ends.
                    C1Packet.SPayload FILTER_4_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The sub-payload bytes are decoded as UTF-8; text over 3 characters is then
                    // dropped by the setter.
                    FILTER_4_ALL = Encoding.UTF8.GetString(FILTER_4_ALLPayload.Payload, 0, FILTER_4_ALLPayload.Payload.Length);
                    // When copying, the target keeps its own ID, but the 4 ID bytes are still
                    // skipped below so the Label is found.
                    if (!isCopy) // Copy functions shouldn't copy IDs
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // Advanced outside the if so the isCopy and normal paths stay aligned.
                    index = index + 4;
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload, 0, LabelPayload.Payload.Length);

                    // After a quiet update, one event named after the whole block replaces the
                    // per-field events that were suppressed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013ProcessingFILTER_4");
                    }
                }
                catch
                {
                    // Fields assigned before the exception keep their new values; no combined
                    // event is raised on this path.
                    _SendNotification = true;
                    ok = false;
                }
            }
            else
            {
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Prefixes each line with "7,&lt;ID&gt;,". Example: ID 5 and TYPE 3 give the first line
        /// "7,5,7,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Uses the current culture; for a uint this yields plain digits.
            string configBeginning = String.Format("{0},{1},", (UInt16)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per numeric field, giving the sub-block 7 and the
        /// field's parameter number 1 to 5. ALL, ID and Label are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // TYPE and ENABLE are bytes, so they need no culture setting.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)1, FILTER_4_TYPE);
            // Invariant culture keeps '.' as the decimal separator. Decimal keeps its scale, so
            // the default FCY prints as 1000.000, e.g. "7,5,7,2,1000.000\r\n".
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)2, FILTER_4_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)3, FILTER_4_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)4, FILTER_4_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)5, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending, unlike GetEPAConfigString. Example: ID 5
        /// gives "7,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)7, ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for the requested parameter.
        /// Parameters 1 to 6 are handled; any other sub-block or parameter leaves macrostring as it
        /// was.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string psbp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 7, the number this class writes in its config strings, is answered.
            if (subBlockNumber == (UInt32)7)
            {
                switch (parameterNumber)
                {
                    case (uint)1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    case (uint)2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
                        break;
                    case (uint)3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
                        break;
                    case (uint)4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
                        break;
                    case (uint)5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                    case (uint)6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_ALL);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label's width is not
        /// part of the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The widths here must match those GetEPACommandPayload and SetEPACommandPayload use,
            // or the reported length will disagree with the text produced.
            UInt32 length = FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + FILTER_4_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends TYPE, FCY, GAIN, BW and ENABLE in that order, each using its MaxParameterSize as
        /// the width. The ALL text follows, padded with NUL characters to 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's current-culture ToString text; with
            // a comma separator the decimal fields would give the same length as with '.'.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            // Because the setter limits ALL to 3 characters, this always adds exactly 3.
            payload += FILTER_4_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them, each through its
        /// setter, so the same clamping and validation apply.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Position in payload shared by all reads; each ConvertStringToNumber call advances it
            // by ref.
            int index = 0;
            // Convert.ToByte rounds a fractional decimal and throws OverflowException outside
            // 0..255. Nothing here catches it, so earlier fields keep their new values.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_TYPE_MaxParameterSize));
            FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_FCY_MaxParameterSize);
            FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_GAIN_MaxParameterSize);
            FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_BW_MaxParameterSize);
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_4_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 3 characters remain.
            // Trim('\0') removes the padding added by GetEPACommandPayload.
            FILTER_4_ALL = payload.Substring(index, 3).Trim('\0');
            index += 3;
        }


        /// <summary>
        /// Returns false outside TYPE_Min..TYPE_Max or when the value is off the Increment grid,
        /// except that Max itself is always accepted.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool ValuesValid = true;

            // With a byte argument and Min 0, only the upper bound can fail.
            if ((filter_4_type < FILTER_4_TYPE_Min) ||
                (filter_4_type > FILTER_4_TYPE_Max))
            {
                ValuesValid = false;
            }
            else if (((filter_4_type % FILTER_4_TYPE_Increment) != FILTER_4_TYPE_Min) && (filter_4_type != FILTER_4_TYPE_Max))
            {
                ValuesValid = false;
            }

            return ValuesValid;
        }

        /// <summary>
        /// Scales by 1000 and converts to Int64 so the range and grid checks use whole numbers.
        /// Convert.ToInt64 rounds to nearest even, so sub-thousandth digits are rounded away before
        /// the check.
        /// </summary>
        protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
        {
            bool ValuesValid = true;

            // Example: 20.000 gives 20000, exactly Min, and passes; 19.999 gives 19999 and fails.
            if ((Convert.ToInt64(filter_4_fcy * 1000M) < Convert.ToInt64(FILTER_4_FCY_Min * 1000M)) || (Convert.ToInt64(filter_4_fcy * 1000M) > Convert.ToInt64(FILTER_4_FCY_Max * 1000M)))
            {
                ValuesValid = false;
            }
            else if (((Convert.ToInt64(filter_4_fcy * 1000M) % Convert.ToInt64(FILTER_4_FCY_Increment * 1000M)) != 0) && (filter_4_fcy != FILTER_4_FCY_Max))
            {
                ValuesValid = false;
            }

            return ValuesValid;
        }

        /// <summary>
        /// Same scaled check as FCY, with range -15000 to 15000 and grid 10 after scaling.
        /// </summary>
        protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
        {
            bool ValuesValid = true;

            // The lower bound -15000000M * 0.001M evaluates to -15000, the same as GAIN_Min *
            // 1000.
            if ((Convert.ToInt64(filter_4_gain * 1000M) < Convert.ToInt64(-15000000M * 0.001M)) || (Convert.ToInt64(filter_4_gain * 1000M) > Convert.ToInt64(FILTER_4_GAIN_Max * 1000M)))
            {
                ValuesValid = false;
            }
            else if (((Convert.ToInt64(filter_4_gain * 1000M) % Convert.ToInt64(FILTER_4_GAIN_Increment * 1000M)) != Convert.ToInt64(0 * 0.001M)) && (filter_4_gain != FILTER_4_GAIN_Max))
            {
                ValuesValid = false;
            }

            return ValuesValid;
        }

        /// <summary>
        /// Scaled check with range 50 to 5000 and grid 1. The grid test can only fail for a value
        /// whose rounded scaled form has a remainder, which a modulus of 1 never gives.
        /// </summary>
        protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
        {
            bool ValuesValid = true;

            // Example: 0.0499 scales to 49.9, rounds to 50 and passes the lower bound.
            if ((Convert.ToInt64(filter_4_bw * 1000M) < Convert.ToInt64(FILTER_4_BW_Min * 1000M)) || (Convert.ToInt64(filter_4_bw * 1000M) > Convert.ToInt64(FILTER_4_BW_Max * 1000M)))
            {
                ValuesValid = false;
            }
            else if (((Convert.ToInt64(filter_4_bw * 1000M) % Convert.ToInt64(FILTER_4_BW_Increment * 1000M)) != 0) && (filter_4_bw != FILTER_4_BW_Max))
            {
                ValuesValid = false;
            }

            return ValuesValid;
        }

        /// <summary>
        /// Same shape as the TYPE check, over 0..2.
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool ValuesValid = true;

            if ((filter_4_enable < FILTER_4_ENABLE_Min) ||
                (filter_4_enable > FILTER_4_ENABLE_Max))
            {
                ValuesValid = false;
            }
            else if (((filter_4_enable % FILTER_4_ENABLE_Increment) != FILTER_4_ENABLE_Min) && (filter_4_enable != FILTER_4_ENABLE_Max))
            {
                ValuesValid = false;
            }

            return ValuesValid;
        }

        /// <summary>
        /// A null string is rejected first, so Length is never read on null.
        /// </summary>
        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool ValuesValid = true;

            // Length is in UTF-16 characters, not bytes; three non-ASCII characters pass even
            // though their UTF-8 form is longer.
            if ((filter_4_all == null) ||
                (filter_4_all.Length < FILTER_4_ALL_Min) ||
                (filter_4_all.Length > FILTER_4_ALL_Max))
            {
                ValuesValid = false;
            }

            return ValuesValid;
        }

        /// <summary>
        /// With Min 0 and Increment 1, any uint up to ID_Max passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ValuesValid = true;

            if ((id < ID_Min) ||
                (id > ID_Max))
            {
                ValuesValid = false;
            }
            else if (((id % ID_Increment) != ID_Min) && (id != ID_Max))
            {
                ValuesValid = false;
            }

            return ValuesValid;
        }

        /// <summary>
        /// Same shape as IsValidFILTER_4_ALL, with the 0..255 character limit.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool ValuesValid = true;

            if ((label == null) ||
                (label.Length < Label_Min) ||
                (label.Length > Label_Max))
            {
                ValuesValid = false;
            }

            return ValuesValid;
        }

        /// <summary>
        /// Declared virtual, so a derived class may replace the event; OnPropertyChanged reads the
        /// field of this class.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Single raise point for every setter and for the combined event in SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised without subscribers or while _SendNotification is false;
            // suppressed changes are not queued.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
