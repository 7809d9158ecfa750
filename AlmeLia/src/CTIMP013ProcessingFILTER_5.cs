using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Model for one filter band, sub-block 8 in the IXDEZO strings. Every write is clamped and
    /// validated, and a change is announced through INotifyPropertyChanged.
    /// </summary>
    public class CTIMP013ProcessingFILTER_5
        : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// This struct holds every property value. Equals and the packet code read it directly,
        /// bypassing the setters.
        /// </summary>
        private STIMP013ProcessingFILTER_5 _TIMP013ProcessingFILTER_5;
        /// <summary>
        /// Only SetPayloadData switches this off, to batch its notifications.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors and Destructor

        public CTIMP013ProcessingFILTER_5()
            : base()
        {
            // The struct's strings start as null. Setting them here keeps them non-null even if a
            // derived SetDefaultValues does not assign them.
            _TIMP013ProcessingFILTER_5.FILTER_5_ALL = string.Empty;
            _TIMP013ProcessingFILTER_5.Label = string.Empty;
            SetDefaultValues();
        }

        public CTIMP013ProcessingFILTER_5(CTIMP013ProcessingFILTER_5 timp013processingfilter_5)
            : this()
        {
            // this() applies the defaults first, so any source value a setter rejects leaves the
            // default in place. A null argument throws NullReferenceException.
            SetValues(timp013processingfilter_5);
        }

        ~CTIMP013ProcessingFILTER_5()
        {
        }

        #endregion

        #region Public Properties

        #region Filter 5 Type

        /// <summary>
        /// Filter 5 Type
        /// </summary>
        public byte FILTER_5_TYPE
        {
            get
            {
                return _TIMP013ProcessingFILTER_5.FILTER_5_TYPE;
            }
            set
            {
                // Values above 11 become 11 rather than being rejected. Because the step is 1,
                // every byte ends up stored and notified.
                byte filter_5_type = value;
                if (filter_5_type > FILTER_5_TYPE_Max)
                {
                    filter_5_type = FILTER_5_TYPE_Max;
                }
                if (filter_5_type < FILTER_5_TYPE_Min)
                {
                    filter_5_type = FILTER_5_TYPE_Min;
                }

                if (IsValidFILTER_5_TYPE(filter_5_type))
                {
                    _TIMP013ProcessingFILTER_5.FILTER_5_TYPE = filter_5_type;
                    OnPropertyChanged("FILTER_5_TYPE");
                }
            }
        }

        /// <summary>
        /// Gets maximum Filter 5 Type value
        /// </summary>
        public static byte FILTER_5_TYPE_Max
        {
            get
            {
                return 11;
            }
        }


        /// <summary>
        /// Gets minimum Filter 5 Type value
        /// </summary>
        public static byte FILTER_5_TYPE_Min
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Gets default Filter 5 Type value
        /// </summary>
        public static byte FILTER_5_TYPE_Default
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Gets increment for Filter 5 Type value
        /// </summary>
        public static byte FILTER_5_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Gets precision of Filter 5 Type value
        /// </summary>
        /// <remarks>
        /// Precision indicates the number of digits displayed after the decimal point of a fixed-point value.
        /// </remarks>
        public static byte FILTER_5_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Determines if Filter 5 Type value is read only
        /// </summary>
        public static bool FILTER_5_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gets array size of Filter 5 Type
        /// </summary>
        /// <remarks>
        /// Array size of zero indicates that the property is not an array.
        /// </remarks>
        public static uint FILTER_5_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns description of Filter 5 Type
        /// </summary>
        public static string FILTER_5_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }


        /// <summary>
        /// Returns Parameter number of Filter 5 Type
        /// </summary>
        public static uint FILTER_5_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Returns the maximum parameter size of Filter 5 Type
        /// </summary>
        public static uint FILTER_5_TYPE_MaxParameterSize
        {
            get
            {
                // This size, and the other _MaxParameterSize values, set the field widths for the
                // command text and the 36 total in GetEPAPayloadLength.
                return 3;
            }
        }

        /// <summary>
        /// Returns the Property ID of Filter 5 Type
        /// </summary>
        public static uint FILTER_5_TYPE_PropertyID
        {
            get
            {
                return 324;
            }
        }

        #endregion

        #region Filter 5 Fcy

        /// <summary>
        /// Filter 5 Fcy
        /// </summary>
        public decimal FILTER_5_FCY
        {
            get
            {
                return _TIMP013ProcessingFILTER_5.FILTER_5_FCY;
            }
            set
            {
                // The value is clamped into 20 to 20000 first, so it can only fail the 0.01 step
                // test. A failing value is dropped silently, and the old value stays with no
                // notification.
                decimal filter_5_fcy = value;
                if (filter_5_fcy > FILTER_5_FCY_Max)
                {
                    filter_5_fcy = FILTER_5_FCY_Max;
                }
                if (filter_5_fcy < FILTER_5_FCY_Min)
                {
                    filter_5_fcy = FILTER_5_FCY_Min;
                }

                if (IsValidFILTER_5_FCY(filter_5_fcy))
                {
                    _TIMP013ProcessingFILTER_5.FILTER_5_FCY = filter_5_fcy;
                    OnPropertyChanged("FILTER_5_FCY");
                }
            }
        }

        /// <summary>
        /// Gets maximum Filter 5 Fcy value
        /// </summary>
        public static decimal FILTER_5_FCY_Max
        {
            get
            {
                return 20000.000M;
            }
        }


        /// <summary>
        /// Gets minimum Filter 5 Fcy value
        /// </summary>
        public static decimal FILTER_5_FCY_Min
        {
            get
            {
                return 20.000M;
            }
        }


        /// <summary>
        /// Gets default Filter 5 Fcy value
        /// </summary>
        public static decimal FILTER_5_FCY_Default
        {
            get
            {
                return 1000.000M;
            }
        }


        /// <summary>
        /// Gets increment for Filter 5 Fcy value
        /// </summary>
        public static decimal FILTER_5_FCY_Increment
        {
            get
            {
                return 0.010M;
            }
        }


        /// <summary>
        /// Gets precision of Filter 5 Fcy value
        /// </summary>
        /// <remarks>
        /// Precision indicates the number of digits displayed after the decimal point of a floating point value.
        /// </remarks>
        public static byte FILTER_5_FCY_Precision
        {
            get
            {
                return 2;
            }
        }


        /// <summary>
        /// Determines if Filter 5 Fcy value is read only
        /// </summary>
        public static bool FILTER_5_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gets array size of Filter 5 Fcy
        /// </summary>
        /// <remarks>
        /// Array size of zero indicates that the property is not an array.
        /// </remarks>
        public static uint FILTER_5_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns description of Filter 5 Fcy
        /// </summary>
        public static string FILTER_5_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }


        /// <summary>
        /// Returns Parameter number of Filter 5 Fcy
        /// </summary>
        public static uint FILTER_5_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }


        /// <summary>
        /// Returns the maximum parameter size of Filter 5 Fcy
        /// </summary>
        public static uint FILTER_5_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Returns the Property ID of Filter 5 Fcy
        /// </summary>
        public static uint FILTER_5_FCY_PropertyID
        {
            get
            {
                return 325;
            }
        }

        #endregion

        #region Filter 5 Gain

        /// <summary>
        /// Filter 5 Gain
        /// </summary>
        public decimal FILTER_5_GAIN
        {
            get
            {
                return _TIMP013ProcessingFILTER_5.FILTER_5_GAIN;
            }
            set
            {
                // Clamped into -15 to 15 first. A value off the 0.01 step is dropped silently, and
                // the old value stays.
                decimal filter_5_gain = value;
                if (filter_5_gain > FILTER_5_GAIN_Max)
                {
                    filter_5_gain = FILTER_5_GAIN_Max;
                }
                if (filter_5_gain < FILTER_5_GAIN_Min)
                {
                    filter_5_gain = FILTER_5_GAIN_Min;
                }

                if (IsValidFILTER_5_GAIN(filter_5_gain))
                {
                    _TIMP013ProcessingFILTER_5.FILTER_5_GAIN = filter_5_gain;
                    OnPropertyChanged("FILTER_5_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets maximum Filter 5 Gain value
        /// </summary>
        public static decimal FILTER_5_GAIN_Max
        {
            get
            {
                return 15.000M;
            }
        }


        /// <summary>
        /// Gets minimum Filter 5 Gain value
        /// </summary>
        public static decimal FILTER_5_GAIN_Min
        {
            get
            {
                return -15.000M;
            }
        }


        /// <summary>
        /// Gets default Filter 5 Gain value
        /// </summary>
        public static decimal FILTER_5_GAIN_Default
        {
            get
            {
                return 0.000M;
            }
        }


        /// <summary>
        /// Gets increment for Filter 5 Gain value
        /// </summary>
        public static decimal FILTER_5_GAIN_Increment
        {
            get
            {
                return 0.010M;
            }
        }


        /// <summary>
        /// Gets precision of Filter 5 Gain value
        /// </summary>
        /// <remarks>
        /// Precision indicates the number of digits displayed after the decimal point of a floating point value.
        /// </remarks>
        public static byte FILTER_5_GAIN_Precision
        {
            get
            {
                return 2;
            }
        }


        /// <summary>
        /// Determines if Filter 5 Gain value is read only
        /// </summary>
        public static bool FILTER_5_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gets array size of Filter 5 Gain
        /// </summary>
        /// <remarks>
        /// Array size of zero indicates that the property is not an array.
        /// </remarks>
        public static uint FILTER_5_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns description of Filter 5 Gain
        /// </summary>
        public static string FILTER_5_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }


        /// <summary>
        /// Returns Parameter number of Filter 5 Gain
        /// </summary>
        public static uint FILTER_5_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }


        /// <summary>
        /// Returns the maximum parameter size of Filter 5 Gain
        /// </summary>
        public static uint FILTER_5_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Returns the Property ID of Filter 5 Gain
        /// </summary>
        public static uint FILTER_5_GAIN_PropertyID
        {
            get
            {
                return 326;
            }
        }

        #endregion

        #region Filter 5 Bw

        /// <summary>
        /// Filter 5 Bw
        /// </summary>
        public decimal FILTER_5_BW
        {
            get
            {
                return _TIMP013ProcessingFILTER_5.FILTER_5_BW;
            }
            set
            {
                // Clamped into 0.05 to 5 first. The step test cannot fail for Bw, so every clamped
                // value is stored.
                decimal filter_5_bw = value;
                if (filter_5_bw > FILTER_5_BW_Max)
                {
                    filter_5_bw = FILTER_5_BW_Max;
                }
                if (filter_5_bw < FILTER_5_BW_Min)
                {
                    filter_5_bw = FILTER_5_BW_Min;
                }

                if (IsValidFILTER_5_BW(filter_5_bw))
                {
                    _TIMP013ProcessingFILTER_5.FILTER_5_BW = filter_5_bw;
                    OnPropertyChanged("FILTER_5_BW");
                }
            }
        }

        /// <summary>
        /// Gets maximum Filter 5 Bw value
        /// </summary>
        public static decimal FILTER_5_BW_Max
        {
            get
            {
                return 5.000M;
            }
        }


        /// <summary>
        /// Gets minimum Filter 5 Bw value
        /// </summary>
        public static decimal FILTER_5_BW_Min
        {
            get
            {
                return 0.050M;
            }
        }


        /// <summary>
        /// Gets default Filter 5 Bw value
        /// </summary>
        public static decimal FILTER_5_BW_Default
        {
            get
            {
                return 0.330M;
            }
        }


        /// <summary>
        /// Gets increment for Filter 5 Bw value
        /// </summary>
        public static decimal FILTER_5_BW_Increment
        {
            get
            {
                return 0.001M;
            }
        }


        /// <summary>
        /// Gets precision of Filter 5 Bw value
        /// </summary>
        /// <remarks>
        /// Precision indicates the number of digits displayed after the decimal point of a floating point value.
        /// </remarks>
        public static byte FILTER_5_BW_Precision
        {
            get
            {
                return 2;
            }
        }


        /// <summary>
        /// Determines if Filter 5 Bw value is read only
        /// </summary>
        public static bool FILTER_5_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gets array size of Filter 5 Bw
        /// </summary>
        /// <remarks>
        /// Array size of zero indicates that the property is not an array.
        /// </remarks>
        public static uint FILTER_5_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns description of Filter 5 Bw
        /// </summary>
        public static string FILTER_5_BW_Description
        {
            get
            {
                return "BW";
            }
        }


        /// <summary>
        /// Returns Parameter number of Filter 5 Bw
        /// </summary>
        public static uint FILTER_5_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }


        /// <summary>
        /// Returns the maximum parameter size of Filter 5 Bw
        /// </summary>
        public static uint FILTER_5_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Returns the Property ID of Filter 5 Bw
        /// </summary>
        public static uint FILTER_5_BW_PropertyID
        {
            get
            {
                return 327;
            }
        }

        #endregion

        #region Filter 5 Enable

        /// <summary>
        /// Filter 5 Enable
        /// </summary>
        public byte FILTER_5_ENABLE
        {
            get
            {
                return _TIMP013ProcessingFILTER_5.FILTER_5_ENABLE;
            }
            set
            {
                // Values above 2 become 2. Every byte ends up stored.
                byte filter_5_enable = value;
                if (filter_5_enable > FILTER_5_ENABLE_Max)
                {
                    filter_5_enable = FILTER_5_ENABLE_Max;
                }
                if (filter_5_enable < FILTER_5_ENABLE_Min)
                {
                    filter_5_enable = FILTER_5_ENABLE_Min;
                }

                if (IsValidFILTER_5_ENABLE(filter_5_enable))
                {
                    _TIMP013ProcessingFILTER_5.FILTER_5_ENABLE = filter_5_enable;
                    OnPropertyChanged("FILTER_5_ENABLE");
                }
            }
        }

        /// <summary>
        /// Gets maximum Filter 5 Enable value
        /// </summary>
        public static byte FILTER_5_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }


        /// <summary>
        /// Gets minimum Filter 5 Enable value
        /// </summary>
        public static byte FILTER_5_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Gets default Filter 5 Enable value
        /// </summary>
        public static byte FILTER_5_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Gets increment for Filter 5 Enable value
        /// </summary>
        public static byte FILTER_5_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Gets precision of Filter 5 Enable value
        /// </summary>
        /// <remarks>
        /// Precision indicates the number of digits displayed after the decimal point of a fixed-point value.
        /// </remarks>
        public static byte FILTER_5_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Determines if Filter 5 Enable value is read only
        /// </summary>
        public static bool FILTER_5_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gets array size of Filter 5 Enable
        /// </summary>
        /// <remarks>
        /// Array size of zero indicates that the property is not an array.
        /// </remarks>
        public static uint FILTER_5_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns description of Filter 5 Enable
        /// </summary>
        public static string FILTER_5_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }


        /// <summary>
        /// Returns Parameter number of Filter 5 Enable
        /// </summary>
        public static uint FILTER_5_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }


        /// <summary>
        /// Returns the maximum parameter size of Filter 5 Enable
        /// </summary>
        public static uint FILTER_5_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Returns the Property ID of Filter 5 Enable
        /// </summary>
        public static uint FILTER_5_ENABLE_PropertyID
        {
            get
            {
                return 328;
            }
        }

        #endregion

        #region Filter 5 All

        /// <summary>
        /// Filter 5 All
        /// </summary>
        public string FILTER_5_ALL
        {
            get
            {
                return _TIMP013ProcessingFILTER_5.FILTER_5_ALL;
            }
            set
            {
                // Strings are not trimmed or cut. Null or anything over 3 characters is ignored,
                // and the old value stays.
                string filter_5_all = value;

                if (IsValidFILTER_5_ALL(filter_5_all))
                {
                    _TIMP013ProcessingFILTER_5.FILTER_5_ALL = filter_5_all;
                    OnPropertyChanged("FILTER_5_ALL");
                }
            }
        }

        /// <summary>
        /// Gets maximum Filter 5 All value
        /// </summary>
        public static uint FILTER_5_ALL_Max
        {
            get
            {
                // For All, Min and Max are string lengths. 3 matches the
                // FILTER_5_ALL_MaxParameterSize used in the command text.
                return 3;
            }
        }


        /// <summary>
        /// Gets minimum Filter 5 All value
        /// </summary>
        public static uint FILTER_5_ALL_Min
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Gets default Filter 5 All value
        /// </summary>
        public static uint FILTER_5_ALL_Default
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Gets increment for Filter 5 All value
        /// </summary>
        public static uint FILTER_5_ALL_Increment
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Gets precision of Filter 5 All value
        /// </summary>
        /// <remarks>
        /// Precision indicates the number of digits displayed after the decimal point of a fixed-point value.
        /// </remarks>
        public static byte FILTER_5_ALL_Precision
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Determines if Filter 5 All value is read only
        /// </summary>
        public static bool FILTER_5_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gets array size of Filter 5 All
        /// </summary>
        /// <remarks>
        /// Array size of zero indicates that the property is not an array.
        /// </remarks>
        public static uint FILTER_5_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns description of Filter 5 All
        /// </summary>
        public static string FILTER_5_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }


        /// <summary>
        /// Returns Parameter number of Filter 5 All
        /// </summary>
        public static uint FILTER_5_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }


        /// <summary>
        /// Returns the maximum parameter size of Filter 5 All
        /// </summary>
        public static uint FILTER_5_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Returns the Property ID of Filter 5 All
        /// </summary>
        public static uint FILTER_5_ALL_PropertyID
        {
            get
            {
                return 329;
            }
        }

        #endregion

        #region ID

        /// <summary>
        /// ID
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFILTER_5.ID;
            }
            set
            {
                // Values above ID_Max are clamped down to it, so every uint ends up stored.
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
                    _TIMP013ProcessingFILTER_5.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets maximum ID value
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                // The setter clamps larger IDs down to this value.
                return 4294967040;
            }
        }


        /// <summary>
        /// Gets minimum ID value
        /// </summary>
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Gets default ID value
        /// </summary>
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Gets increment for ID value
        /// </summary>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Gets precision of ID value
        /// </summary>
        /// <remarks>
        /// Precision indicates the number of digits displayed after the decimal point of a fixed-point value.
        /// </remarks>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Determines if ID value is read only
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gets array size of ID
        /// </summary>
        /// <remarks>
        /// Array size of zero indicates that the property is not an array.
        /// </remarks>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns description of ID
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// Returns Parameter number of ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID and Label have parameter number 0 and size 0. They never appear in config
                // lines, macro strings or command text.
                return 0;
            }
        }


        /// <summary>
        /// Returns the maximum parameter size of ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the Property ID of ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        #endregion

        #region Label

        /// <summary>
        /// Label
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP013ProcessingFILTER_5.Label;
            }
            set
            {
                // Null or anything over 255 characters is ignored, and the old value stays.
                string label = value;

                if (IsValidLabel(label))
                {
                    _TIMP013ProcessingFILTER_5.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Gets maximum Label value
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                // 255 is the maximum Label length in characters.
                return 255;
            }
        }


        /// <summary>
        /// Gets minimum Label value
        /// </summary>
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Gets default Label value
        /// </summary>
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Gets increment for Label value
        /// </summary>
        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Gets precision of Label value
        /// </summary>
        /// <remarks>
        /// Precision indicates the number of digits displayed after the decimal point of a fixed-point value.
        /// </remarks>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }


        /// <summary>
        /// Determines if Label value is read only
        /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gets array size of Label
        /// </summary>
        /// <remarks>
        /// Array size of zero indicates that the property is not an array.
        /// </remarks>
        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns description of Label
        /// </summary>
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// Returns Parameter number of Label
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns the maximum parameter size of Label
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the Property ID of Label
        /// </summary>
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each value goes through its setter, so every field raises PropertyChanged when a
            // handler is attached. The literals repeat the _Default values for the numeric fields.
            FILTER_5_TYPE = 0;
            FILTER_5_FCY = 1000.000M;
            FILTER_5_GAIN = 0.000M;
            FILTER_5_BW = 0.330M;
            FILTER_5_ENABLE = 0;
            FILTER_5_ALL = string.Empty;
            ID = 0;
            Label = string.Empty;
        }

        /// <summary>
        /// Sets values
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_5 timp013processingfilter_5)
        {
            // Copies through the setters, so each field raises a notification. A null argument
            // throws NullReferenceException.
            FILTER_5_TYPE = timp013processingfilter_5.FILTER_5_TYPE;
            FILTER_5_FCY = timp013processingfilter_5.FILTER_5_FCY;
            FILTER_5_GAIN = timp013processingfilter_5.FILTER_5_GAIN;
            FILTER_5_BW = timp013processingfilter_5.FILTER_5_BW;
            FILTER_5_ENABLE = timp013processingfilter_5.FILTER_5_ENABLE;
            FILTER_5_ALL = timp013processingfilter_5.FILTER_5_ALL;
            ID = timp013processingfilter_5.ID;
            Label = timp013processingfilter_5.Label;
        }

        /// <summary>
        /// Determines whether objects are equal
        /// </summary>
        public override bool Equals(object other)
        {
            bool equals = false;
            // Compares the stored fields directly. Decimal equality ignores scale, so 1000.0
            // equals 1000.000, and strings are compared by ordinal value.
            if ((other is CTIMP013ProcessingFILTER_5) == true
                && _TIMP013ProcessingFILTER_5.FILTER_5_TYPE == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_TYPE
                && _TIMP013ProcessingFILTER_5.FILTER_5_FCY == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_FCY
                && _TIMP013ProcessingFILTER_5.FILTER_5_GAIN == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_GAIN
                && _TIMP013ProcessingFILTER_5.FILTER_5_BW == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_BW
                && _TIMP013ProcessingFILTER_5.FILTER_5_ENABLE == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_ENABLE
                && _TIMP013ProcessingFILTER_5.FILTER_5_ALL == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_ALL
                && _TIMP013ProcessingFILTER_5.ID == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.ID
                && _TIMP013ProcessingFILTER_5.Label == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.Label)
            {
                equals = true;
            }

            return equals;
        }

        /// <summary>
        /// Returns a hash code
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if packet is valid
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidFILTER_5_TYPE(_TIMP013ProcessingFILTER_5.FILTER_5_TYPE)
                || IsValidFILTER_5_FCY(_TIMP013ProcessingFILTER_5.FILTER_5_FCY)
                || IsValidFILTER_5_GAIN(_TIMP013ProcessingFILTER_5.FILTER_5_GAIN)
                || IsValidFILTER_5_BW(_TIMP013ProcessingFILTER_5.FILTER_5_BW)
                || IsValidFILTER_5_ENABLE(_TIMP013ProcessingFILTER_5.FILTER_5_ENABLE)
                || IsValidFILTER_5_ALL(_TIMP013ProcessingFILTER_5.FILTER_5_ALL)
                || IsValidID(_TIMP013ProcessingFILTER_5.ID)
                || IsValidLabel(_TIMP013ProcessingFILTER_5.Label);
        }

        /// <summary>
        /// Gets the payload data for TIMP013ProcessingFILTER_5
        /// </summary>
        /// <param name="payload"></param>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isGetting = true;

            // Payload type 999 is the value SetPayloadData checks before decoding.
            C1Packet.InitPayload(out payload, 999, 2);
            try
            {
                uint byteOffset = 0;

                C1Packet.SPayload FILTER_5_ALL_payload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_5.FILTER_5_ALL, 0);
                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_5.Label, 0);

                // Fixed part of the binary layout is 50 bytes: 1 for Type, a 16-byte slot each for
                // Fcy, Gain and Bw, and 1 for Enable (1 + 16 + 16 + 16 + 1). Type is at byte 0,
                // Fcy at 1, Gain at 17, Bw at 33, Enable at 49, and the All string payload starts
                // at 50. After All come 4 bytes of ID, then the Label payload. SetPayloadData
                // walks the same offsets, so both methods must change together.
                uint payloadLength = 50 + FILTER_5_ALL_payload.Header.PayloadLength + 4 + Label_payload.Header.PayloadLength;

                payload.Payload = new byte[payloadLength]; // Allocate the buffer

                payload.Payload[byteOffset++] = _TIMP013ProcessingFILTER_5.FILTER_5_TYPE;
                // Only the first 4 bytes of each 16-byte slot are written, as a float in host byte
                // order, and the other 12 stay zero from the new array. A float holds about seven
                // significant digits, and 19999.99, the widest value the 0.01 step allows, already
                // uses all seven.
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_5.FILTER_5_FCY).CopyTo(payload.Payload, byteOffset);
                byteOffset += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_5.FILTER_5_GAIN).CopyTo(payload.Payload, byteOffset);
                byteOffset += 16;
                BitConverter.GetBytes((float)_TIMP013ProcessingFILTER_5.FILTER_5_BW).CopyTo(payload.Payload, byteOffset);
                byteOffset += 16;
                payload.Payload[byteOffset++] = _TIMP013ProcessingFILTER_5.FILTER_5_ENABLE;
                C1Packet.PayloadToByteArray(FILTER_5_ALL_payload).CopyTo(payload.Payload, byteOffset);
                byteOffset += FILTER_5_ALL_payload.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP013ProcessingFILTER_5.ID).CopyTo(payload.Payload, byteOffset);
                byteOffset += 4;
                C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, byteOffset);
                byteOffset += Label_payload.Header.PayloadLength;

                // The header length is recalculated after all bytes are written, so this call must
                // stay last.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false. The payload may already be allocated and partly
                // filled at this point.
                isGetting = false;
            }

            return isGetting;
        }

        /// <summary>
        /// Sets the payload data for TIMP013ProcessingFILTER_5
        /// </summary>
        /// <param name="payload"></param>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isSetting = true;

            // 999 is the payload type GetPayloadData stamps through InitPayload. Any other type
            // returns false without touching any field.
            if (payload.Header.PayloadType == 999)
            {
                try
                {
                    // Only switches notifications off. Every setter below checks _SendNotification
                    // through OnPropertyChanged.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint byteOffset = 0;

                    FILTER_5_TYPE = payload.Payload[byteOffset++];
                    // Decoded values go through the property setters, so out-of-range numbers are
                    // clamped and off-step numbers are dropped, keeping the old value. A NaN or
                    // infinite float makes the decimal cast throw OverflowException. The catch
                    // then returns false, and fields read before that point keep their new values.
                    FILTER_5_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
                    byteOffset += 16;
                    FILTER_5_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
                    byteOffset += 16;
                    FILTER_5_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
                    byteOffset += 16;
                    FILTER_5_ENABLE = payload.Payload[byteOffset++];

                    // ByteArrayToPayload advances byteOffset past the embedded string payload,
                    // which is why no explicit advance follows.
                    C1Packet.SPayload FILTER_5_ALL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteOffset);

                    // The setter ignores a decoded string longer than 3 characters, so
                    // FILTER_5_ALL then keeps its previous value without any error.
                    FILTER_5_ALL = Encoding.UTF8.GetString(FILTER_5_ALL_payload.Payload);

                    if (isCopy == false)
                    {
                        // With isCopy set, this object keeps its own ID. The offset still advances
                        // by 4 below, so the Label payload stays aligned.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)byteOffset);
                    }
                    byteOffset += 4;
                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteOffset);

                    Label = Encoding.UTF8.GetString(Label_payload.Payload);
                    // Notifications are switched back on, then one notification named after the
                    // whole block replaces the per-field ones that were suppressed. When
                    // sendNotifications is true, each field raises its own notification instead,
                    // and this aggregate one is not sent.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013ProcessingFILTER_5");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    isSetting = false;
                }
            }
            else
            {
                isSetting = false;
            }

            return isSetting;
        }

        /// <summary>
        /// Gets the IXDEZO configuration string
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix has the form "8,ID,", for example "8,3," for ID 3.
            string configBeginning = string.Format("{0},{1},", 8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the IXDEZO configuration string
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub-block 8, the parameter number and the value, for
            // example "8,3,8,2,1000.000" followed by CRLF for Fcy 1000.000 on ID 3. Decimals keep
            // their stored scale when formatted. Formatting uses the invariant culture, whose
            // decimal separator is always a point. All, ID and Label are not written. Lines
            // are appended, and a null configString acts as empty.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_TYPE_ParameterNumber, FILTER_5_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_FCY_ParameterNumber, FILTER_5_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_GAIN_ParameterNumber, FILTER_5_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_BW_ParameterNumber, FILTER_5_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_ENABLE_ParameterNumber, FILTER_5_ENABLE);
        }

        /// <summary>
        /// Gets the IXDEZO group configuration string
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string methods, this one overwrites configString rather than
            // appending.
            configString = string.Format("{0},{1}", 8, ID);
        }

        /// <summary>
        /// Gets the IXDEZO macrostring
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 8 is handled. The case numbers match the _ParameterNumber values.
            if (subBlockNumber == 8)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_5_TYPE);
                            break;
                        }
                    case 2:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_FCY);
                            break;
                        }
                    case 3:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_GAIN);
                            break;
                        }
                    case 4:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_BW);
                            break;
                        }
                    case 5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_5_ENABLE);
                            break;
                        }
                    case 6:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FILTER_5_ALL);
                            break;
                        }
                    // Unknown parameter numbers, and ID or Label with parameter number 0, leave
                    // macrostring unchanged.
                    default:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Gets the IXDEZO payloadLength
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is not part of the command text and is not
            // counted.
            uint length = (FILTER_5_TYPE_MaxParameterSize 
                + FILTER_5_FCY_MaxParameterSize 
                + FILTER_5_GAIN_MaxParameterSize 
                + FILTER_5_BW_MaxParameterSize 
                + FILTER_5_ENABLE_MaxParameterSize 
                + FILTER_5_ALL_MaxParameterSize 
                + ID_MaxParameterSize);

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the IXDEZO command payload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Field sizes come from the _MaxParameterSize values, in the same order
            // SetEPACommandPayload reads them back. The last argument is the length of the
            // value's text, for example 2 for a Type of 11.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_5_TYPE, FILTER_5_TYPE_MaxParameterSize, FILTER_5_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_5_FCY, FILTER_5_FCY_MaxParameterSize, FILTER_5_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_5_GAIN, FILTER_5_GAIN_MaxParameterSize, FILTER_5_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_5_BW, FILTER_5_BW_MaxParameterSize, FILTER_5_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_5_ENABLE, FILTER_5_ENABLE_MaxParameterSize, FILTER_5_ENABLE.ToString().Length);
            // All is padded with NUL characters to 3. The reading side expects 3 characters at this
            // position.
            payload += FILTER_5_ALL.PadRight((int)FILTER_5_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Sets the IXDEZO command payload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadPosition = 0;

            // Convert.ToByte rounds the decimal to the nearest integer and throws
            // OverflowException outside 0 to 255, before the setter's clamping can apply. Nothing
            // here catches exceptions, so fields set earlier keep their new values.
            FILTER_5_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_5_TYPE_MaxParameterSize));
            FILTER_5_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_5_FCY_MaxParameterSize);
            FILTER_5_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_5_GAIN_MaxParameterSize);
            FILTER_5_BW = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_5_BW_MaxParameterSize);
            FILTER_5_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_5_ENABLE_MaxParameterSize));
            // Exactly 3 characters are read for All, and Substring throws if fewer remain after
            // the numeric fields. NUL padding is removed before the length check in the setter.
            FILTER_5_ALL = payload.Substring(payloadPosition, (int)FILTER_5_ALL_MaxParameterSize).Trim('\0');
            payloadPosition += (int)FILTER_5_ALL_MaxParameterSize;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Determines if Filter 5 Type is valid
        /// </summary>
        protected bool IsValidFILTER_5_TYPE(byte filter_5_type)
        {
            bool isValid = true;

            // With an increment of 1, the modulo test can never fail, so after clamping in the
            // setter every byte is accepted.
            if ((filter_5_type < FILTER_5_TYPE_Min) || (filter_5_type > FILTER_5_TYPE_Max))
            {
                isValid = false;
            }
            else if (((filter_5_type % FILTER_5_TYPE_Increment) != 0) && (filter_5_type != FILTER_5_TYPE_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Determines if Filter 5 Fcy is valid
        /// </summary>
        protected bool IsValidFILTER_5_FCY(decimal filter_5_fcy)
        {
            bool isValid = true;

            // Values are scaled by 1000 so the step test can use integer modulo, for example
            // 1000.01 becomes 1000010 and the 0.01 step becomes 10. 1000.005 gives 1000005 % 10 =
            // 5, so it is rejected, and the setter then leaves the old value in place with no
            // notification. Convert.ToInt64 rounds to the nearest integer, so digits beyond the
            // third decimal are rounded for the test only. The value itself is stored unrounded.
            // The maximum passes even if it were off the step.
            if ((Convert.ToInt64(filter_5_fcy * 1000) < Convert.ToInt64(FILTER_5_FCY_Min * 1000)) || (Convert.ToInt64(filter_5_fcy * 1000) > Convert.ToInt64(FILTER_5_FCY_Max * 1000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(filter_5_fcy * 1000) % Convert.ToInt64(FILTER_5_FCY_Increment * 1000)) != 0) && (filter_5_fcy != FILTER_5_FCY_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Determines if Filter 5 Gain is valid
        /// </summary>
        protected bool IsValidFILTER_5_GAIN(decimal filter_5_gain)
        {
            bool isValid = true;

            // Gain can be negative. C# modulo keeps the sign of the dividend, so -15.005 gives
            // -15005 % 10 = -5, which is not zero, and the value is rejected like a positive
            // off-step value.
            if ((Convert.ToInt64(filter_5_gain * 1000) < Convert.ToInt64(FILTER_5_GAIN_Min * 1000)) || (Convert.ToInt64(filter_5_gain * 1000) > Convert.ToInt64(FILTER_5_GAIN_Max * 1000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(filter_5_gain * 1000) % Convert.ToInt64(FILTER_5_GAIN_Increment * 1000)) != 0) && (filter_5_gain != FILTER_5_GAIN_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Determines if Filter 5 Bw is valid
        /// </summary>
        protected bool IsValidFILTER_5_BW(decimal filter_5_bw)
        {
            bool isValid = true;

            // The 0.001 step scales to 1, so after rounding the modulo test always passes. Bw is
            // only checked against its range, and a value such as 0.3305 is stored as given.
            if ((Convert.ToInt64(filter_5_bw * 1000) < Convert.ToInt64(FILTER_5_BW_Min * 1000)) || (Convert.ToInt64(filter_5_bw * 1000) > Convert.ToInt64(FILTER_5_BW_Max * 1000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(filter_5_bw * 1000) % Convert.ToInt64(FILTER_5_BW_Increment * 1000)) != 0) && (filter_5_bw != FILTER_5_BW_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Determines if Filter 5 Enable is valid
        /// </summary>
        protected bool IsValidFILTER_5_ENABLE(byte filter_5_enable)
        {
            bool isValid = true;

            // Same as Type: the increment of 1 makes the step test always pass, so only the 0 to 2
            // range matters.
            if ((filter_5_enable < FILTER_5_ENABLE_Min) || (filter_5_enable > FILTER_5_ENABLE_Max))
            {
                isValid = false;
            }
            else if (((filter_5_enable % FILTER_5_ENABLE_Increment) != 0) && (filter_5_enable != FILTER_5_ENABLE_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Determines if Filter 5 All is valid
        /// </summary>
        protected bool IsValidFILTER_5_ALL(string filter_5_all)
        {
            bool isValid = true;

            // For strings, Min and Max are length limits, 0 to 3 characters, and null is rejected.
            // The Length < 0 branch can never be true.
            if ((filter_5_all == null) || (filter_5_all.Length < FILTER_5_ALL_Min) || (filter_5_all.Length > FILTER_5_ALL_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Determines if ID is valid
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // The increment of 1 makes the step test always pass, so only the range matters.
            if ((id < ID_Min) || (id > ID_Max))
            {
                isValid = false;
            }
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Determines if Label is valid
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Label is limited to 255 characters, and null is rejected.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

        #region Property Change Notification

        /// <summary>
        /// Property changed event handler
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method is called by the Set accessor of each property.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Notifications are skipped both when no handler is attached and while SetPayloadData
            // has suppressed them.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Structures

        /// <summary>
        /// These layout attributes do not shape the binary packet, which GetPayloadData writes
        /// field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFILTER_5
        {
            public byte FILTER_5_TYPE;
            public decimal FILTER_5_FCY;
            public decimal FILTER_5_GAIN;
            public decimal FILTER_5_BW;
            public byte FILTER_5_ENABLE;
            public string FILTER_5_ALL;
            public uint ID;
            public string Label;
        }

        #endregion
    }
}
