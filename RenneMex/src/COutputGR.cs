/*
 * Holds the settings of one output channel and moves them between typed properties, a nested
 * binary payload and access by location path. Scalar values live in a private struct, while four
 * filters, a compressor, a delay, a graphic equalizer, a limiter and a location path are separate
 * child objects. Numeric setters clamp their input, validate it and raise PropertyChanged only
 * when the value is stored; a rejected value silently leaves the old one in place. GetPayloadData
 * and SetPayloadData write and read the same field order, and each child handles its own nested
 * payload. SetLocationNodes builds the node path that GetLocalObject, SetLocalObject, GetValue and
 * SetValue match against to route a request to this channel or to one of its children.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Property changes arrive three ways: direct setters, SetValue by numeric property ID, and
    /// SetPayloadData from bytes. All three pass scalar values through the same property setters,
    /// so a range or step rule enforced there applies to every path. The one exception is the
    /// direct FutureData field write in SetValues.
    /// </summary>
    public class COutputGR : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged
    {
        /// <summary>
        /// Storage for the scalar values. GetPayloadData writes them in the order declared here,
        /// but the three gain fields go out as 4-byte floats rather than the 16-byte decimals held
        /// here. The payload byte count therefore comes from the explicit sizes in GetPayloadData,
        /// not from this struct's layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack =1, CharSet = CharSet.Auto)]
        private struct SOutputGR
        {
            public decimal Gain;
            public byte Polarity;
            public uint ID;
            public String ChannelName;
            public String ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public byte[] FutureData;
            public UInt32 FutureDataLength;
            public UInt32 ModelID;
            public byte MicLineSwitch;
            public byte NumberOpenMicsEnable;
        };
        /// <summary>
        /// A value-type struct, so the properties read and write its fields in place. The copy
        /// constructor and SetValues copy it field by field through the setters rather than
        /// assigning the whole struct.
        /// </summary>
        private SOutputGR _OutputGR;
        /// <summary>
        /// Fixed at four slots. GetFilter, SetFilter, SetDefaultValues and the payload code all
        /// assume indices 0 to 3, and the payload always carries exactly four filter entries.
        /// </summary>
        private CFilter[] _Filter = new CFilter[4];
        /// <summary>
        /// These child objects are created when the instance is created, so SetDefaultValues,
        /// Equals and the payload methods call into them without null checks. Their property
        /// setters further down replace the reference without copying.
        /// </summary>
        private CCompressor _Compressor = new CCompressor();
        private CDelay _Delay = new CDelay();
        private CGraphicEqualizer _GraphicEqualizer = new CGraphicEqualizer();
        private CLimiter _Limiter = new CLimiter();
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// When false, OnPropertyChanged drops every event. SetPayloadData clears it to batch a
        /// whole decode into one OutputGR notification, and sets it back to true after both success
        /// and failure.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Fills the strings and the FutureData array before any setter runs, so the struct holds
        /// no null reference even before SetDefaultValues assigns the defaults. It then creates the
        /// four filters that SetDefaultValues configures.
        /// </summary>
        public COutputGR()
        {
            _OutputGR.ChannelName = String.Empty;
            _OutputGR.ChannelSecondaryName = String.Empty;
            _OutputGR.FutureDataLength = 0;
            // A zero-length array matching FutureDataLength 0. This already satisfies the rule in
            // IsValidFutureData that the array is no longer than FutureDataLength.
            _OutputGR.FutureData = new byte[_OutputGR.FutureDataLength];
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();

            // Defaults are assigned through the setters, so they pass the same clamping and
            // validation as later changes. Each filter also receives its slot index as ID.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first so every child object exists, then deep-copies the
        /// source through SetValues. A null source throws at the first property read in SetValues.
        /// </summary>
        public COutputGR(COutputGR outputgr)
            : this()
        {
            SetValues(outputgr);
        }

        ~COutputGR()
        {

        }

        public Decimal Gain
        {
            get
            {
                return _OutputGR.Gain;
            }
            set
            {
                Decimal value_ = value;
                // Out-of-range input is clamped rather than rejected: 25 becomes 20 and -70
                // becomes -65. A value inside the range but off the 0.5 grid, such as 3.3, is then
                // rejected by IsValidGain. In that case the stored gain stays unchanged and no
                // PropertyChanged is raised.
                if (value_ > 20.000M)
                    value_ = 20.000M;
                if (value_ < -65.000M)
                    value_ = -65.000M;

                if (IsValidGain(value_))
                {
                    _OutputGR.Gain = value_;
                    OnPropertyChanged("Gain");
                }
            }
        }
        public Byte Polarity
        {
            get
            {
                return _OutputGR.Polarity;
            }
            set
            {
                Byte value_ = value;
                // Values above 2 are pulled down to 2, so 7 is stored as 2, the toggle code named
                // in Polarity_Description. Every byte from 0 to 2 then passes IsValidPolarity, so
                // after clamping no input is rejected.
                if (value_ > 2)
                    value_ = 2;
                if (value_ < 0)
                    value_ = 0;

                if (IsValidPolarity(value_))
                {
                    _OutputGR.Polarity = value_;
                    OnPropertyChanged("Polarity");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return _OutputGR.ID;
            }
            set
            {
                // Every UInt32 value passes IsValidID, so any ID is stored. SetLocationNodes
                // copies this value into the path node, so changing ID after the path is built
                // leaves LocationID holding the old ID.
                uint value_ = value;
                if (value_ > UInt32.MaxValue)
                    value_ = UInt32.MaxValue;
                if (value_ < 0)
                    value_ = 0;

                if (IsValidID(value_))
                {
                    _OutputGR.ID = value_;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string ChannelName
        {
            get
            {
                return _OutputGR.ChannelName;
            }
            set
            {
                // There is no clamping or trimming. Null, or a string longer than 64 UTF-16
                // characters, fails IsValidChannelName and the old name is kept. The limit of 64
                // is the same as ChannelName_Max.
                string value_ = value;
                if (IsValidChannelName(value_))
                {
                    _OutputGR.ChannelName = value_;
                    OnPropertyChanged("ChannelName");
                }
            }
        }
        public string ChannelSecondaryName
        {
            get
            {
                return _OutputGR.ChannelSecondaryName;
            }
            set
            {
                // Same rule as ChannelName: null or more than 64 characters is ignored, and the
                // previous secondary name stays.
                string value_ = value;
                if (IsValidChannelSecondaryName(value_))
                {
                    _OutputGR.ChannelSecondaryName = value_;
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }
        public Byte Mute
        {
            get
            {
                return _OutputGR.Mute;
            }
            set
            {
                Byte value_ = value;
                // Anything above 1 is stored as 1, so Mute only ever holds 0 or 1. Unlike Polarity
                // and MicLineSwitch, there is no toggle value here.
                if (value_ > 1)
                    value_ = 1;
                if (value_ < 0)
                    value_ = 0;

                if (IsValidMute(value_))
                {
                    _OutputGR.Mute = value_;
                    OnPropertyChanged("Mute");
                }
            }
        }
        public Decimal GainMin
        {
            get
            {
                return _OutputGR.GainMin;
            }
            set
            {
                // Same clamp and 0.5 step rule as Gain, checked by IsValidGainMin. Nothing here
                // ties GainMin to GainMax or to Gain; each is checked on its own.
                Decimal value_ = value;
                if (value_ > 20.000M)
                    value_ = 20.000M;
                if (value_ < -65.000M)
                    value_ = -65.000M;

                if (IsValidGainMin(value_))
                {
                    _OutputGR.GainMin = value_;
                    OnPropertyChanged("GainMin");
                }
            }
        }
        public Decimal GainMax
        {
            get
            {
                return _OutputGR.GainMax;
            }
            set
            {
                // Clamped to the same range as Gain. IsValidGainMax tests only that range, so a
                // value such as 3.3 is stored even though GainMax_Increment reports 1.
                Decimal value_ = value;
                if (value_ > 20.000M)
                    value_ = 20.000M;
                if (value_ < -65.000M)
                    value_ = -65.000M;

                if (IsValidGainMax(value_))
                {
                    _OutputGR.GainMax = value_;
                    OnPropertyChanged("GainMax");
                }
            }
        }
        public byte[] FutureData
        {
            get
            {
                return _OutputGR.FutureData;
            }
            set
            {
                // Accepted only when the array is no longer than the current FutureDataLength and
                // no longer than 20971520 bytes. With FutureDataLength 0, assigning a 3-byte array
                // is ignored, so callers raise FutureDataLength first; SetPayloadData does exactly
                // that. The array reference is stored, not copied.
                byte[] value_ = value;
                if (IsValidFutureData(value_))
                {
                    _OutputGR.FutureData = value_;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        public UInt32 FutureDataLength
        {
            get
            {
                return _OutputGR.FutureDataLength;
            }
            set
            {
                // Clamped to 20971520, the same cap that IsValidFutureData applies to the array.
                // Lowering the length leaves an already stored array as it is.
                uint value_ = value;
                if (value_ > 20971520)
                    value_ = 20971520;
                if (value_ < 0)
                    value_ = 0;

                if (IsValidFutureDataLength(value_))
                {
                    _OutputGR.FutureDataLength = value_;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        public UInt32 ModelID
        {
            get
            {
                return _OutputGR.ModelID;
            }
            set
            {
                // Clamped to 4000000000, the value ModelID_Max also reports. Every value up to
                // that passes IsValidModelID.
                uint value_ = value;
                if (value_ > 4000000000)
                    value_ = 4000000000;
                if (value_ < 0)
                    value_ = 0;

                if (IsValidModelID(value_))
                {
                    _OutputGR.ModelID = value_;
                    OnPropertyChanged("ModelID");
                }
            }
        }
        public Byte MicLineSwitch
        {
            get
            {
                return _OutputGR.MicLineSwitch;
            }
            set
            {
                // Same 0 to 2 clamp as Polarity: 5 is stored as 2, the toggle code named in
                // MicLineSwitch_Description.
                Byte value_ = value;
                if (value_ > 2)
                    value_ = 2;
                if (value_ < 0)
                    value_ = 0;

                if (IsValidMicLineSwitch(value_))
                {
                    _OutputGR.MicLineSwitch = value_;
                    OnPropertyChanged("MicLineSwitch");
                }
            }
        }
        public Byte NumberOpenMicsEnable
        {
            get
            {
                return _OutputGR.NumberOpenMicsEnable;
            }
            set
            {
                // Clamped to 2 like MicLineSwitch, and any value from 0 to 2 is then stored.
                Byte value_ = value;
                if (value_ > 2)
                    value_ = 2;
                if (value_ < 0)
                    value_ = 0;

                if (IsValidNumberOpenMicsEnable(value_))
                {
                    _OutputGR.NumberOpenMicsEnable = value_;
                    OnPropertyChanged("NumberOpenMicsEnable");
                }
            }
        }
        /// <summary>
        /// The getter hands out the live array, so assigning Filter[i] replaces a slot directly
        /// without going through the setter. SetValues and SetDefaultValues rely on this.
        /// </summary>
        public CFilter[] Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                // Copies element references into a fresh array sized to the current slot count,
                // not to value. A four-element value replaces all slots; a shorter one leaves the
                // remaining slots null; a longer one makes CopyTo throw ArgumentException. The
                // CFilter objects stay shared with the caller's array, and no PropertyChanged is
                // raised.
                _Filter = new CFilter[_Filter.Length];
                value.CopyTo(_Filter, 0);
            }
        }
        /// <summary>
        /// Returns the filter in slot 0 to 3 by reference, or null for any larger index instead of
        /// throwing.
        /// </summary>
        public CFilter GetFilter(uint index)
        {
            CFilter retval = null;
            if (index >= 0 && index < (4))
                retval =  _Filter[index];
            return retval;
        }
        /// <summary>
        /// Stores the given reference, null included, and returns true for slots 0 to 3. Larger
        /// indexes change nothing and return false.
        /// </summary>
        public bool SetFilter(uint index, CFilter filter)
        {
            bool retval = false;
            if (index >= 0 && index < (4))
            {
                _Filter[index] = filter;
                retval = true;
            }
            return retval;
        }
        /// <summary>
        /// The Compressor, Delay, GraphicEqualizer, Limiter and LocationID setters store the
        /// reference as given. The new child is therefore shared with the caller, and no
        /// PropertyChanged is raised; SetValues passes copies instead.
        /// </summary>
        public CCompressor Compressor
        {
            get
            {
                return _Compressor;
            }
            set
            {
                _Compressor = value;
            }
        }
        public CDelay Delay
        {
            get
            {
                return _Delay;
            }
            set
            {
                _Delay = value;
            }
        }
        public CGraphicEqualizer GraphicEqualizer
        {
            get
            {
                return _GraphicEqualizer;
            }
            set
            {
                _GraphicEqualizer = value;
            }
        }
        public CLimiter Limiter
        {
            get
            {
                return _Limiter;
            }
            set
            {
                _Limiter = value;
            }
        }
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Static metadata for Gain. These numbers repeat the literals in the Gain setter and
        /// IsValidGain: range -65 to 20, step 0.5, default 0. A change to the allowed range has to
        /// be made in both places.
        /// </summary>
        public static decimal Gain_Max
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal Gain_Min
        {
            get
            {
                return -65.000M;
            }
        }
        public static decimal Gain_Default
        {
            get
            {
                return 0.000M;
            }
        }
        public static decimal Gain_Increment
        {
            get
            {
                return 0.500M;
            }
        }
        public static byte Gain_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool Gain_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Gain_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Gain_Description
        {
            get
            {
                return "Gain will control the volume level of the audio within the object.";
            }
        }

        /// <summary>
        /// Gain_PropertyID and the other _PropertyID values are the keys matched by the switch
        /// statements in GetValue and SetValue. Each pair must stay equal, or that property can no
        /// longer be reached by ID.
        /// </summary>
        public static uint Gain_PropertyID
        {
            get
            {
                return 0x2;
            }
        }

        public static byte Polarity_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte Polarity_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte Polarity_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte Polarity_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Polarity_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool Polarity_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Polarity_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Polarity_Description
        {
            get
            {
                return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only).";
            }
        }

        public static uint Polarity_PropertyID
        {
            get
            {
                return 0x5F;
            }
        }

        public static uint ID_Max
        {
            get
            {
                return UInt32.MaxValue;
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
        public  static bool ID_ReadOnly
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
                return "ID is a value that will uniquely identify an object.";
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 0x9A;
            }
        }

        /// <summary>
        /// ChannelName_Max is a character count, the same 64 that IsValidChannelName enforces. Min
        /// and Default here are lengths, not text.
        /// </summary>
        public static uint ChannelName_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint ChannelName_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ChannelName_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ChannelName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelName_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool ChannelName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ChannelName_Description
        {
            get
            {
                return "Channel name property with max len 64";
            }
        }

        public static uint ChannelName_PropertyID
        {
            get
            {
                return 0xC3;
            }
        }

        public static uint ChannelSecondaryName_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint ChannelSecondaryName_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ChannelSecondaryName_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ChannelSecondaryName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelSecondaryName_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool ChannelSecondaryName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelSecondaryName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ChannelSecondaryName_Description
        {
            get
            {
                return "Secondary name of a channel";
            }
        }

        public static uint ChannelSecondaryName_PropertyID
        {
            get
            {
                return 0xC4;
            }
        }

        public static byte Mute_Max
        {
            get
            {
                return 1;
            }
        }
        public static byte Mute_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte Mute_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte Mute_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Mute_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool Mute_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Mute_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Mute_Description
        {
            get
            {
                return "0 = off and 1 = on";
            }
        }

        public static uint Mute_PropertyID
        {
            get
            {
                return 0xC5;
            }
        }

        public static decimal GainMin_Max
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal GainMin_Min
        {
            get
            {
                return -65.000M;
            }
        }
        /// <summary>
        /// GainMin_Default and GainMax_Default are the two ends of the allowed range, matching what
        /// SetDefaultValues assigns.
        /// </summary>
        public static decimal GainMin_Default
        {
            get
            {
                return -65.000M;
            }
        }
        public static decimal GainMin_Increment
        {
            get
            {
                return 0.500M;
            }
        }
        public static byte GainMin_Precision
        {
            get
            {
                return 2;
            }
        }
        public  static bool GainMin_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMin_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string GainMin_Description
        {
            get
            {
                return "User specified minimum gain";
            }
        }

        public static uint GainMin_PropertyID
        {
            get
            {
                return 0xC6;
            }
        }

        public static decimal GainMax_Max
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal GainMax_Min
        {
            get
            {
                return -65.000M;
            }
        }
        public static decimal GainMax_Default
        {
            get
            {
                return 20.000M;
            }
        }
        /// <summary>
        /// GainMax_Increment is reported as 1, but IsValidGainMax tests only the range, so values
        /// between whole steps are stored.
        /// </summary>
        public static decimal GainMax_Increment
        {
            get
            {
                return 1.000M;
            }
        }
        public static byte GainMax_Precision
        {
            get
            {
                return 2;
            }
        }
        public  static bool GainMax_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMax_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string GainMax_Description
        {
            get
            {
                return "User specified max gain";
            }
        }

        public static uint GainMax_PropertyID
        {
            get
            {
                return 0xC7;
            }
        }

        /// <summary>
        /// FutureData_Max bounds the array length in bytes. It is the same 20971520 used by
        /// IsValidFutureData and by the FutureDataLength clamp.
        /// </summary>
        public static uint FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }
        public static uint FutureData_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint FutureData_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint FutureData_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }

        public static uint FutureData_PropertyID
        {
            get
            {
                return 0xCB;
            }
        }

        public static uint FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }
        public static uint FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }

        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return 0xCC;
            }
        }

        public static uint ModelID_Max
        {
            get
            {
                return 4000000000;
            }
        }
        public static uint ModelID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }

        public static uint ModelID_PropertyID
        {
            get
            {
                return 0xE8;
            }
        }

        public static byte MicLineSwitch_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte MicLineSwitch_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte MicLineSwitch_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte MicLineSwitch_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte MicLineSwitch_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool MicLineSwitch_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint MicLineSwitch_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string MicLineSwitch_Description
        {
            get
            {
                return "0 = Line, 1 = Mic   Default = Line.   (2 = toggle)";
            }
        }

        /// <summary>
        /// MicLineSwitch_PropertyID and NumberOpenMicsEnable_PropertyID are wider than one byte, so
        /// property IDs are carried as full uint values in GetValue and SetValue.
        /// </summary>
        public static uint MicLineSwitch_PropertyID
        {
            get
            {
                return 0xFF58;
            }
        }

        public static byte NumberOpenMicsEnable_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte NumberOpenMicsEnable_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte NumberOpenMicsEnable_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte NumberOpenMicsEnable_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte NumberOpenMicsEnable_Precision
        {
            get
            {
                return 1;
            }
        }
        public  static bool NumberOpenMicsEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint NumberOpenMicsEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string NumberOpenMicsEnable_Description
        {
            get
            {
                return "NumberOpenMicsEnable will enable the restriction of having only a certain number of microphones on simultaneously.";
            }
        }

        public static uint NumberOpenMicsEnable_PropertyID
        {
            get
            {
                return 0xFF89;
            }
        }


        /// <summary>
        /// Resets every scalar through its setter, then resets each child in place. Any filter slot
        /// left null by SetFilter or by a short Filter assignment is recreated, so after this call
        /// all four slots are non-null.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = 0.000M;
            Polarity = 0;
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = -65.000M;
            GainMax = 20.000M;
            // An empty array always passes IsValidFutureData, so it is accepted whatever the
            // current FutureDataLength is.
            FutureData = new byte[0];
            FutureDataLength = 0;
            ModelID = 0;
            MicLineSwitch = 0;
            NumberOpenMicsEnable = 0;
            if (_Filter[0] == null)
                _Filter[0] = new CFilter();
            _Filter[0].SetDefaultValues();
            // Each filter gets its slot index as ID, 0 to 3. Filter returns the same array as
            // _Filter, so this writes the filter that was just reset.
            Filter[0].ID = 0;
            if (_Filter[1] == null)
                _Filter[1] = new CFilter();
            _Filter[1].SetDefaultValues();
            Filter[1].ID = 1;
            if (_Filter[2] == null)
                _Filter[2] = new CFilter();
            _Filter[2].SetDefaultValues();
            Filter[2].ID = 2;
            if (_Filter[3] == null)
                _Filter[3] = new CFilter();
            _Filter[3].SetDefaultValues();
            Filter[3].ID = 3;
            Compressor.SetDefaultValues();
            // The single compressor, delay, equalizer and limiter each get ID 1, whereas the
            // filters are numbered from 0.
            Compressor.ID = 1;
            Delay.SetDefaultValues();
            Delay.ID = 1;
            GraphicEqualizer.SetDefaultValues();
            GraphicEqualizer.ID = 1;
            Limiter.SetDefaultValues();
            Limiter.ID = 1;
            // LocationID is reset but not rebuilt. SetLocationNodes has to be called again to give
            // this channel and its children a path.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Deep-copies another channel into this one. Scalars go through the setters, so they are
        /// clamped, validated and notified one by one. Each child is replaced by a new copy built
        /// with its copy constructor, so no child object is shared with the source. ID, ModelID and
        /// LocationID are copied too, so the target takes on the source's identity and path.
        /// </summary>
        public void SetValues(COutputGR outputgr)
        {
            // Each source scalar was stored through these same setters, so it passes validation
            // here and raises one PropertyChanged per property.
            Gain = outputgr.Gain;
            Polarity = outputgr.Polarity;
            ID = outputgr.ID;
            ChannelName = outputgr.ChannelName;
            ChannelSecondaryName = outputgr.ChannelSecondaryName;
            Mute = outputgr.Mute;
            GainMin = outputgr.GainMin;
            GainMax = outputgr.GainMax;
            // FutureData is written straight into the struct, bypassing IsValidFutureData. Through
            // the setter, a 5-byte source array would be dropped whenever this object's
            // FutureDataLength is still below 5, because the length is copied only afterwards.
            _OutputGR.FutureData = new byte[outputgr.FutureData.Length];
            // FutureData now returns the fresh array, so the bytes land in this object's own
            // buffer rather than sharing the source's array.
            outputgr.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = outputgr.FutureDataLength;
            ModelID = outputgr.ModelID;
            MicLineSwitch = outputgr.MicLineSwitch;
            NumberOpenMicsEnable = outputgr.NumberOpenMicsEnable;
            // Assigns into the array returned by the Filter getter, which is _Filter itself, so
            // the Filter setter and its reallocation are not involved.
            Filter[0] = new CFilter(outputgr.Filter[0]);
            Filter[1] = new CFilter(outputgr.Filter[1]);
            Filter[2] = new CFilter(outputgr.Filter[2]);
            Filter[3] = new CFilter(outputgr.Filter[3]);
            // Copy constructors give this channel its own child instances. Later changes to the
            // source's children therefore do not reach this one.
            Compressor = new CCompressor(outputgr.Compressor);
            Delay = new CDelay(outputgr.Delay);
            GraphicEqualizer = new CGraphicEqualizer(outputgr.GraphicEqualizer);
            Limiter = new CLimiter(outputgr.Limiter);
            LocationID = new CLocationID(outputgr.LocationID);
        }


        /// <summary>
        /// Two channels are equal when every scalar field and every child compares equal. The
        /// FutureData bytes are not compared, only FutureDataLength, and strings use ordinal ==
        /// comparison. Any other type, including null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool retval;
            // && stops at the first differing field, so the child comparisons run only when all
            // scalars already match.
            if (other is COutputGR)
                retval = this._OutputGR.Gain == ((COutputGR)other)._OutputGR.Gain && this._OutputGR.Polarity == ((COutputGR)other)._OutputGR.Polarity && this._OutputGR.ID == ((COutputGR)other)._OutputGR.ID && this._OutputGR.ChannelName == ((COutputGR)other)._OutputGR.ChannelName && this._OutputGR.ChannelSecondaryName == ((COutputGR)other)._OutputGR.ChannelSecondaryName && this._OutputGR.Mute == ((COutputGR)other)._OutputGR.Mute && this._OutputGR.GainMin == ((COutputGR)other)._OutputGR.GainMin && this._OutputGR.GainMax == ((COutputGR)other)._OutputGR.GainMax && this._OutputGR.FutureDataLength == ((COutputGR)other)._OutputGR.FutureDataLength && this._OutputGR.ModelID == ((COutputGR)other)._OutputGR.ModelID && this._OutputGR.MicLineSwitch == ((COutputGR)other)._OutputGR.MicLineSwitch && this._OutputGR.NumberOpenMicsEnable == ((COutputGR)other)._OutputGR.NumberOpenMicsEnable  && this._Filter[0].Equals(((COutputGR)other)._Filter[0]) && this._Filter[1].Equals(((COutputGR)other)._Filter[1]) && this._Filter[2].Equals(((COutputGR)other)._Filter[2]) && this._Filter[3].Equals(((COutputGR)other)._Filter[3]) && this._Compressor.Equals(((COutputGR)other)._Compressor) && this._Delay.Equals(((COutputGR)other)._Delay) && this._GraphicEqualizer.Equals(((COutputGR)other)._GraphicEqualizer) && this._Limiter.Equals(((COutputGR)other)._Limiter) && this._LocationID.Equals(((COutputGR)other)._LocationID) ;
            else
                retval = false;

            return retval;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidGain(_OutputGR.Gain) || IsValidPolarity(_OutputGR.Polarity) || IsValidID(_OutputGR.ID) || IsValidChannelName(_OutputGR.ChannelName) || IsValidChannelSecondaryName(_OutputGR.ChannelSecondaryName) || IsValidMute(_OutputGR.Mute) || IsValidGainMin(_OutputGR.GainMin) || IsValidGainMax(_OutputGR.GainMax) || IsValidFutureData(_OutputGR.FutureData) || IsValidFutureDataLength(_OutputGR.FutureDataLength) || IsValidModelID(_OutputGR.ModelID) || IsValidMicLineSwitch(_OutputGR.MicLineSwitch) || IsValidNumberOpenMicsEnable(_OutputGR.NumberOpenMicsEnable);
        }
        /// <summary>
        /// Serialises the whole channel into one payload of type 89. Fixed-size scalars are written
        /// with BitConverter, while each string, the FutureData array and every child are embedded
        /// as their own nested payload. The size is computed first from the same pieces, so each
        /// write must stay matched by a term in payloadSize and by a read at the same position in
        /// SetPayloadData. Returns false if any step throws, and the payload may then be only
        /// partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval = true;

            // Type 89 is the value SetPayloadData checks, and the node Type SetLocationNodes
            // records for this class.
            C1Packet.InitPayload(out payload, 89, 7);


            try
            {
                // Names become nested string payloads so the reader can find where each
                // variable-length string ends; the second argument is 0 for both.
                C1Packet.SPayload ChannelName_payload = C1Packet.CreateStringPayload(_OutputGR.ChannelName, 0);
                C1Packet.SPayload ChannelSecondaryName_payload = C1Packet.CreateStringPayload(_OutputGR.ChannelSecondaryName, 0);
                C1Packet.SPayload FutureData_payload;
                // FutureData is wrapped in its own nested payload of type 9, so its variable
                // length travels with it. CalculatePayloadLength then fills that wrapper's header
                // length from the array.
                C1Packet.InitPayload(out FutureData_payload, 9, 1);
                FutureData_payload.Payload = _OutputGR.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData_payload);
                C1Packet.SPayload Filter_payload;
                C1Packet.SPayload Filter_payload1;
                C1Packet.SPayload Filter_payload2;
                C1Packet.SPayload Filter_payload3;

                // Always ensure that we send CFilter in groups of 4
                _Filter[0].GetPayloadData(out Filter_payload);
                _Filter[1].GetPayloadData(out Filter_payload1);
                _Filter[2].GetPayloadData(out Filter_payload2);
                _Filter[3].GetPayloadData(out Filter_payload3);

                // Each child serialises itself before the outer buffer is sized, so its nested
                // length is already known for payloadSize.
                C1Packet.SPayload Compressor_payload;
                _Compressor.GetPayloadData(out Compressor_payload);
                C1Packet.SPayload Delay_payload;
                _Delay.GetPayloadData(out Delay_payload);
                C1Packet.SPayload GraphicEqualizer_payload;
                _GraphicEqualizer.GetPayloadData(out GraphicEqualizer_payload);
                C1Packet.SPayload Limiter_payload;
                _Limiter.GetPayloadData(out Limiter_payload);
                C1Packet.SPayload LocationID_payload;
                _LocationID.GetPayloadData(out LocationID_payload);

                // Write cursor into payload.Payload, starting at the first byte.
                UInt32 startIndex = 0;
                // The fixed part is 28 bytes: three 4-byte floats, ID and ModelID at 4 bytes each,
                // the 4-byte FutureDataLength, and four single bytes. The nested length of every
                // string, FutureData and child payload is added to that.
                UInt32 payloadSize =(
                        4u + 
                        1u +
                        4u +
                        ChannelName_payload.Header.PayloadLength + 
                        ChannelSecondaryName_payload.Header.PayloadLength + 
                        1u +
                        4u +
                        4u +
                        FutureData_payload.Header.PayloadLength +
                        4u +
                        4u +
                        1u +
                        1u +
                        Filter_payload.Header.PayloadLength + Filter_payload1.Header.PayloadLength + Filter_payload2.Header.PayloadLength + Filter_payload3.Header.PayloadLength + 
                        Compressor_payload.Header.PayloadLength + 
                        Delay_payload.Header.PayloadLength + 
                        GraphicEqualizer_payload.Header.PayloadLength + 
                        Limiter_payload.Header.PayloadLength + 
                        LocationID_payload.Header.PayloadLength
                        );

                // The buffer is allocated once here; every later CopyTo writes into it at
                // startIndex.
                payload.Payload = new Byte[payloadSize];

                // Gain is written as a 32-bit float, and the cursor advances by 4.
                // SetPayloadData reads with ToSingle and the same stride, so both sides must
                // change together. Every 0.5 step in -65..20 is exact as a float, so grid values
                // round-trip unchanged; for example, -64.5 comes back as -64.5.
                BitConverter.GetBytes((Single)_OutputGR.Gain).CopyTo(payload.Payload, startIndex);
                // Each advance must equal the bytes just written, or every later field lands at
                // the wrong offset.
                startIndex += 4u;
                payload.Payload[startIndex] = (Byte)_OutputGR.Polarity;
                startIndex += 1u;
                // BitConverter uses the host byte order, so ID and the other integers are laid out
                // as the running machine stores them, and SetPayloadData decodes them with
                // BitConverter as well.
                BitConverter.GetBytes((UInt32)_OutputGR.ID).CopyTo(payload.Payload, startIndex);
                startIndex += 4u;

                // The cursor advances by the nested payload's Header.PayloadLength, the same
                // quantity counted in payloadSize. The copy and the advance must therefore agree
                // on what that length covers.
                C1Packet.PayloadToByteArray(ChannelName_payload).CopyTo(payload.Payload, startIndex);
                startIndex += ChannelName_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ChannelSecondaryName_payload).CopyTo(payload.Payload, startIndex);
                startIndex += ChannelSecondaryName_payload.Header.PayloadLength;
                payload.Payload[startIndex] = (Byte)_OutputGR.Mute;
                startIndex += 1u;

                // GainMin and GainMax use the same 4-byte float encoding as Gain.
                BitConverter.GetBytes((Single)_OutputGR.GainMin).CopyTo(payload.Payload, startIndex);
                startIndex += 4u;
                BitConverter.GetBytes((Single)_OutputGR.GainMax).CopyTo(payload.Payload, startIndex);
                startIndex += 4u;
                // FutureData goes before FutureDataLength, and the reader relies on that order
                // when it sets the length twice.
                C1Packet.PayloadToByteArray(FutureData_payload).CopyTo(payload.Payload, startIndex);
                startIndex += FutureData_payload.Header.PayloadLength;
                // The 4-byte length field follows the nested FutureData payload, so the array and
                // this value travel as separate fields.
                BitConverter.GetBytes((UInt32)_OutputGR.FutureDataLength).CopyTo(payload.Payload, startIndex);
                startIndex += 4u;
                BitConverter.GetBytes((UInt32)_OutputGR.ModelID).CopyTo(payload.Payload, startIndex);
                startIndex += 4u;
                payload.Payload[startIndex] = (Byte)_OutputGR.MicLineSwitch;
                startIndex += 1u;
                payload.Payload[startIndex] = (Byte)_OutputGR.NumberOpenMicsEnable;
                startIndex += 1u;

                // Filters go out in slot order 0 to 3, followed by compressor, delay, equalizer,
                // limiter and location. SetPayloadData hands nested payloads back to the children
                // in this same order, so reordering one side breaks the other.
                C1Packet.PayloadToByteArray(Filter_payload).CopyTo(payload.Payload, startIndex);
                startIndex += Filter_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter_payload1).CopyTo(payload.Payload, startIndex);
                startIndex += Filter_payload1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter_payload2).CopyTo(payload.Payload, startIndex);
                startIndex += Filter_payload2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter_payload3).CopyTo(payload.Payload, startIndex);
                startIndex += Filter_payload3.Header.PayloadLength;

                C1Packet.PayloadToByteArray(Compressor_payload).CopyTo(payload.Payload, startIndex);
                startIndex += Compressor_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Delay_payload).CopyTo(payload.Payload, startIndex);
                startIndex += Delay_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(GraphicEqualizer_payload).CopyTo(payload.Payload, startIndex);
                startIndex += GraphicEqualizer_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Limiter_payload).CopyTo(payload.Payload, startIndex);
                startIndex += Limiter_payload.Header.PayloadLength;
                // LocationID is written last; on the decoding side it is read but not applied when
                // isCopy is set.
                C1Packet.PayloadToByteArray(LocationID_payload).CopyTo(payload.Payload, startIndex);
                startIndex += LocationID_payload.Header.PayloadLength;
                // Recomputes the outer header length from the filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                // Any exception ends up here, for example CopyTo throwing when a nested payload
                // does not fit the remaining buffer. The method then returns false instead of
                // throwing.
                retval = false;
            }

            return retval;
        }
        /// <summary>
        /// Decodes a payload produced by GetPayloadData back into this channel and its children.
        /// isCopy keeps this channel's identity: ID, both names, ModelID and LocationID are read
        /// past but not applied. With sendNotifications false, per-property events are suppressed
        /// and a single OutputGR event is raised at the end. Returns false for a wrong payload type
        /// or when decoding throws; fields decoded before the failure keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool retval = true;
            // Only type 89, the type GetPayloadData writes, is decoded.
            if (payload.Header.PayloadType == 89)
            {
                try
                {
                    // The flag is cleared only when asked; when sendNotifications is true it is
                    // left as it is.
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 startIndex = 0;
                    // Each read goes through the property setter, so an off-grid gain from the
                    // wire is ignored and the current gain is kept. A NaN or infinite float fails
                    // the decimal conversion with OverflowException, which ends the decode.
                    Gain = (Decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                    startIndex += 4u;
                    Polarity = (Byte)payload.Payload[startIndex];
                    startIndex += 1u;
                    // The cursor advances by 4 whether or not ID is applied, so skipping a field
                    // under isCopy never shifts the fields after it.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)startIndex);
                    startIndex += 4u;

                    // ByteArrayToPayload moves startIndex past the nested payload through its ref
                    // parameter, so no explicit advance follows. The name bytes are decoded as
                    // UTF-8.
                    C1Packet.SPayload ChannelName_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    if (!isCopy)
                        ChannelName = Encoding.UTF8.GetString(ChannelName_payload.Payload);
                    C1Packet.SPayload ChannelSecondaryName_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    if (!isCopy)
                        ChannelSecondaryName = Encoding.UTF8.GetString(ChannelSecondaryName_payload.Payload);
                    // Single-byte fields are read raw and then clamped by the setter, so a wire
                    // value of 3 for Mute is stored as 1.
                    Mute = (Byte)payload.Payload[startIndex];
                    startIndex += 1u;

                    GainMin = (Decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                    startIndex += 4u;
                    GainMax = (Decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                    startIndex += 4u;
                    C1Packet.SPayload FutureData_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    // FutureDataLength is first set to the incoming array's length so that
                    // IsValidFutureData accepts the array on the next line. For example, with the
                    // current length at 0, a 5-byte array would be refused without this
                    // assignment.
                    FutureDataLength = (UInt32)FutureData_payload.Payload.Length;
                    FutureData = (Byte[])FutureData_payload.Payload;
                    // The stored length field is applied last and replaces the temporary value. It
                    // can differ from the array length, and this setter does not look at the
                    // array.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)startIndex);
                    startIndex += 4u;
                    // ModelID, like ID, keeps its current value under isCopy while the cursor
                    // still moves past it.
                    if (!isCopy)
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)startIndex);
                    startIndex += 4u;
                    MicLineSwitch = (Byte)payload.Payload[startIndex];
                    startIndex += 1u;
                    NumberOpenMicsEnable = (Byte)payload.Payload[startIndex];
                    startIndex += 1u;

                    // Each nested child payload is passed on with the same isCopy and
                    // sendNotifications flags, so each child applies the same identity-keeping and
                    // event-batching rules.
                    C1Packet.SPayload Filter_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    _Filter[0].SetPayloadData(Filter_payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter_payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    _Filter[1].SetPayloadData(Filter_payload1, isCopy, sendNotifications);
                    C1Packet.SPayload Filter_payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    _Filter[2].SetPayloadData(Filter_payload2, isCopy, sendNotifications);
                    C1Packet.SPayload Filter_payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    _Filter[3].SetPayloadData(Filter_payload3, isCopy, sendNotifications);

                    C1Packet.SPayload Compressor_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    _Compressor.SetPayloadData(Compressor_payload, isCopy, sendNotifications);
                    C1Packet.SPayload Delay_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    Delay.SetPayloadData(Delay_payload, isCopy, sendNotifications);
                    C1Packet.SPayload GraphicEqualizer_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    GraphicEqualizer.SetPayloadData(GraphicEqualizer_payload, isCopy, sendNotifications);
                    C1Packet.SPayload Limiter_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    Limiter.SetPayloadData(Limiter_payload, isCopy, sendNotifications);
                    C1Packet.SPayload LocationID_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    // Under isCopy the location payload is still consumed, keeping the cursor in
                    // step, but this channel's path is left alone.
                    if (!isCopy) LocationID.SetPayloadData(LocationID_payload, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        // Notifications are turned back on before the one summary event is raised;
                        // otherwise OnPropertyChanged would drop it.
                        _SendNotification = true;
                        OnPropertyChanged("OutputGR");
                    }
                }
                catch
                {
                    // Notifications are re-enabled on every failure, whatever sendNotifications
                    // was, and no summary event is raised.
                    _SendNotification = true;
                    retval = false;
                }
            }
            else
            {
                // A payload of another type is refused as a whole, and no field is changed.
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Builds this channel's location path by copying the parent's node list and appending one
        /// node for itself, then pushes that path down so each child appends its own node. For
        /// example, a parent path of two nodes gives this channel three nodes and each filter four.
        /// With addNode false, the current LocationID is kept and only handed to the children. The
        /// node captures ID at the moment of the call.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 89;
                // A new array is built rather than resizing nodes, so the caller's array is not
                // modified.
                CIDNode[] new_nodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                    new_nodes[i] = nodes[i];
                new_nodes[new_nodes.Length - 1] = node;

                // VersionNumber is fixed at 1, and Count is the node count cast to a byte.
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)new_nodes.Length;
                LocationID.IDNode = new_nodes;

                C1Packet.SPayload payload;
                // TotalSize comes from a fresh serialisation of LocationID after its nodes are
                // set, so it reflects the new path length.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            // Children always get addNode true, so each adds its own node on top of this channel's
            // path. LocationID is not among the children handled here.
            foreach (CFilter filter in _Filter)
                filter.SetLocationNodes(LocationID.IDNode, true);
            _Compressor.SetLocationNodes(LocationID.IDNode, true);
            _Delay.SetLocationNodes(LocationID.IDNode, true);
            _GraphicEqualizer.SetLocationNodes(LocationID.IDNode, true);
            _Limiter.SetLocationNodes(LocationID.IDNode, true);
        }
        /// <summary>
        /// Resolves a path to this channel or one of its children. This channel matches when its
        /// own nodes form a prefix of the requested path. An equal-length request returns this, a
        /// longer one is passed to the children, and a shorter request or any differing node
        /// returns null. For example, own path [A,B] returns this for [A,B], searches the children
        /// for [A,B,C], and gives null for [A] or [A,X].
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retval = null;

            CLocationID localLocationID = this.LocationID;

            // A path shorter than this channel's own cannot name it or anything below it.
            if (localLocationID.Count <= locationid.Count)
            {
                bool equals = true;
                for (UInt16 i = 0; i < localLocationID.Count; i++)
                {
                    // Nodes are compared with CIDNode.Equals one by one, only over this channel's
                    // own length.
                    if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        equals = false;
                        break;
                    }
                }

                if (equals)
                {
                    // A longer matching path names something below this channel.
                    if (locationid.Count > localLocationID.Count)
                    {
                        retval = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retval = this;
                    }
                }
            }

            return retval;
        }
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match, obj must be a
        /// COutputGR, and its values are copied in through SetValues, including its ID and
        /// LocationID; any other type returns false. A longer path is offered to each child in
        /// turn.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retval = false;

            CLocationID localLocationID = this.LocationID;

            if (localLocationID.Count <= locationid.Count)
            {
                bool equals = true;
                for (UInt16 i = 0; i < localLocationID.Count; i++)
                {
                    if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        equals = false;
                        break;
                    }
                }

                if (equals)
                {
                    if (locationid.Count > localLocationID.Count)
                    {
                        retval = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is COutputGR)
                    {
                        // SetValues replaces every child with a copy, so references to the old
                        // children held elsewhere no longer point into this channel.
                        SetValues((COutputGR)obj);
                        retval = true;
                    }
                }
            }

            return retval;
        }
        /// <summary>
        /// Returns the property value, boxed, for the object the path resolves to. On this channel
        /// the numeric property ID selects a property, and an unknown ID or an unresolved path
        /// gives null. For a resolved child, including a CEQBand, the call is forwarded with the
        /// full path so the child can resolve it again.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retval = null;
            object subobj = GetLocalObject(locationid);

            if (subobj != null)
            {
                if (subobj is COutputGR)
                {
                    // The case labels are the _PropertyID values declared above. FutureData
                    // returns the live array, not a copy.
                    switch (propertyid)
                    {
                        case 0x2:
                            retval = Gain;
                            break;
                        case 0x5F:
                            retval = Polarity;
                            break;
                        case 0x9A:
                            retval = ID;
                            break;
                        case 0xC3:
                            retval = ChannelName;
                            break;
                        case 0xC4:
                            retval = ChannelSecondaryName;
                            break;
                        case 0xC5:
                            retval = Mute;
                            break;
                        case 0xC6:
                            retval = GainMin;
                            break;
                        case 0xC7:
                            retval = GainMax;
                            break;
                        case 0xCB:
                            retval = FutureData;
                            break;
                        case 0xCC:
                            retval = FutureDataLength;
                            break;
                        case 0xE8:
                            retval = ModelID;
                            break;
                        case 0xFF58:
                            retval = MicLineSwitch;
                            break;
                        case 0xFF89:
                            retval = NumberOpenMicsEnable;
                            break;
                    }
                }
                // These type checks are not chained with else. Each passes the full original path
                // to the child, which then runs its own prefix match.
                if (subobj is CFilter)
                {
                    retval = ((CFilter)subobj).GetValue(locationid, propertyid);
                }
                if (subobj is CCompressor)
                {
                    retval = ((CCompressor)subobj).GetValue(locationid, propertyid);
                }
                if (subobj is CDelay)
                {
                    retval = ((CDelay)subobj).GetValue(locationid, propertyid);
                }
                if (subobj is CGraphicEqualizer)
                {
                    retval = ((CGraphicEqualizer)subobj).GetValue(locationid, propertyid);
                }
                if (subobj is CEQBand)
                {
                    retval = ((CEQBand)subobj).GetValue(locationid, propertyid);
                }
                if (subobj is CLimiter)
                {
                    retval = ((CLimiter)subobj).GetValue(locationid, propertyid);
                }
            }

            return retval;
        }
        /// <summary>
        /// Writes one property on the object the path resolves to. On this channel the value is
        /// converted with Convert and assigned through the setter, so it is clamped and validated.
        /// A true result means the target was found, not that the value was stored: Gain 3.3 is
        /// rejected by the setter, yet the method returns true. Child targets report their own
        /// result, and a path resolving to nothing returns false.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retval = false;
            object subobj = GetLocalObject(locationid);

            if (subobj != null)
            {
                if (subobj is COutputGR)
                {
                    switch (propertyid)
                    {
                        case 0x2:
                            Gain = Convert.ToDecimal(value);
                            break;
                        case 0x5F:
                            // Conversion happens before clamping, so input the target type cannot
                            // hold throws out of this method. Convert.ToByte(300) raises
                            // OverflowException, while Convert.ToByte(2.6) rounds to 3 and the
                            // Polarity setter then stores 2.
                            Polarity = Convert.ToByte(value);
                            break;
                        case 0x9A:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 0xC3:
                            ChannelName = Convert.ToString(value);
                            break;
                        case 0xC4:
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 0xC5:
                            Mute = Convert.ToByte(value);
                            break;
                        case 0xC6:
                            GainMin = Convert.ToDecimal(value);
                            break;
                        case 0xC7:
                            GainMax = Convert.ToDecimal(value);
                            break;
                        case 0xCB:
                            // The value must already be a byte array, or the cast raises
                            // InvalidCastException. The array must also fit within the current
                            // FutureDataLength.
                            FutureData = (Byte[])value;
                            break;
                        case 0xCC:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                        case 0xE8:
                            ModelID = Convert.ToUInt32(value);
                            break;
                        case 0xFF58:
                            MicLineSwitch = Convert.ToByte(value);
                            break;
                        case 0xFF89:
                            NumberOpenMicsEnable = Convert.ToByte(value);
                            break;
                    }
                    // Set for any property ID on this channel, including one that matches no case.
                    retval = true;
                }
                else
                {
                    // If the object is none of these types, retval stays false.
                    if (subobj is CFilter)
                    {
                        retval = ((CFilter)subobj).SetValue(locationid, propertyid, value);
                    }
                    if (subobj is CCompressor)
                    {
                        retval = ((CCompressor)subobj).SetValue(locationid, propertyid, value);
                    }
                    if (subobj is CDelay)
                    {
                        retval = ((CDelay)subobj).SetValue(locationid, propertyid, value);
                    }
                    if (subobj is CGraphicEqualizer)
                    {
                        retval = ((CGraphicEqualizer)subobj).SetValue(locationid, propertyid, value);
                    }
                    if (subobj is CEQBand)
                    {
                        retval = ((CEQBand)subobj).SetValue(locationid, propertyid, value);
                    }
                    if (subobj is CLimiter)
                    {
                        retval = ((CLimiter)subobj).SetValue(locationid, propertyid, value);
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// The gain and the limits are scaled by 1000 and rounded to whole numbers with
        /// Convert.ToInt64, and the scaled gain must then be a multiple of 500. Examples: -64.5
        /// gives -64500, which is valid; 3.3 gives 3300, remainder 300, which is invalid; 20 is
        /// allowed by the explicit exception. Because of the rounding, only the first three decimal
        /// places take part in the test.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool retval = true;
            if ((Convert.ToInt64(gain * 1000M) < Convert.ToInt64(-65.000M * 1000)) || (Convert.ToInt64(gain * 1000M) > Convert.ToInt64(20.000M * 1000)))
                retval = false;
            else if (((Convert.ToInt64(gain * 1000M)) % Convert.ToInt64(0.500M * 1000)) != 0 && gain != 20.000M)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Only the range test can fail, because any integer leaves no remainder when divided by 1;
        /// every value from 0 to 2 is valid.
        /// </summary>
        protected bool IsValidPolarity(byte polarity)
        {
            bool retval = true;
            if (((polarity < 0) || (polarity > 2)))
                retval = false;
            else if ((polarity % 1) != 0 && polarity != 2)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Every uint passes: it cannot be below 0U or above UInt32.MaxValue, and its remainder by
        /// 1 is always 0.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retval = true;
            if (((id < 0U) || (id > UInt32.MaxValue)))
                retval = false;
            else if ((id % 1) != 0 && id != UInt32.MaxValue)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Null, or longer than 64 characters, fails; an empty string is valid.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool retval = true;
            if (channelname == null || channelname.Length < 0 || channelname.Length > 64)
                retval = false;
            return retval;
        }
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool retval = true;
            if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Valid for 0 and 1 only.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            bool retval = true;
            if (((mute < 0U) || (mute > 1U)))
                retval = false;
            else if ((mute % 1) != 0 && mute != 1)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Same scaled 0.5 test as IsValidGain: -65 and -64.5 pass, while -64.7 fails.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool retval = true;
            if ((Convert.ToInt64(gainmin * 1000M) < Convert.ToInt64(-65.000M * 1000)) || (Convert.ToInt64(gainmin * 1000M) > Convert.ToInt64(20.000M * 1000)))
                retval = false;
            else if (((Convert.ToInt64(gainmin * 1000M)) % Convert.ToInt64(0.500M * 1000)) != 0 && gainmin != 20.000M)
                retval = false;
            return retval;
        }
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool retval = true;
            // Only the range test can reject. The cast to Int32 drops the fraction, and any whole
            // number modulo 1 is 0, so 3.3 passes.
            if ((gainmax < -65.000M) || (gainmax > 20.000M))
                retval = false;
            else if ((((Int32)gainmax - -65)) % 1 != 0 && ((Int32)gainmax) != 20.000M)
                retval = false;
            return retval;
        }
        /// <summary>
        /// The result depends on the current FutureDataLength, so the same array can pass or fail
        /// as that field changes; an empty array always passes.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool retval = true;
            if (futuredata.Length > FutureDataLength || futuredata.Length > 20971520)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Any uint up to 20971520 passes.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool retval = true;
            if (((futuredatalength < 0U) || (futuredatalength > 20971520U)))
                retval = false;
            else if ((futuredatalength % 1) != 0 && futuredatalength != 20971520)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Any uint up to 4000000000 passes.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool retval = true;
            if (((modelid < 0U) || (modelid > 4000000000U)))
                retval = false;
            else if ((modelid % 1) != 0 && modelid != 4000000000)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Valid for 0, 1 and 2.
        /// </summary>
        protected bool IsValidMicLineSwitch(byte miclineswitch)
        {
            bool retval = true;
            if (((miclineswitch < 0) || (miclineswitch > 2)))
                retval = false;
            else if ((miclineswitch % 1) != 0 && miclineswitch != 2)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Valid for 0, 1 and 2.
        /// </summary>
        protected bool IsValidNumberOpenMicsEnable(byte numberopenmicsenable)
        {
            bool retval = true;
            if (((numberopenmicsenable < 0U) || (numberopenmicsenable > 2U)))
                retval = false;
            else if ((numberopenmicsenable % 1) != 0 && numberopenmicsenable != 2)
                retval = false;
            return retval;
        }

        /// <summary>
        /// Compares the four slots by position with CFilter.Equals. An array of any other length is
        /// unequal at once, and the loop stops at the first mismatch.
        /// </summary>
        public bool FilterEquals(CFilter[] other)
        {
            bool retval = true;
            if (_Filter.Length != other.Length)
                return false;
            for (int i = 0; i < other.Length; i++)
            {
                retval = _Filter[i].Equals(other[i]);
                if (!retval)
                    break;
            }
            return retval;
        }
        /// <summary>
        /// The Compressor, Delay, GraphicEqualizer, Limiter and LocationID comparisons delegate to
        /// the child's own Equals with the argument as given.
        /// </summary>
        public bool CompressorEquals(CCompressor other)
        {
            return _Compressor.Equals(other);
        }
        public bool DelayEquals(CDelay other)
        {
            return _Delay.Equals(other);
        }
        public bool GraphicEqualizerEquals(CGraphicEqualizer other)
        {
            return _GraphicEqualizer.Equals(other);
        }
        public bool LimiterEquals(CLimiter other)
        {
            return _Limiter.Equals(other);
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Asks the filters in slot order, then the compressor, delay, equalizer and limiter; the
        /// first non-null answer wins. LocationID is not searched, and a path no child claims gives
        /// null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retval = null;

            if (retval == null)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    retval = _Filter[i].GetLocalObject(locationid);
                    if (retval != null)
                        break;
                }
            }
            if (retval == null)
            {
                retval = _Compressor.GetLocalObject(locationid);
            }
            if (retval == null)
            {
                retval = _Delay.GetLocalObject(locationid);
            }
            if (retval == null)
            {
                retval = _GraphicEqualizer.GetLocalObject(locationid);
            }
            if (retval == null)
            {
                retval = _Limiter.GetLocalObject(locationid);
            }

            return retval;
        }
        /// <summary>
        /// Same search order as GetLocalObjectFromChild, stopping at the first child that reports
        /// true; returns false when none accepts the path.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retval = false;

            if (!retval)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    retval = _Filter[i].SetLocalObject(locationid, obj);
                    if (retval)
                        break;
                }
            }
            if (!retval)
            {
                retval = _Compressor.SetLocalObject(locationid, obj);
            }
            if (!retval)
            {
                retval = _Delay.SetLocalObject(locationid, obj);
            }
            if (!retval)
            {
                retval = _GraphicEqualizer.SetLocalObject(locationid, obj);
            }
            if (!retval)
            {
                retval = _Limiter.SetLocalObject(locationid, obj);
            }

            return retval;
        }

        #region INotifyPropertyChanged members
        /// <summary>
        /// Raised once per stored property change with the property name, or once with OutputGR
        /// after a batched SetPayloadData. A rejected value raises nothing.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Skips raising when there is no subscriber or while _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
        }
        #endregion

    }
}
