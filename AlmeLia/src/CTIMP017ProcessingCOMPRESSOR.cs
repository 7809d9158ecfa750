/*
 * Holds one compressor block's settings as validated properties and converts them to and from
 * several outside forms: a binary payload, comma-separated configuration lines, single-parameter
 * macro strings and a fixed-width command text. Every write, whether from user code,
 * SetDefaultValues, SetValues or one of the decoders, goes through a property setter. The setter
 * clamps the value to its range, checks it with the matching IsValid helper, and only then stores
 * it in the private struct and raises PropertyChanged. The static Property Information members
 * publish the ranges, steps, parameter numbers and field widths that the setters, validators and
 * EPA methods use. SetPayloadData can mute per-property events through the shared
 * _SendNotification flag and then raise one summary event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners can follow each accepted change; a rejected
    /// write keeps the old value and raises nothing.
    /// </summary>
    public class CTIMP017ProcessingCOMPRESSOR:INotifyPropertyChanged
    {
        #region Local Properties

        //Attribute Properties
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingCOMPRESSOR
        {
            /// <summary>
            /// All state lives in this one struct instance, held in _TIMP017ProcessingCOMPRESSOR,
            /// and the properties read and write its fields directly. GetPayloadData and
            /// SetPayloadData build and parse the binary form field by field instead of marshalling
            /// this struct.
            /// </summary>
            public byte COMPRESSOR_ENABLE;               //USINT //COMPRESSOR:SETTINGS:ENABLE
            public byte COMPRESSOR_GROUP;                //USINT //COMPRESSOR:SETTINGS:GROUP
            /// <summary>
            /// Decimal fields become 4-byte floats in the binary payload, but each one takes 16
            /// bytes of space there, because the offsets advance by Marshal.SizeOf of a decimal.
            /// </summary>
            public decimal COMPRESSOR_POST_GAIN;           //REAL  //COMPRESSOR:SETTINGS:POST_GAIN         //* Unit = "dB"
            public decimal COMPRESSOR_THRESHOLD;           //REAL  //COMPRESSOR:SETTINGS:THRESHOLD         //* Unit = "dB"
            public decimal COMPRESSOR_ATTACK;              //REAL  //COMPRESSOR:SETTINGS:ATTACK            //* Unit = "ms"
            public byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO;    //USINT //COMPRESSOR:SETTINGS:RATIO         //* Min = 1, Max = 20
            public ushort COMPRESSOR_RELEASE;                               //UINT  //COMPRESSOR:SETTINGS:RELEASE           //* Unit = "ms"
            public byte COMPRESSOR_DELAY_ENABLE;           //USINT //COMPRESSOR:SETTINGS:DELAY_ENABLE
            public decimal COMPRESSOR_DELAY;               //REAL  //COMPRESSOR:SETTINGS:DELAY             //* Unit = "ms"
            public uint ID;                                //UDINT //
            public string Label;                           //STRING//
        }

        /// <summary>
        /// The single backing store that every setter writes, that Equals compares and that the
        /// payload and EPA methods serialize.
        /// </summary>
        private STIMP017ProcessingCOMPRESSOR _TIMP017ProcessingCOMPRESSOR;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent bulk
        /// load and sets it back on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Property Information

        /// <summary>
        /// Each block of static members mirrors one property. Max, Min and Default bound what its
        /// setter stores, Increment is the step its validator checks, ParameterNumber is the number
        /// the EPA methods write for it, and MaxParameterSize is its width in the EPA command
        /// payload. For this byte field, Min 0 and Max 2 allow the three values 0, 1 and 2.
        /// </summary>
        public static byte COMPRESSOR_ENABLE_Max { get { return 2; } }
        public static byte COMPRESSOR_ENABLE_Min { get { return 0; } }
        public static byte COMPRESSOR_ENABLE_Default { get { return 0; } }
        public static byte COMPRESSOR_ENABLE_Increment { get { return 1; } }
        public static byte COMPRESSOR_ENABLE_Precision { get { return 1; } }
        public static bool COMPRESSOR_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_ENABLE_ArrayCount { get { return (UInt32)(0); } }
        public static string COMPRESSOR_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 COMPRESSOR_ENABLE_ParameterNumber { get { return (UInt32)(1); } }
        public static UInt32 COMPRESSOR_ENABLE_MaxParameterSize { get { return (UInt32)(3); } }
        public static UInt32 COMPRESSOR_ENABLE_PropertyID { get { return (UInt32)(197); } }

        /// <summary>
        /// GROUP allows the five whole values 0 to 4 and has a command width of 5.
        /// </summary>
        public static byte COMPRESSOR_GROUP_Max { get { return 4; } }
        public static byte COMPRESSOR_GROUP_Min { get { return 0; } }
        public static byte COMPRESSOR_GROUP_Default { get { return 0; } }
        public static byte COMPRESSOR_GROUP_Increment { get { return 1; } }
        public static byte COMPRESSOR_GROUP_Precision { get { return 1; } }
        public static bool COMPRESSOR_GROUP_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_GROUP_ArrayCount { get { return (UInt32)(0); } }
        public static string COMPRESSOR_GROUP_Description { get { return "GROUP"; } }
        public static UInt32 COMPRESSOR_GROUP_ParameterNumber { get { return (UInt32)(2); } }
        public static UInt32 COMPRESSOR_GROUP_MaxParameterSize { get { return (UInt32)(5); } }
        public static UInt32 COMPRESSOR_GROUP_PropertyID { get { return (UInt32)(198); } }

        /// <summary>
        /// Decimal limits are written as thousandths over 1000, the same scale the validators use.
        /// Max 20000/1000 is 20 and Increment 500/1000 is 0.5, so POST_GAIN accepts 0, 0.5, 1 and
        /// so on up to 20.
        /// </summary>
        public static decimal COMPRESSOR_POST_GAIN_Max { get { return (decimal)(20000) / 1000; } }
        public static decimal COMPRESSOR_POST_GAIN_Min { get { return (decimal)(0) / 1000; } }
        public static decimal COMPRESSOR_POST_GAIN_Default { get { return (decimal)(0) / 1000; } }
        public static decimal COMPRESSOR_POST_GAIN_Increment { get { return (decimal)(500) / 1000; } }
        public static byte COMPRESSOR_POST_GAIN_Precision { get { return 1; } }
        public static bool COMPRESSOR_POST_GAIN_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_POST_GAIN_ArrayCount { get { return (UInt32)(0); } }
        public static string COMPRESSOR_POST_GAIN_Description { get { return "POST_GAIN"; } }
        public static UInt32 COMPRESSOR_POST_GAIN_ParameterNumber { get { return (UInt32)(3); } }
        public static UInt32 COMPRESSOR_POST_GAIN_MaxParameterSize { get { return (UInt32)(6); } }
        public static UInt32 COMPRESSOR_POST_GAIN_PropertyID { get { return (UInt32)(199); } }

        public static decimal COMPRESSOR_THRESHOLD_Max { get { return (decimal)(20000) / 1000; } }
        /// <summary>
        /// THRESHOLD is the only field with a negative bound: -60000/1000 gives -60, so its range
        /// runs from -60 to 20 in steps of 0.5.
        /// </summary>
        public static decimal COMPRESSOR_THRESHOLD_Min { get { return (decimal)(-60000) / 1000; } }
        public static decimal COMPRESSOR_THRESHOLD_Default { get { return (decimal)(0) / 1000; } }
        public static decimal COMPRESSOR_THRESHOLD_Increment { get { return (decimal)(500) / 1000; } }
        public static byte COMPRESSOR_THRESHOLD_Precision { get { return 1; } }
        public static bool COMPRESSOR_THRESHOLD_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_THRESHOLD_ArrayCount { get { return (UInt32)(0); } }
        public static string COMPRESSOR_THRESHOLD_Description { get { return "THRESHOLD"; } }
        public static UInt32 COMPRESSOR_THRESHOLD_ParameterNumber { get { return (UInt32)(4); } }
        public static UInt32 COMPRESSOR_THRESHOLD_MaxParameterSize { get { return (UInt32)(7); } }
        public static UInt32 COMPRESSOR_THRESHOLD_PropertyID { get { return (UInt32)(200); } }

        public static decimal COMPRESSOR_ATTACK_Max { get { return (decimal)(100000) / 1000; } }
        public static decimal COMPRESSOR_ATTACK_Min { get { return (decimal)(0) / 1000; } }
        /// <summary>
        /// ATTACK is the only decimal with a non-zero default, 10000/1000 = 10, which
        /// SetDefaultValues assigns.
        /// </summary>
        public static decimal COMPRESSOR_ATTACK_Default { get { return (decimal)(10000) / 1000; } }
        public static decimal COMPRESSOR_ATTACK_Increment { get { return (decimal)(500) / 1000; } }
        public static byte COMPRESSOR_ATTACK_Precision { get { return 1; } }
        public static bool COMPRESSOR_ATTACK_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_ATTACK_ArrayCount { get { return (UInt32)(0); } }
        public static string COMPRESSOR_ATTACK_Description { get { return "ATTACK"; } }
        public static UInt32 COMPRESSOR_ATTACK_ParameterNumber { get { return (UInt32)(5); } }
        public static UInt32 COMPRESSOR_ATTACK_MaxParameterSize { get { return (UInt32)(7); } }
        public static UInt32 COMPRESSOR_ATTACK_PropertyID { get { return (UInt32)(201); } }

        /// <summary>
        /// RATIO starts at 1, not 0, so its clamp lifts 0 to 1 and its validator refuses anything
        /// below 1.
        /// </summary>
        public static byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max { get { return 20; } }
        public static byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min { get { return 1; } }
        public static byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Default { get { return 1; } }
        public static byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Increment { get { return 1; } }
        public static byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Precision { get { return 1; } }
        public static bool TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ReadOnly { get { return false; } }
        public static UInt32 TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ArrayCount { get { return (UInt32)(0); } }
        public static string TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Description { get { return "RATIO"; } }
        public static UInt32 TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber { get { return (UInt32)(6); } }
        public static UInt32 TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize { get { return (UInt32)(6); } }
        public static UInt32 TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_PropertyID { get { return (UInt32)(441); } }

        /// <summary>
        /// RELEASE is a ushort holding whole numbers from 100 to 2000, with default 500; it takes 2
        /// bytes in the binary payload.
        /// </summary>
        public static ushort COMPRESSOR_RELEASE_Max { get { return 2000; } }
        public static ushort COMPRESSOR_RELEASE_Min { get { return 100; } }
        public static ushort COMPRESSOR_RELEASE_Default { get { return 500; } }
        public static ushort COMPRESSOR_RELEASE_Increment { get { return 1; } }
        public static byte COMPRESSOR_RELEASE_Precision { get { return 1; } }
        public static bool COMPRESSOR_RELEASE_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_RELEASE_ArrayCount { get { return (UInt32)(0); } }
        public static string COMPRESSOR_RELEASE_Description { get { return "RELEASE"; } }
        public static UInt32 COMPRESSOR_RELEASE_ParameterNumber { get { return (UInt32)(7); } }
        public static UInt32 COMPRESSOR_RELEASE_MaxParameterSize { get { return (UInt32)(8); } }
        public static UInt32 COMPRESSOR_RELEASE_PropertyID { get { return (UInt32)(203); } }

        /// <summary>
        /// DELAY_ENABLE repeats the 0 to 2 range and the width of 3 used by ENABLE.
        /// </summary>
        public static byte COMPRESSOR_DELAY_ENABLE_Max { get { return 2; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Min { get { return 0; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Default { get { return 0; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Increment { get { return 1; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Precision { get { return 1; } }
        public static bool COMPRESSOR_DELAY_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_DELAY_ENABLE_ArrayCount { get { return (UInt32)(0); } }
        public static string COMPRESSOR_DELAY_ENABLE_Description { get { return "DELAY_ENABLE"; } }
        public static UInt32 COMPRESSOR_DELAY_ENABLE_ParameterNumber { get { return (UInt32)(8); } }
        public static UInt32 COMPRESSOR_DELAY_ENABLE_MaxParameterSize { get { return (UInt32)(3); } }
        public static UInt32 COMPRESSOR_DELAY_ENABLE_PropertyID { get { return (UInt32)(204); } }

        /// <summary>
        /// DELAY has the widest decimal range, 0 to 250 in steps of 0.5, and shares the largest
        /// command width of 8 with RELEASE.
        /// </summary>
        public static decimal COMPRESSOR_DELAY_Max { get { return (decimal)(250000) / 1000; } }
        public static decimal COMPRESSOR_DELAY_Min { get { return (decimal)(0) / 1000; } }
        public static decimal COMPRESSOR_DELAY_Default { get { return (decimal)(0) / 1000; } }
        public static decimal COMPRESSOR_DELAY_Increment { get { return (decimal)(500) / 1000; } }
        public static byte COMPRESSOR_DELAY_Precision { get { return 1; } }
        public static bool COMPRESSOR_DELAY_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_DELAY_ArrayCount { get { return (UInt32)(0); } }
        public static string COMPRESSOR_DELAY_Description { get { return "DELAY"; } }
        public static UInt32 COMPRESSOR_DELAY_ParameterNumber { get { return (UInt32)(9); } }
        public static UInt32 COMPRESSOR_DELAY_MaxParameterSize { get { return (UInt32)(8); } }
        public static UInt32 COMPRESSOR_DELAY_PropertyID { get { return (UInt32)(205); } }

        /// <summary>
        /// ID and Label have ParameterNumber and MaxParameterSize of 0, and none of the EPA methods
        /// emit them as numbered parameters; ID appears only in the configuration prefixes.
        /// </summary>
        public static UInt32 ID_Max { get { return (UInt32)4294967040; } }
        public static UInt32 ID_Min { get { return (UInt32)0; } }
        public static UInt32 ID_Default { get { return (UInt32)0; } }
        public static UInt32 ID_Increment { get { return (UInt32)1; } }
        public static byte ID_Precision { get { return (byte)1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return (UInt32)(0); } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return (UInt32)(0); } }
        public static UInt32 ID_MaxParameterSize { get { return (UInt32)(0); } }
        public static UInt32 ID_PropertyID { get { return (UInt32)(1582); } }

        /// <summary>
        /// For Label, the Max of 255 is a character count, the same bound IsValidLabel enforces.
        /// </summary>
        public static UInt32 Label_Max { get { return (UInt32)255; } }
        public static UInt32 Label_Min { get { return (UInt32)0; } }
        public static UInt32 Label_Default { get { return (UInt32)0; } }
        public static UInt32 Label_Increment { get { return (UInt32)1; } }
        public static byte Label_Precision { get { return (byte)1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return (UInt32)(0); } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return (UInt32)(0); } }
        public static UInt32 Label_MaxParameterSize { get { return (UInt32)(0); } }
        public static UInt32 Label_PropertyID { get { return (UInt32)(65538); } }
        #endregion
        #region Constructor

        /// <summary>
        /// Sets every field through its setter, so the object starts with in-range values. No
        /// subscriber can be attached yet, so the events these writes raise reach nobody.
        /// </summary>
        public CTIMP017ProcessingCOMPRESSOR()
        {
            // The struct's string field starts as null; assigning it here keeps Label non-null
            // before SetDefaultValues assigns it again through the setter.
            _TIMP017ProcessingCOMPRESSOR.Label = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies every field, ID and Label included, from
        /// the source through the setters. A null source throws NullReferenceException on its first
        /// property read.
        /// </summary>
        public CTIMP017ProcessingCOMPRESSOR(CTIMP017ProcessingCOMPRESSOR timp017processingcompressor)
            : this()
        {
            SetValues(timp017processingcompressor);
        }

        ~CTIMP017ProcessingCOMPRESSOR()
        {
        }
        #endregion

        #region Properties
        public Byte COMPRESSOR_ENABLE //USINT //COMPRESSOR:SETTINGS:ENABLE
        {
            get { return _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ENABLE; }
            // This is the pattern every numeric setter follows: clamp to Max, clamp to Min,
            // validate, then store and notify. Out-of-range input is pinned to the nearest bound
            // rather than refused, so 7 is stored as 2.
            set
            {
                
                Byte val = value;

                if (val > 2)
                {
                    val = 2; //COMPRESSOR_ENABLE Max
                }

                if (val < 0)
                {
                    val = 0; //COMPRESSOR_ENABLE Min
                }

                
                // Only a value that passes validation is stored; otherwise the old value stays and
                // no event fires.
                if (IsValidCOMPRESSOR_ENABLE(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ENABLE = val;

                    OnPropertyChanged("COMPRESSOR_ENABLE");
                }
            }
        }
        public Byte COMPRESSOR_GROUP //USINT //COMPRESSOR:SETTINGS:GROUP
        {
            get { return _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_GROUP; }
            set
            {
                
                Byte val = value;

                // Same clamp, validate and store flow with an upper bound of 4, so 9 is stored as
                // 4.
                if (val > 4)
                {
                    val = 4; //COMPRESSOR_GROUP Max
                }

                if (val < 0)
                {
                    val = 0; //COMPRESSOR_GROUP Min
                }

                
                if (IsValidCOMPRESSOR_GROUP(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_GROUP = val;

                    OnPropertyChanged("COMPRESSOR_GROUP");
                }
            }
        }
        public decimal COMPRESSOR_POST_GAIN //REAL  //COMPRESSOR:SETTINGS:POST_GAIN         //* Unit = "dB"
        {
            get { return _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN; }
            set
            {
                
                decimal val = value;

                // Out-of-range gains are pinned: 25 becomes 20 and -3 becomes 0.
                if (val > (decimal)(20000) / 1000)
                {
                    val = (decimal)(20000) / 1000; //COMPRESSOR_POST_GAIN Max
                }

                if (val < (decimal)(0) / 1000)
                {
                    val = (decimal)(0) / 1000; //COMPRESSOR_POST_GAIN Min
                }

                
                // For decimals the clamp alone does not guarantee acceptance, because the
                // validator also demands a multiple of 0.5. A value of 3.2 passes the clamp, fails
                // here and is dropped silently, leaving the previous gain and raising no event.
                if (IsValidCOMPRESSOR_POST_GAIN(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN = val;

                    OnPropertyChanged("COMPRESSOR_POST_GAIN");
                }
            }
        }
        public decimal COMPRESSOR_THRESHOLD //REAL  //COMPRESSOR:SETTINGS:THRESHOLD         //* Unit = "dB"
        {
            get { return _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD; }
            set
            {
                
                decimal val = value;

                // Pins the threshold into -60 to 20: 25 becomes 20, and on the next check -75
                // becomes -60.
                if (val > (decimal)(20000) / 1000)
                {
                    val = (decimal)(20000) / 1000; //COMPRESSOR_THRESHOLD Max
                }

                if (val < (decimal)(-60000) / 1000)
                {
                    val = (decimal)(-60000) / 1000; //COMPRESSOR_THRESHOLD Min
                }

                
                // Off-step values such as -12.3 survive the clamp and are dropped here.
                if (IsValidCOMPRESSOR_THRESHOLD(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD = val;

                    OnPropertyChanged("COMPRESSOR_THRESHOLD");
                }
            }
        }
        public decimal COMPRESSOR_ATTACK //REAL  //COMPRESSOR:SETTINGS:ATTACK            //* Unit = "ms"
        {
            get { return _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ATTACK; }
            set
            {
                
                decimal val = value;

                // Attack times above 100 are stored as 100 when they pass the step check, which
                // 100 itself is exempt from.
                if (val > (decimal)(100000) / 1000)
                {
                    val = (decimal)(100000) / 1000; //COMPRESSOR_ATTACK Max
                }

                if (val < (decimal)(0) / 1000)
                {
                    val = (decimal)(0) / 1000; //COMPRESSOR_ATTACK Min
                }

                
                if (IsValidCOMPRESSOR_ATTACK(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ATTACK = val;

                    OnPropertyChanged("COMPRESSOR_ATTACK");
                }
            }
        }
        public Byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO //USINT //COMPRESSOR:SETTINGS:RATIO         //* Min = 1, Max = 20
        {
            get { return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO; }
            set
            {
                
                Byte val = value;

                if (val > 20)
                {
                    val = 20; //TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO Max
                }

                // Here the Min clamp can take effect: a ratio of 0, for instance from a payload,
                // is stored as 1.
                if (val < 1)
                {
                    val = 1; //TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO Min
                }

                
                if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO = val;

                    OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO");
                }
            }
        }
        public ushort COMPRESSOR_RELEASE //UINT  //COMPRESSOR:SETTINGS:RELEASE           //* Unit = "ms"
        {
            get { return _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_RELEASE; }
            set
            {
                
                ushort val = value;

                if (val > 2000)
                {
                    val = 2000; //COMPRESSOR_RELEASE Max
                }

                // A value of 50 becomes 100 and 3000 becomes 2000. Every whole number in the range
                // is accepted, so this setter never rejects a value after clamping.
                if (val < 100)
                {
                    val = 100; //COMPRESSOR_RELEASE Min
                }

                
                if (IsValidCOMPRESSOR_RELEASE(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_RELEASE = val;

                    OnPropertyChanged("COMPRESSOR_RELEASE");
                }
            }
        }
        public Byte COMPRESSOR_DELAY_ENABLE //USINT //COMPRESSOR:SETTINGS:DELAY_ENABLE
        {
            get { return _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE; }
            set
            {
                
                Byte val = value;

                if (val > 2)
                {
                    val = 2; //COMPRESSOR_DELAY_ENABLE Max
                }

                if (val < 0)
                {
                    val = 0; //COMPRESSOR_DELAY_ENABLE Min
                }

                
                if (IsValidCOMPRESSOR_DELAY_ENABLE(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = val;

                    OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
                }
            }
        }
        public decimal COMPRESSOR_DELAY //REAL  //COMPRESSOR:SETTINGS:DELAY             //* Unit = "ms"
        {
            get { return _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY; }
            set
            {
                
                decimal val = value;

                // A value of 300 becomes 250; accepted results are multiples of 0.5 up to 250.
                if (val > (decimal)(250000) / 1000)
                {
                    val = (decimal)(250000) / 1000; //COMPRESSOR_DELAY Max
                }

                if (val < (decimal)(0) / 1000)
                {
                    val = (decimal)(0) / 1000; //COMPRESSOR_DELAY Min
                }

                
                if (IsValidCOMPRESSOR_DELAY(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY = val;

                    OnPropertyChanged("COMPRESSOR_DELAY");
                }
            }
        }
        public UInt32 ID //UDINT //
        {
            get { return _TIMP017ProcessingCOMPRESSOR.ID; }
            set
            {
                
                UInt32 val = value;

                // Anything above 4294967040 is stored as that value.
                if (val > 4294967040)
                {
                    val = 4294967040; //ID Max
                }

                if (val < 0)
                {
                    val = 0; //ID Min
                }

                
                if (IsValidID(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.ID = val;

                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label //STRING//
        {
            get { return _TIMP017ProcessingCOMPRESSOR.Label; }
            set
            {
                
                string val = value;

                // Label has no clamp. A null string or one longer than 255 characters is refused
                // outright and the old label stays; no truncation is done.
                if (IsValidLabel(val))
                {
                    _TIMP017ProcessingCOMPRESSOR.Label = val;

                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Assigns through the setters, so each write raises PropertyChanged when subscribers
        /// exist. The values equal the _Default statics: ATTACK 10, RELEASE 500, RATIO 1, and 0 or
        /// empty for the rest.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            COMPRESSOR_ENABLE = 0;
            COMPRESSOR_GROUP = 0;
            COMPRESSOR_POST_GAIN = (decimal)(0) / 1000;
            COMPRESSOR_THRESHOLD = (decimal)(0) / 1000;
            COMPRESSOR_ATTACK = (decimal)(10000) / 1000;
            TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO = 1;
            COMPRESSOR_RELEASE = 500;
            COMPRESSOR_DELAY_ENABLE = 0;
            COMPRESSOR_DELAY = (decimal)(0) / 1000;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so each value is rechecked and raises
        /// its own event. It copies ID and Label too, unlike SetPayloadData with isCopy set, which
        /// keeps the current ID.
        /// </summary>
        public void SetValues(CTIMP017ProcessingCOMPRESSOR timp017processingcompressor)
        {
            COMPRESSOR_ENABLE = timp017processingcompressor.COMPRESSOR_ENABLE;
            COMPRESSOR_GROUP = timp017processingcompressor.COMPRESSOR_GROUP;
            COMPRESSOR_POST_GAIN = timp017processingcompressor.COMPRESSOR_POST_GAIN;
            COMPRESSOR_THRESHOLD = timp017processingcompressor.COMPRESSOR_THRESHOLD;
            COMPRESSOR_ATTACK = timp017processingcompressor.COMPRESSOR_ATTACK;
            TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
            COMPRESSOR_RELEASE = timp017processingcompressor.COMPRESSOR_RELEASE;
            COMPRESSOR_DELAY_ENABLE = timp017processingcompressor.COMPRESSOR_DELAY_ENABLE;
            COMPRESSOR_DELAY = timp017processingcompressor.COMPRESSOR_DELAY;
            ID = timp017processingcompressor.ID;
            Label = timp017processingcompressor.Label;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Two instances are equal when every stored field matches, ID and Label included. Strings
        /// compare by value and decimals by numeric value, so 2.5 and 2.50 count as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017ProcessingCOMPRESSOR
                && _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ENABLE == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ENABLE
                && _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_GROUP == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.COMPRESSOR_GROUP
                && _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN
                && _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD
                && _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ATTACK == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ATTACK
                && _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO
                && _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_RELEASE == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.COMPRESSOR_RELEASE
                && _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE
                && _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY
                && _TIMP017ProcessingCOMPRESSOR.ID == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.ID
                && _TIMP017ProcessingCOMPRESSOR.Label == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Is Valid
        public virtual bool IsValid()
        {
            return IsValidCOMPRESSOR_ENABLE(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ENABLE)
                || IsValidCOMPRESSOR_GROUP(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_GROUP)
                || IsValidCOMPRESSOR_POST_GAIN(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN)
                || IsValidCOMPRESSOR_THRESHOLD(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD)
                || IsValidCOMPRESSOR_ATTACK(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ATTACK)
                || IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO)
                || IsValidCOMPRESSOR_RELEASE(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_RELEASE)
                || IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE)
                || IsValidCOMPRESSOR_DELAY(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY)
                || IsValidID(_TIMP017ProcessingCOMPRESSOR.ID)
                || IsValidLabel(_TIMP017ProcessingCOMPRESSOR.Label);

        }

        #endregion

        #region Payload Conversion

        /// <summary>
        /// Serializes the struct into a fresh byte buffer, in the fixed order SetPayloadData reads
        /// back. It returns false if any step throws; in that case payload holds whatever
        /// InitPayload and the partial writes left.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017ProcessingCOMPRESSOR, 2);

            try
            {
                // The label is encoded as its own nested payload first, so its length is known
                // before the outer buffer is sized.
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP017ProcessingCOMPRESSOR.Label,0);
                uint PayloadOffset = 0;
                // The fixed part is 74 bytes: ENABLE 1 + GROUP 1 + three decimals at 16 each (48)
                // + RATIO 1 + RELEASE 2 + DELAY_ENABLE 1 + DELAY 16 + ID 4.
                uint PayloadSize = (uint)(74 + LabelPayload.Header.PayloadLength);
                payload.Payload = new byte[PayloadSize];

                payload.Payload[PayloadOffset++] = _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ENABLE;
                payload.Payload[PayloadOffset++] = _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_GROUP;
                // Each decimal is narrowed to a float and its 4 bytes are copied in host byte
                // order. The offset then moves by Marshal.SizeOf of a decimal, which is 16, so 12
                // zero bytes of the fresh buffer follow each float. POST_GAIN lands at offset 2,
                // THRESHOLD at 18 and ATTACK at 34.
                System.BitConverter.GetBytes((float)(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN)).CopyTo(payload.Payload, PayloadOffset);
                PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN);
                System.BitConverter.GetBytes((float)(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD)).CopyTo(payload.Payload, PayloadOffset);
                PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD);
                System.BitConverter.GetBytes((float)(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ATTACK)).CopyTo(payload.Payload, PayloadOffset);
                PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_ATTACK);
                payload.Payload[PayloadOffset++] = _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
                // RELEASE goes in as 2 bytes at offset 51, followed by DELAY_ENABLE at 53, DELAY
                // at 54 and ID at 70.
                System.BitConverter.GetBytes(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_RELEASE).CopyTo(payload.Payload, PayloadOffset);
                PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_RELEASE);
                payload.Payload[PayloadOffset++] = _TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
                System.BitConverter.GetBytes((float)(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY)).CopyTo(payload.Payload, PayloadOffset);
                PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(_TIMP017ProcessingCOMPRESSOR.COMPRESSOR_DELAY);
                System.BitConverter.GetBytes(_TIMP017ProcessingCOMPRESSOR.ID).CopyTo(payload.Payload, PayloadOffset);
                PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(_TIMP017ProcessingCOMPRESSOR.ID);
                // The nested label payload starts at offset 74, right after ID.
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, PayloadOffset);
                PayloadOffset += LabelPayload.Header.PayloadLength;
                // Runs last, once every byte is in place.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            { retVal = false; }
            return retVal;
        }

        /// <summary>
        /// Decodes a buffer laid out by GetPayloadData after checking its type tag; a payload of
        /// any other type returns false without touching the object. Each decoded value goes
        /// through its property setter, so clamping and step checks apply to incoming data as well.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017ProcessingCOMPRESSOR)
            {
                try
                {
                    // With sendNotifications false, the setters below stay silent and one
                    // "TIMP017ProcessingCOMPRESSOR" event is raised at the end instead. If
                    // decoding throws, the catch restores the flag and returns false, but fields
                    // set before the failure keep their new values.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint PayloadOffset = 0;
                    // Offsets mirror GetPayloadData exactly: bytes at 0 and 1, floats at 2, 18 and
                    // 34 with 16-byte strides, RATIO at 50, RELEASE at 51, DELAY_ENABLE at 53,
                    // DELAY at 54, ID at 70 and the label from 74. A buffer that is too short
                    // makes BitConverter or the indexer throw, which lands in the catch.
                    COMPRESSOR_ENABLE = payload.Payload[PayloadOffset++];
                    COMPRESSOR_GROUP = payload.Payload[PayloadOffset++];
                    // A value such as 2.3 read here is refused by the setter's step check, so the
                    // field keeps its previous value while decoding carries on.
                    COMPRESSOR_POST_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)PayloadOffset);
                    PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(COMPRESSOR_POST_GAIN);
                    COMPRESSOR_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)PayloadOffset);
                    PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(COMPRESSOR_THRESHOLD);
                    COMPRESSOR_ATTACK = (decimal)BitConverter.ToSingle(payload.Payload, (int)PayloadOffset);
                    PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(COMPRESSOR_ATTACK);
                    TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO = payload.Payload[PayloadOffset++];
                    COMPRESSOR_RELEASE = BitConverter.ToUInt16(payload.Payload, (int)PayloadOffset);
                    PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(COMPRESSOR_RELEASE);
                    COMPRESSOR_DELAY_ENABLE = payload.Payload[PayloadOffset++];
                    COMPRESSOR_DELAY = (decimal)BitConverter.ToSingle(payload.Payload, (int)PayloadOffset);
                    PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(COMPRESSOR_DELAY);
                    // With isCopy set, the incoming ID is skipped so this object keeps its own ID.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)PayloadOffset);
                    }
                    // The offset moves past the ID bytes in both cases; without this the label
                    // would be read from the wrong position.
                    PayloadOffset += (uint)System.Runtime.InteropServices.Marshal.SizeOf(ID);
                    // ByteArrayToPayload gets the offset by ref. The label bytes are decoded as
                    // UTF-8, and a result longer than 255 characters is refused by the Label
                    // setter.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref PayloadOffset);
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);

                    // Only the muted path has to restore the flag. When notifications were on,
                    // each setter already raised its own event and no summary event is sent.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017ProcessingCOMPRESSOR");
                    }
                }
                catch
                { _SendNotification = true; retVal = false; }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds the prefix "3,&lt;ID&gt;," and hands it to the overload below; with ID 7 the
        /// prefix is "3,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string ConfigBeginning = string.Format("{0},{1},", (UInt16)3, ID);
            GetEPAConfigString(ConfigBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, COMPRESSOR_ENABLE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, COMPRESSOR_GROUP);
            // The decimal fields are formatted with the invariant culture, so the decimal
            // separator is a period whatever the machine's culture; the integer fields have no
            // separator to worry about.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)3, COMPRESSOR_POST_GAIN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)4, COMPRESSOR_THRESHOLD);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)5, COMPRESSOR_ATTACK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)6, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)7, COMPRESSOR_RELEASE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)8, COMPRESSOR_DELAY_ENABLE);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)9, COMPRESSOR_DELAY);
            
        }
        /// <summary>
        /// Unlike the other EPA methods this one overwrites configString, with "3,&lt;ID&gt;" and
        /// no trailing comma; ID 7 gives "3,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)3, ID);
        }

        /// <summary>
        /// Writes "&lt;prefix&gt;,&lt;value&gt;" for one parameter when subBlockNumber is 3 and
        /// parameterNumber is 1 to 9, using the same numbering as GetEPAConfigString; for any other
        /// pair, macrostring is left as passed in. For example, prefix "M", parameter 7 and RELEASE
        /// 500 give "M,500".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string String = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == (UInt32)3)
            {
                switch (parameterNumber)
                {
                    case (UInt32)1:
                        macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_ENABLE);
                        break;
                    case (UInt32)2:
                        macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_GROUP);
                        break;
                    case (UInt32)3:
                        // Decimals again use the invariant culture, so fractional values are
                        // written with a period.
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_POST_GAIN);
                        break;
                    case (UInt32)4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_THRESHOLD);
                        break;
                    case (UInt32)5:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_ATTACK);
                        break;
                    case (UInt32)6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
                        break;
                    case (UInt32)7:
                        macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_RELEASE);
                        break;
                    case (UInt32)8:
                        macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_DELAY_ENABLE);
                        break;
                    case (UInt32)9:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_DELAY);
                        break;
                }
            }
            
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3 + 5 + 6 + 7 + 7 + 6 + 8 + 3 + 8 + 0 = 53. ID adds 0, which matches the
            // nine fields that GetEPACommandPayload writes.
            UInt32 TotalParameterSize = COMPRESSOR_ENABLE_MaxParameterSize
                + COMPRESSOR_GROUP_MaxParameterSize
                + COMPRESSOR_POST_GAIN_MaxParameterSize
                + COMPRESSOR_THRESHOLD_MaxParameterSize
                + COMPRESSOR_ATTACK_MaxParameterSize
                + TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
                + COMPRESSOR_RELEASE_MaxParameterSize
                + COMPRESSOR_DELAY_ENABLE_MaxParameterSize
                + COMPRESSOR_DELAY_MaxParameterSize
                + ID_MaxParameterSize;
            // The total does not depend on any stored value; it comes only from the static widths.
            payloadLength = string.Format("{0}", TotalParameterSize);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each field takes a width of its MaxParameterSize. SetEPACommandPayload reads
            // the same nine widths in this exact order, so the order and the widths must match on
            // both sides.
            payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length);
            // The third argument is the length of the value's ToString text, so RATIO 12 passes 2
            // and RELEASE 500 passes 3. Each piece is appended to whatever payload already holds.
            payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length);
        }
        /// <summary>
        /// Parses the nine fields in the order and widths GetEPACommandPayload uses, starting at
        /// position 0, while ConvertStringToNumber moves curPayloadPosition forward by ref. ID and
        /// Label are not read, so they keep their values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int curPayloadPosition = 0;
            // Integer fields go through Convert.ToByte or Convert.ToUInt16, which throw
            // OverflowException for numbers outside the target type before the setter can clamp
            // them. Nothing here catches that, so fields parsed earlier keep their new values.
            COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curPayloadPosition, COMPRESSOR_ENABLE_MaxParameterSize));
            COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curPayloadPosition, COMPRESSOR_GROUP_MaxParameterSize));
            // Decimal fields are assigned straight from the parsed number, so the setter's clamp
            // and 0.5 step check decide what is stored.
            COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref curPayloadPosition, COMPRESSOR_POST_GAIN_MaxParameterSize);
            COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref curPayloadPosition, COMPRESSOR_THRESHOLD_MaxParameterSize);
            COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref curPayloadPosition, COMPRESSOR_ATTACK_MaxParameterSize);
            // An in-range byte such as 30 is then clamped to 20 by the RATIO setter.
            TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curPayloadPosition, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize));
            COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref curPayloadPosition, COMPRESSOR_RELEASE_MaxParameterSize));
            COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curPayloadPosition, COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
            COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref curPayloadPosition, COMPRESSOR_DELAY_MaxParameterSize);
            
        }
        #endregion

        #region Is Valid Helpers
        #region Property Is Valid Members
        /// <summary>
        /// Returns true when the byte lies between 0 and 2 inclusive. The setter calls it after
        /// clamping and writes the struct only on true.
        /// </summary>
        protected bool IsValidCOMPRESSOR_ENABLE(Byte compressor_enable) //USINT //COMPRESSOR:SETTINGS:ENABLE
        {
            bool retVal = true;

            if (compressor_enable < 0 || compressor_enable > 2)
            {
                retVal = false;
            }
            else if (compressor_enable % 1 != 0 //COMPRESSOR_ENABLE Increment
                && compressor_enable != 2) //COMPRESSOR_ENABLE Max
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same check with an upper bound of 4.
        /// </summary>
        protected bool IsValidCOMPRESSOR_GROUP(Byte compressor_group) //USINT //COMPRESSOR:SETTINGS:GROUP
        {
            bool retVal = true;

            if (compressor_group < 0 || compressor_group > 4)
            {
                retVal = false;
            }
            else if (compressor_group % 1 != 0 //COMPRESSOR_GROUP Increment
                && compressor_group != 4) //COMPRESSOR_GROUP Max
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Scales by 1000 and rounds to Int64, so the checks work in whole thousandths: the range
        /// becomes 0 to 20000 and the step check asks for a multiple of 500. For 2.5 the scaled
        /// value is 2500 and passes; for 2.3 it is 2300, which leaves 300 and fails.
        /// </summary>
        protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressor_post_gain) //REAL  //COMPRESSOR:SETTINGS:POST_GAIN
        {
            bool retVal = true;

            if (Convert.ToInt64(compressor_post_gain * 1000) < Convert.ToInt64(((decimal)(0) / 1000) * 1000) || Convert.ToInt64(compressor_post_gain * 1000) > Convert.ToInt64(((decimal)(20000) / 1000) * 1000)) //Min and Max
            {
                retVal = false;
            }
            else if (Convert.ToInt64(compressor_post_gain * 1000) % Convert.ToInt64(((decimal)(500) / 1000) * 1000) != 0
                && compressor_post_gain != (decimal)(20000) / 1000)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same scaled check, from -60000 to 20000 thousandths. Negative values work too: -12.5
        /// scales to -12500, and C# % keeps the sign, giving 0.
        /// </summary>
        protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressor_threshold) //REAL  //COMPRESSOR:SETTINGS:THRESHOLD
        {
            bool retVal = true;

            if (Convert.ToInt64(compressor_threshold * 1000) < Convert.ToInt64(((decimal)(-60000) / 1000) * 1000) || Convert.ToInt64(compressor_threshold * 1000) > Convert.ToInt64(((decimal)(20000) / 1000) * 1000)) //Min and Max
            {
                retVal = false;
            }
            else if (Convert.ToInt64(compressor_threshold * 1000) % Convert.ToInt64(((decimal)(500) / 1000) * 1000) != 0
                && compressor_threshold != (decimal)(20000) / 1000)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Scaled range of 0 to 100000 with the same 500 step; 10.25 scales to 10250, leaves 250
        /// and fails.
        /// </summary>
        protected bool IsValidCOMPRESSOR_ATTACK(decimal compressor_attack) //REAL  //COMPRESSOR:SETTINGS:ATTACK
        {
            bool retVal = true;

            if (Convert.ToInt64(compressor_attack * 1000) < Convert.ToInt64(((decimal)(0) / 1000) * 1000) || Convert.ToInt64(compressor_attack * 1000) > Convert.ToInt64(((decimal)(100000) / 1000) * 1000)) //Min and Max
            {
                retVal = false;
            }
            else if (Convert.ToInt64(compressor_attack * 1000) % Convert.ToInt64(((decimal)(500) / 1000) * 1000) != 0
                && compressor_attack != (decimal)(100000) / 1000)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 1 to 20. Since the setter clamps first, this rejects values only when it is
        /// called directly.
        /// </summary>
        protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO(Byte timp017processingcompressor_compressor_ratio) //USINT //COMPRESSOR:SETTINGS:RATIO
        {
            bool retVal = true;

            if (timp017processingcompressor_compressor_ratio < 1 || timp017processingcompressor_compressor_ratio > 20)
            {
                retVal = false;
            }
            else if ((timp017processingcompressor_compressor_ratio - 1) % 1 != 0 //TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO Increment
                && timp017processingcompressor_compressor_ratio != 20) //TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO Max
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts whole numbers from 100 to 2000 inclusive.
        /// </summary>
        protected bool IsValidCOMPRESSOR_RELEASE(ushort compressor_release) //UINT  //COMPRESSOR:SETTINGS:RELEASE
        {
            bool retVal = true;

            if (compressor_release < 100 || compressor_release > 2000)
            {
                retVal = false;
            }
            else if ((compressor_release - 100) % 1 != 0 //COMPRESSOR_RELEASE Increment
                && compressor_release != 2000) //COMPRESSOR_RELEASE Max
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same 0 to 2 check as ENABLE.
        /// </summary>
        protected bool IsValidCOMPRESSOR_DELAY_ENABLE(Byte compressor_delay_enable) //USINT //COMPRESSOR:SETTINGS:DELAY_ENABLE
        {
            bool retVal = true;

            if (compressor_delay_enable < 0 || compressor_delay_enable > 2)
            {
                retVal = false;
            }
            else if (compressor_delay_enable % 1 != 0 //COMPRESSOR_DELAY_ENABLE Increment
                && compressor_delay_enable != 2) //COMPRESSOR_DELAY_ENABLE Max
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Scaled range of 0 to 250000 thousandths; 249.5 passes as 249500, and the Max of 250 is
        /// also exempt from the step check.
        /// </summary>
        protected bool IsValidCOMPRESSOR_DELAY(decimal compressor_delay) //REAL  //COMPRESSOR:SETTINGS:DELAY
        {
            bool retVal = true;

            if (Convert.ToInt64(compressor_delay * 1000) < Convert.ToInt64(((decimal)(0) / 1000) * 1000) || Convert.ToInt64(compressor_delay * 1000) > Convert.ToInt64(((decimal)(250000) / 1000) * 1000)) //Min and Max
            {
                retVal = false;
            }
            else if (Convert.ToInt64(compressor_delay * 1000) % Convert.ToInt64(((decimal)(500) / 1000) * 1000) != 0
                && compressor_delay != (decimal)(250000) / 1000)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts any value up to 4294967040; larger UInt32 values fail.
        /// </summary>
        protected bool IsValidID(UInt32 id) //UDINT //
        {
            bool retVal = true;

            if (id < 0 || id > 4294967040)
            {
                retVal = false;
            }
            else if (id % 1 != 0 //ID Increment
                && id != 4294967040) //ID Max
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Rejects null and strings over 255 characters. The empty string is accepted, which is
        /// what the constructor and SetDefaultValues store.
        /// </summary>
        protected bool IsValidLabel(string label) //STRING
        {
            bool retVal = true;

            if (label == null || label.Length < 0 || label.Length > 255)
            {
                retVal = false;
            }
            return retVal;
        }
        #endregion
        #endregion

        #region IProperty Changed

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when someone is subscribed and SetPayloadData has not muted
        /// notifications. The name is the property name, or "TIMP017ProcessingCOMPRESSOR" for the
        /// summary event after a silent load.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
