using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// This class defines the functions and properties used to
    /// configure, monitor and control the settings for
    /// TIMP018BeamformingMicFILTER_3.
    /// </summary>
    public class CTIMP018BeamformingMicFILTER_3 : INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// This is the default constructor for this class.
        /// </summary>
        public CTIMP018BeamformingMicFILTER_3()
        {
            // Set the default values.
            _TIMP018BeamformingMicFILTER_3.FILTER_3_ALL = string.Empty;
            // These lines write the backing fields directly, skipping validation and notification,
            // so both strings are non-null from the start instead of the struct's default null.
            _TIMP018BeamformingMicFILTER_3.Label = string.Empty;

            // SetDefaultValues is virtual, so an override runs here, before the body of any
            // derived constructor.
            SetDefaultValues();
        }

        /// <summary>
        /// This is a copy constructor for this class.
        /// </summary>
        /// <param name="timp018beamformingmicfilter_3">This is the
        /// CTIMP018BeamformingMicFILTER_3 object to copy.</param>
        public CTIMP018BeamformingMicFILTER_3(CTIMP018BeamformingMicFILTER_3 timp018beamformingmicfilter_3)
            : this()
        {
            // this() has already applied the defaults. The copy then goes through the setters, so
            // every value is clamped and validated again. The ID is copied as well. A null
            // argument throws NullReferenceException.
            SetValues(timp018beamformingmicfilter_3);
        }

        /// <summary>
        /// This is the deconstructor for this class.
        /// </summary>
        ~CTIMP018BeamformingMicFILTER_3()
        {
        }
        #endregion

        #region Structures, Enumerations and Variables

        #region structure data

        /// <summary>
        /// This is the main structure used to hold all of the values
        /// for TIMP018BeamformingMicFILTER_3.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018BeamformingMicFILTER_3
        {
            /// <summary>
            /// Stores the value for the FILTER_3_TYPE variable.
            /// </summary>
            public byte FILTER_3_TYPE;

            /// <summary>
            /// Stores the value for the TIMP018BeamformingMicFILTER_3_FILTER_3_FCY variable.
            /// </summary>
            public decimal TIMP018BeamformingMicFILTER_3_FILTER_3_FCY;

            /// <summary>
            /// Stores the value for the TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN variable.
            /// </summary>
            public decimal TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN;

            /// <summary>
            /// Stores the value for the FILTER_3_BW variable.
            /// </summary>
            public decimal FILTER_3_BW;

            /// <summary>
            /// Stores the value for the FILTER_3_ENABLE variable.
            /// </summary>
            public byte FILTER_3_ENABLE;

            /// <summary>
            /// Stores the value for the FILTER_3_ALL variable.
            /// </summary>
            public string FILTER_3_ALL;

            /// <summary>
            /// Stores the value for the ID variable.
            /// </summary>
            public uint ID;

            /// <summary>
            /// Stores the value for the Label variable.
            /// </summary>
            public string Label;

        } // STIMP018BeamformingMicFILTER_3

        #endregion

        /// <summary>
        /// Stores the values for this class.
        /// </summary>
        private STIMP018BeamformingMicFILTER_3 _TIMP018BeamformingMicFILTER_3;

        /// <summary>
        /// Stores whether or not to send property changed notifications.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Properties

        #region FILTER_3_TYPE

        /// <summary>
        /// Gets and sets the value for FILTER_3_TYPE.
        ///
        /// Value X.
        ///
        /// SubBlock = 12
        /// ParameterNumber = 1
        /// EPAMaxParameterSize = 3
        /// ArrayCount = 0
        /// </summary>
        public byte FILTER_3_TYPE
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE;
            }

            set
            {
                byte value2 = value;

                // TYPE is clamped into 0–11, so 200 is stored as 11 rather than refused.
                if (value2 > FILTER_3_TYPE_Max)
                    value2 = FILTER_3_TYPE_Max;

                if (value2 < FILTER_3_TYPE_Min)
                    value2 = FILTER_3_TYPE_Min;

                // A value that passes is stored and announced even when it equals the current one.
                if (IsValidFILTER_3_TYPE(value2) == true)
                {
                    // Update the value.
                    _TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE = value2;

                    // Notify the system that the value has changed.
                    OnPropertyChanged("FILTER_3_TYPE");

                } // if

            } // set

        } // FILTER_3_TYPE

        /// <summary>
        /// Gets the maximum value for FILTER_3_TYPE.
        /// </summary>
        public static byte FILTER_3_TYPE_Max
        {
            get { return 11; }
        }

        /// <summary>
        /// Gets the minimum value for FILTER_3_TYPE.
        /// </summary>
        public static byte FILTER_3_TYPE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for FILTER_3_TYPE.
        /// </summary>
        public static byte FILTER_3_TYPE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the recommended increment value for FILTER_3_TYPE.
        /// </summary>
        public static byte FILTER_3_TYPE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the recommended precision value for FILTER_3_TYPE.
        /// </summary>
        public static byte FILTER_3_TYPE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether or not this property is read only.
        /// </summary>
        public static bool FILTER_3_TYPE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether or not this property is an array.
        /// If the count is greater than 0, then it is an array. If it
        /// is 0, then it is not an array.
        /// </summary>
        public static uint FILTER_3_TYPE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description of this EPA property.
        /// </summary>
        public static string FILTER_3_TYPE_Description
        {
            get { return "TYPE"; }
        }

        /// <summary>
        /// Gets the SubBlock Parameter Number for FILTER_3_TYPE.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for FILTER_3_TYPE.
        /// </summary>
        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            // This is the field width used for TYPE in the command payload, and it is one of the
            // terms summed in GetEPAPayloadLength.
            get { return 3; }
        }


        /// <summary>
        /// Gets the SubBlock Property ID for FILTER_3_TYPE.
        /// </summary>
        public static uint FILTER_3_TYPE_PropertyID
        {
            get { return 41; }
        }

        #endregion

        #region TIMP018BeamformingMicFILTER_3_FILTER_3_FCY

        /// <summary>
        /// Gets and sets the value for TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.
        ///
        /// Value X.
        ///
        /// SubBlock = 12
        /// ParameterNumber = 2
        /// EPAMaxParameterSize = 10
        /// ArrayCount = 0
        /// </summary>
        public decimal TIMP018BeamformingMicFILTER_3_FILTER_3_FCY
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY;
            }

            set
            {
                decimal value2 = value;

                // Out-of-range values are clamped rather than refused. For example, 25000 becomes
                // 20000.000 and 5 becomes 20.000.
                if (value2 > TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Max)
                    value2 = TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Max;

                if (value2 < TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Min)
                    value2 = TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Min;

                // After clamping, only the increment test can fail: the value times 1000 must be a
                // multiple of 10, which is 0.010 × 1000. 1000.01 gives 1000010 and is stored.
                // 1000.005 gives 1000005, leaves a remainder of 5, and the assignment is dropped
                // silently with no notification.
                if (IsValidTIMP018BeamformingMicFILTER_3_FILTER_3_FCY(value2) == true)
                {
                    // Update the value.
                    _TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY = value2;

                    // Notify the system that the value has changed.
                    OnPropertyChanged("TIMP018BeamformingMicFILTER_3_FILTER_3_FCY");

                } // if

            } // set

        } // TIMP018BeamformingMicFILTER_3_FILTER_3_FCY

        /// <summary>
        /// Gets the maximum value for TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static decimal TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Max
        {
            get { return 20000.000m; }
        }

        /// <summary>
        /// Gets the minimum value for TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static decimal TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Min
        {
            get { return 20.000m; }
        }

        /// <summary>
        /// Gets the default value for TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static decimal TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Default
        {
            get { return 1000.000m; }
        }

        /// <summary>
        /// Gets the recommended increment value for TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static decimal TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Increment
        {
            // The validators scale by 1000, so an increment must be a whole number of thousandths.
            // 0.010 scales to 10.
            get { return 0.010m; }
        }

        /// <summary>
        /// Gets the recommended precision value for TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static byte TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether or not this property is read only.
        /// </summary>
        public static bool TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether or not this property is an array.
        /// If the count is greater than 0, then it is an array. If it
        /// is 0, then it is not an array.
        /// </summary>
        public static uint TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description of this EPA property.
        /// </summary>
        public static string TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Description
        {
            get { return "FCY"; }
        }

        /// <summary>
        /// Gets the SubBlock Parameter Number for TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static uint TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static uint TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get { return 10; }
        }


        /// <summary>
        /// Gets the SubBlock Property ID for TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static uint TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_PropertyID
        {
            get { return 705; }
        }

        #endregion

        #region TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN

        /// <summary>
        /// Gets and sets the value for TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.
        ///
        /// Value X.
        ///
        /// SubBlock = 12
        /// ParameterNumber = 3
        /// EPAMaxParameterSize = 7
        /// ArrayCount = 0
        /// </summary>
        public decimal TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN;
            }

            set
            {
                decimal value2 = value;

                // Gain is clamped to ±15, so 20 is stored as 15.000.
                if (value2 > TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Max)
                    value2 = TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Max;

                if (value2 < TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Min)
                    value2 = TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Min;

                // Gain must sit on the 0.01 grid after clamping, or the old value stays.
                if (IsValidTIMP018BeamformingMicFILTER_3_FILTER_3_GAIN(value2) == true)
                {
                    // Update the value.
                    _TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN = value2;

                    // Notify the system that the value has changed.
                    OnPropertyChanged("TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN");

                } // if

            } // set

        } // TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN

        /// <summary>
        /// Gets the maximum value for TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static decimal TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Max
        {
            get { return 15.000m; }
        }

        /// <summary>
        /// Gets the minimum value for TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static decimal TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Min
        {
            get { return -15.000m; }
        }

        /// <summary>
        /// Gets the default value for TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static decimal TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Default
        {
            get { return 0.000m; }
        }

        /// <summary>
        /// Gets the recommended increment value for TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static decimal TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Increment
        {
            get { return 0.010m; }
        }

        /// <summary>
        /// Gets the recommended precision value for TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static byte TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether or not this property is read only.
        /// </summary>
        public static bool TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether or not this property is an array.
        /// If the count is greater than 0, then it is an array. If it
        /// is 0, then it is not an array.
        /// </summary>
        public static uint TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description of this EPA property.
        /// </summary>
        public static string TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Description
        {
            get { return "GAIN"; }
        }

        /// <summary>
        /// Gets the SubBlock Parameter Number for TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static uint TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static uint TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get { return 7; }
        }


        /// <summary>
        /// Gets the SubBlock Property ID for TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static uint TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get { return 706; }
        }

        #endregion

        #region FILTER_3_BW

        /// <summary>
        /// Gets and sets the value for FILTER_3_BW.
        ///
        /// Value X.
        ///
        /// SubBlock = 12
        /// ParameterNumber = 4
        /// EPAMaxParameterSize = 7
        /// ArrayCount = 0
        /// </summary>
        public decimal FILTER_3_BW
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_3.FILTER_3_BW;
            }

            set
            {
                decimal value2 = value;

                // BW is clamped to 0.050–5.000, so 0 is stored as 0.050.
                if (value2 > FILTER_3_BW_Max)
                    value2 = FILTER_3_BW_Max;

                if (value2 < FILTER_3_BW_Min)
                    value2 = FILTER_3_BW_Min;

                if (IsValidFILTER_3_BW(value2) == true)
                {
                    // Update the value.
                    _TIMP018BeamformingMicFILTER_3.FILTER_3_BW = value2;

                    // Notify the system that the value has changed.
                    OnPropertyChanged("FILTER_3_BW");

                } // if

            } // set

        } // FILTER_3_BW

        /// <summary>
        /// Gets the maximum value for FILTER_3_BW.
        /// </summary>
        public static decimal FILTER_3_BW_Max
        {
            get { return 5.000m; }
        }

        /// <summary>
        /// Gets the minimum value for FILTER_3_BW.
        /// </summary>
        public static decimal FILTER_3_BW_Min
        {
            get { return 0.050m; }
        }

        /// <summary>
        /// Gets the default value for FILTER_3_BW.
        /// </summary>
        public static decimal FILTER_3_BW_Default
        {
            get { return 0.330m; }
        }

        /// <summary>
        /// Gets the recommended increment value for FILTER_3_BW.
        /// </summary>
        public static decimal FILTER_3_BW_Increment
        {
            get { return 0.001m; }
        }

        /// <summary>
        /// Gets the recommended precision value for FILTER_3_BW.
        /// </summary>
        public static byte FILTER_3_BW_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets whether or not this property is read only.
        /// </summary>
        public static bool FILTER_3_BW_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether or not this property is an array.
        /// If the count is greater than 0, then it is an array. If it
        /// is 0, then it is not an array.
        /// </summary>
        public static uint FILTER_3_BW_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description of this EPA property.
        /// </summary>
        public static string FILTER_3_BW_Description
        {
            get { return "BW"; }
        }

        /// <summary>
        /// Gets the SubBlock Parameter Number for FILTER_3_BW.
        /// </summary>
        public static uint FILTER_3_BW_ParameterNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for FILTER_3_BW.
        /// </summary>
        public static uint FILTER_3_BW_MaxParameterSize
        {
            get { return 7; }
        }


        /// <summary>
        /// Gets the SubBlock Property ID for FILTER_3_BW.
        /// </summary>
        public static uint FILTER_3_BW_PropertyID
        {
            get { return 44; }
        }

        #endregion

        #region FILTER_3_ENABLE

        /// <summary>
        /// Gets and sets the value for FILTER_3_ENABLE.
        ///
        /// Value X.
        ///
        /// SubBlock = 12
        /// ParameterNumber = 5
        /// EPAMaxParameterSize = 6
        /// ArrayCount = 0
        /// </summary>
        public byte FILTER_3_ENABLE
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE;
            }

            set
            {
                byte value2 = value;

                // ENABLE is clamped into 0–2, so 5 is stored as 2.
                if (value2 > FILTER_3_ENABLE_Max)
                    value2 = FILTER_3_ENABLE_Max;

                if (value2 < FILTER_3_ENABLE_Min)
                    value2 = FILTER_3_ENABLE_Min;

                if (IsValidFILTER_3_ENABLE(value2) == true)
                {
                    // Update the value.
                    _TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE = value2;

                    // Notify the system that the value has changed.
                    OnPropertyChanged("FILTER_3_ENABLE");

                } // if

            } // set

        } // FILTER_3_ENABLE

        /// <summary>
        /// Gets the maximum value for FILTER_3_ENABLE.
        /// </summary>
        public static byte FILTER_3_ENABLE_Max
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets the minimum value for FILTER_3_ENABLE.
        /// </summary>
        public static byte FILTER_3_ENABLE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for FILTER_3_ENABLE.
        /// </summary>
        public static byte FILTER_3_ENABLE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the recommended increment value for FILTER_3_ENABLE.
        /// </summary>
        public static byte FILTER_3_ENABLE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the recommended precision value for FILTER_3_ENABLE.
        /// </summary>
        public static byte FILTER_3_ENABLE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether or not this property is read only.
        /// </summary>
        public static bool FILTER_3_ENABLE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether or not this property is an array.
        /// If the count is greater than 0, then it is an array. If it
        /// is 0, then it is not an array.
        /// </summary>
        public static uint FILTER_3_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description of this EPA property.
        /// </summary>
        public static string FILTER_3_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        /// <summary>
        /// Gets the SubBlock Parameter Number for FILTER_3_ENABLE.
        /// </summary>
        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for FILTER_3_ENABLE.
        /// </summary>
        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }


        /// <summary>
        /// Gets the SubBlock Property ID for FILTER_3_ENABLE.
        /// </summary>
        public static uint FILTER_3_ENABLE_PropertyID
        {
            get { return 45; }
        }

        #endregion

        #region FILTER_3_ALL

        /// <summary>
        /// Gets and sets the value for FILTER_3_ALL.
        ///
        /// SubBlock = 12
        /// ParameterNumber = 6
        /// EPAMaxParameterSize = 3
        /// ArrayCount = 0
        /// </summary>
        public string FILTER_3_ALL
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_3.FILTER_3_ALL;
            }

            set
            {
                string value2 = value;


                // Strings are not clamped. A null or over-long value is ignored rather than
                // truncated.
                if (IsValidFILTER_3_ALL(value2) == true)
                {
                    // Update the value.
                    _TIMP018BeamformingMicFILTER_3.FILTER_3_ALL = value2;

                    // Notify the system that the value has changed.
                    OnPropertyChanged("FILTER_3_ALL");

                } // if

            } // set

        } // FILTER_3_ALL

        /// <summary>
        /// Gets the maximum value for FILTER_3_ALL.
        /// </summary>
        public static uint FILTER_3_ALL_Max
        {
            // For this string property, Min and Max are the length limits the validator applies,
            // not numeric values.
            get { return 3; }
        }

        /// <summary>
        /// Gets the minimum value for FILTER_3_ALL.
        /// </summary>
        public static uint FILTER_3_ALL_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for FILTER_3_ALL.
        /// </summary>
        public static uint FILTER_3_ALL_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the recommended increment value for FILTER_3_ALL.
        /// </summary>
        public static uint FILTER_3_ALL_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the recommended precision value for FILTER_3_ALL.
        /// </summary>
        public static byte FILTER_3_ALL_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether or not this property is read only.
        /// </summary>
        public static bool FILTER_3_ALL_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether or not this property is an array.
        /// If the count is greater than 0, then it is an array. If it
        /// is 0, then it is not an array.
        /// </summary>
        public static uint FILTER_3_ALL_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description of this EPA property.
        /// </summary>
        public static string FILTER_3_ALL_Description
        {
            get { return "ALL"; }
        }

        /// <summary>
        /// Gets the SubBlock Parameter Number for FILTER_3_ALL.
        /// </summary>
        public static uint FILTER_3_ALL_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for FILTER_3_ALL.
        /// </summary>
        public static uint FILTER_3_ALL_MaxParameterSize
        {
            get { return 3; }
        }


        /// <summary>
        /// Gets the SubBlock Property ID for FILTER_3_ALL.
        /// </summary>
        public static uint FILTER_3_ALL_PropertyID
        {
            get { return 46; }
        }

        #endregion

        #region ID

        /// <summary>
        /// Gets and sets the value for ID.
        ///
        /// System assigned object ID.  Not to be modified externally.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_3.ID;
            }

            set
            {
                uint value2 = value;

                // Anything above ID_Max, such as uint.MaxValue, is clamped down to 4294967040.
                if (value2 > ID_Max)
                    value2 = ID_Max;

                if (value2 < ID_Min)
                    value2 = ID_Min;

                if (IsValidID(value2) == true)
                {
                    // Update the value.
                    _TIMP018BeamformingMicFILTER_3.ID = value2;

                    // Notify the system that the value has changed.
                    OnPropertyChanged("ID");

                } // if

            } // set

        } // ID

        /// <summary>
        /// Gets the maximum value for ID.
        /// </summary>
        public static uint ID_Max
        {
            // This is uint.MaxValue minus 255. The setter clamps larger values to it.
            get { return 4294967040; }
        }

        /// <summary>
        /// Gets the minimum value for ID.
        /// </summary>
        public static uint ID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for ID.
        /// </summary>
        public static uint ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the recommended increment value for ID.
        /// </summary>
        public static uint ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the recommended precision value for ID.
        /// </summary>
        public static byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether or not this property is read only.
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether or not this property is an array.
        /// If the count is greater than 0, then it is an array. If it
        /// is 0, then it is not an array.
        /// </summary>
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description of this EPA property.
        /// </summary>
        public static string ID_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets the SubBlock Parameter Number for ID.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for ID.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }


        /// <summary>
        /// Gets the SubBlock Property ID for ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        #endregion

        #region Label

        /// <summary>
        /// Gets and sets the value for Label.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP018BeamformingMicFILTER_3.Label;
            }

            set
            {
                string value2 = value;


                // A label longer than 255 characters is ignored and the previous one stays.
                if (IsValidLabel(value2) == true)
                {
                    // Update the value.
                    _TIMP018BeamformingMicFILTER_3.Label = value2;

                    // Notify the system that the value has changed.
                    OnPropertyChanged("Label");

                } // if

            } // set

        } // Label

        /// <summary>
        /// Gets the maximum value for Label.
        /// </summary>
        public static uint Label_Max
        {
            // The validator uses this as the maximum label length in characters.
            get { return 255; }
        }

        /// <summary>
        /// Gets the minimum value for Label.
        /// </summary>
        public static uint Label_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the default value for Label.
        /// </summary>
        public static uint Label_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the recommended increment value for Label.
        /// </summary>
        public static uint Label_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the recommended precision value for Label.
        /// </summary>
        public static byte Label_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets whether or not this property is read only.
        /// </summary>
        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether or not this property is an array.
        /// If the count is greater than 0, then it is an array. If it
        /// is 0, then it is not an array.
        /// </summary>
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description of this EPA property.
        /// </summary>
        public static string Label_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets the SubBlock Parameter Number for Label.
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for Label.
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }


        /// <summary>
        /// Gets the SubBlock Property ID for Label.
        /// </summary>
        public static uint Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Sets the default values for this structure.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Reset all the variables to the default values.
            FILTER_3_TYPE = FILTER_3_TYPE_Default;
            // The defaults 1000.000, 0.000 and 0.330 all lie on their increment grids, so the
            // setters accept them.
            TIMP018BeamformingMicFILTER_3_FILTER_3_FCY = TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Default;
            TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN = TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Default;
            FILTER_3_BW = FILTER_3_BW_Default;
            FILTER_3_ENABLE = FILTER_3_ENABLE_Default;
            // FILTER_3_ALL is reset to an empty string, not to FILTER_3_ALL_Default, which is the
            // number 1.
            FILTER_3_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Set the values in this structure from another
        /// CTIMP018BeamformingMicFILTER_3.
        /// </summary>
        /// <param name="timp018beamformingmicfilter_3">The
        /// CTIMP018BeamformingMicFILTER_3 object to copy.</param>
        public void SetValues(CTIMP018BeamformingMicFILTER_3 timp018beamformingmicfilter_3)
        {
            // Update the values.
            FILTER_3_TYPE = timp018beamformingmicfilter_3.FILTER_3_TYPE;
            // Each value passes through its setter, so listeners get one notification per accepted
            // property. The source's values are also checked again against this class's limits.
            TIMP018BeamformingMicFILTER_3_FILTER_3_FCY = timp018beamformingmicfilter_3.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY;
            TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN = timp018beamformingmicfilter_3.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN;
            FILTER_3_BW = timp018beamformingmicfilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp018beamformingmicfilter_3.FILTER_3_ENABLE;
            // A null FILTER_3_ALL or Label on the source is refused by the setter, and this object
            // keeps its own value.
            FILTER_3_ALL = timp018beamformingmicfilter_3.FILTER_3_ALL;
            ID = timp018beamformingmicfilter_3.ID;
            Label = timp018beamformingmicfilter_3.Label;
        }

        /// <summary>
        /// Overrides the .NET Equals object.
        /// </summary>
        /// <param name="other">This is the structure to compare to.</param>
        /// <returns>Returns true if the structures are the same, false otherwise.</returns>
        public override bool Equals(Object other)
        {
            bool isItEqual = false;

            // This compares backing fields by value, and string == compares contents. ID and Label
            // are included. null or any other type gives false.
            isItEqual =
                (other is CTIMP018BeamformingMicFILTER_3) &&
                (_TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE == ((CTIMP018BeamformingMicFILTER_3)other)._TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE) &&
                (_TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY == ((CTIMP018BeamformingMicFILTER_3)other)._TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY) &&
                (_TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN == ((CTIMP018BeamformingMicFILTER_3)other)._TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN) &&
                (_TIMP018BeamformingMicFILTER_3.FILTER_3_BW == ((CTIMP018BeamformingMicFILTER_3)other)._TIMP018BeamformingMicFILTER_3.FILTER_3_BW) &&
                (_TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE == ((CTIMP018BeamformingMicFILTER_3)other)._TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE) &&
                (_TIMP018BeamformingMicFILTER_3.FILTER_3_ALL == ((CTIMP018BeamformingMicFILTER_3)other)._TIMP018BeamformingMicFILTER_3.FILTER_3_ALL) &&
                (_TIMP018BeamformingMicFILTER_3.ID == ((CTIMP018BeamformingMicFILTER_3)other)._TIMP018BeamformingMicFILTER_3.ID) &&
                (_TIMP018BeamformingMicFILTER_3.Label == ((CTIMP018BeamformingMicFILTER_3)other)._TIMP018BeamformingMicFILTER_3.Label);

            return isItEqual;
        }

        /// <summary>
        /// Overrides the .NET GetHashCode method.
        /// </summary>
        /// <returns>Returns the hashcode of this class.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Gets whether or not this structure is valid.
        /// </summary>
        /// <returns>Returns true if this structure is valid, false otherwise.</returns>
        public virtual bool IsValid()
        {
            return  
                // Check the range and increments.
                (
                    IsValidFILTER_3_TYPE(_TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE) ||
                    IsValidTIMP018BeamformingMicFILTER_3_FILTER_3_FCY(_TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY) ||
                    IsValidTIMP018BeamformingMicFILTER_3_FILTER_3_GAIN(_TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN) ||
                    IsValidFILTER_3_BW(_TIMP018BeamformingMicFILTER_3.FILTER_3_BW) ||
                    IsValidFILTER_3_ENABLE(_TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE) ||
                    IsValidFILTER_3_ALL(_TIMP018BeamformingMicFILTER_3.FILTER_3_ALL) ||
                    IsValidID(_TIMP018BeamformingMicFILTER_3.ID) ||
                    IsValidLabel(_TIMP018BeamformingMicFILTER_3.Label)
                );
        }

        /// <summary>
        /// Gets the payload for use in EPA Packet Commands.
        /// </summary>
        /// <param name="payload">This is the payload to fill.</param>
        /// <returns>Returns true if the payload was filled properly, false otherwise.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            uint index = 0;

            // The payload type set here is the one SetPayloadData checks before it parses
            // anything.
            C1Packet.InitPayload(out payload, 1399, 2);

            try
            {
                // Strings travel as nested payloads with their own header. Their PayloadLength
                // sizes the buffer and also sets how far the index steps past them.
                C1Packet.SPayload localFILTER_3_ALLPayload = C1Packet.CreateStringPayload(_TIMP018BeamformingMicFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload localLabelPayload = C1Packet.CreateStringPayload(_TIMP018BeamformingMicFILTER_3.Label, 0);

                index = 0;
                // The buffer is sized from the fixed fields plus the two nested string payloads.
                // TYPE takes 1 byte, three 16-byte float slots take 48, and ENABLE takes 1, giving
                // 50. To that are added the FILTER_3_ALL payload length, 4 bytes for ID and the
                // Label payload length. If any slot width below changes, this sum must change with
                // it.
                uint maxLength = 50 + localFILTER_3_ALLPayload.Header.PayloadLength + 4 + localLabelPayload.Header.PayloadLength;
                payload.Payload = new byte[maxLength];

                payload.Payload[index++] = (_TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE);
                // The decimal is narrowed to a 4-byte float in the host's byte order. A float
                // carries about 7 significant digits, so 19999.99 comes back as the same decimal,
                // but finer digits are lost.
                BitConverter.GetBytes((float)_TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY).CopyTo(payload.Payload, index);
                // Each float field has a 16-byte slot. BitConverter writes 4 bytes at the start of
                // the slot and the other 12 stay zero. SetPayloadData steps by the same 16, so
                // both methods must change together.
                index += 16;
                BitConverter.GetBytes((float)_TIMP018BeamformingMicFILTER_3.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP018BeamformingMicFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = (_TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE);
                C1Packet.PayloadToByteArray(localFILTER_3_ALLPayload).CopyTo(payload.Payload, index);
                index += localFILTER_3_ALLPayload.Header.PayloadLength;

                BitConverter.GetBytes(_TIMP018BeamformingMicFILTER_3.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(localLabelPayload).CopyTo(payload.Payload, index);
                index += localLabelPayload.Header.PayloadLength;

                // Update the payload lengths.
                C1Packet.CalculatePayloadLength(ref payload);
            } // try
            catch
            {
                // Any exception while filling makes the method return false. The payload may
                // already hold a partly written buffer.
                success = false;
            } // catch

            return success;
        }

        /// <summary>
        /// Sets the payload for use in EPA Packet Commands.
        /// </summary>
        /// <param name="payload">This is the payload to parse.</param>
        /// <returns>Returns true if the payload was filled properly, false otherwise.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            uint index = 0;

            // Only payload type 1399, the type GetPayloadData writes, is parsed. Any other type
            // returns false and leaves every field untouched.
            if (1399 == payload.Header.PayloadType)
            {
                try
                {
                    // With notifications off, every setter below stays silent. One notification
                    // named after the whole block is raised at the end instead of one per
                    // property.
                    if (false == sendNotifications)
                    {
                        _SendNotification = false;
                    } // if

                    index = 0;

                    // Values go through the property setters, so bytes out of range are clamped
                    // and off-grid decimals are refused, keeping the previous value. If reading
                    // runs past the end of the array, the exception is caught and false is
                    // returned. Fields assigned before that point keep their new values.
                    FILTER_3_TYPE = (payload.Payload[index++]);
                    TIMP018BeamformingMicFILTER_3_FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_3_ENABLE = (payload.Payload[index++]);
                    // ByteArrayToPayload advances index past the nested string payload, so the ID
                    // that follows is read from the bytes right after it.
                    C1Packet.SPayload localFILTER_3_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The decoded text is assigned through the setter, so a string longer than 3
                    // characters is refused and the previous value stays.
                    FILTER_3_ALL = Encoding.UTF8.GetString(localFILTER_3_ALLPayload.Payload);

                    if (false == isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    } // if

                    // The index moves past the 4 ID bytes even when isCopy skips reading them, so
                    // the Label payload is still read from the right offset. A copy therefore
                    // keeps this object's own ID.
                    index += 4;
                    C1Packet.SPayload localLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(localLabelPayload.Payload);
                    if (false == sendNotifications)
                    {
                        _SendNotification = true;
                        // Notifications are switched back on before this call, because
                        // OnPropertyChanged drops any event while the flag is false.
                        OnPropertyChanged("TIMP018BeamformingMicFILTER_3");
                    } // if
                } // try
                catch
                {
                    _SendNotification = true;
                    success = false;
                } // catch
            } // if
            else
            {
                success = false;
            } // else

            return success;
        } // SetPayloadData

        /// <summary>
        /// Gets the EPA Configuration String for UnitConfig File.
        /// </summary>
        /// <param name="configString">This is the return string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Build the beginning string.
            string configBeginning = string.Format("{0},{1},", (ushort)12, this.ID);

            // The prefix is the sub-block and ID, for example "12,7,".
            GetEPAConfigString(configBeginning, ref configString);
        } // GetEPAConfigString()

        /// <summary>
        /// Gets the EPA Configuration String for UnitConfig File.
        /// </summary>
        /// <param name="configBeginning">This is the beginning string to use.</param>
        /// <param name="configString">This is the return string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub-block 12, the parameter number and the value. With ID 7
            // and the default FCY this gives "12,7,12,2,1000.000". A decimal prints with its
            // stored scale. Lines are appended, so the caller decides what comes before them. Only
            // parameters 1–5 are written; FILTER_3_ALL, ID and Label are not.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 1, this.FILTER_3_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, 2, this.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, 3, this.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, 4, this.FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 5, this.FILTER_3_ENABLE);
        } // GetEPAConfigString()

        /// <summary>
        /// Gets the EPA Configuration String for Group Macro File.
        /// </summary>
        /// <param name="configString">This is the return string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Build the beginning string.
            configString = string.Format("{0},{1}", (ushort)12, this.ID);
        } // GetEPAGroupConfigString()

        /// <summary>
        /// Gets individual parameter macro associated with this class.
        /// </summary>
        /// <param name="subBlockNumber">SubBlock Number of the class.</param>
        /// <param name="parameterNumber">Parameter Number to review.</param>
        /// <param name="macrostring">Macro string set, if valid.</param>
        /// <param name="prefix">Recommended macro prefix</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string localString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // For any other sub-block, or a parameter number outside 1–6, macrostring is left as
            // passed in.
            if (subBlockNumber == 12)
            {
                switch (parameterNumber)
                {
                    case 1:
                    {
                        // The macro is the prefix followed by the value, so prefix "M" with TYPE 3
                        // gives "M,3".
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_TYPE);
                        break;
                    }
                    case 2:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY);
                        break;
                    }
                    case 3:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN);
                        break;
                    }
                    case 4:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_3_BW);
                        break;
                    }
                    case 5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ENABLE);
                        break;
                    }
                    case 6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ALL);
                        break;
                    }
                } // switch
            } // if
        } // GetEPAMacroString()

        /// <summary>
        /// Returns the payload length.
        /// </summary>
        /// <param name="payloadLength">Payload Length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, and Label is not counted. These are the same widths
            // the command payload uses: 33 for the numeric fields plus 3 for FILTER_3_ALL.
            uint value = FILTER_3_TYPE_MaxParameterSize +
                TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize +
                TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize +
                FILTER_3_BW_MaxParameterSize +
                FILTER_3_ENABLE_MaxParameterSize +
                FILTER_3_ALL_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", value);
        } // GetEPAPayloadLength()

        /// <summary>
        /// Returns the command payload as a string.
        /// </summary>
        /// <param name="payload">Command payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in parameter order with their MaxParameterSize values.
            // SetEPACommandPayload reads them back with the same sizes in the same order, so any
            // change must be made in both methods.
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, this.FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY, TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize, this.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN, TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize, this.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_BW, FILTER_3_BW_MaxParameterSize, this.FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, this.FILTER_3_ENABLE.ToString().Length);
            // FILTER_3_ALL is padded with NUL to 3. SetEPACommandPayload takes exactly 3
            // characters at this point and strips '\0' padding.
            payload += this.FILTER_3_ALL.PadRight(3, '\0');
        } // GetEPACommandPayload()

        /// <summary>
        /// Sets the command payload as a string.
        /// </summary>
        /// <param name="payload">Command payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Each ConvertStringToNumber call moves index past the field it read.
            int index = 0;

            // Convert.ToByte rounds a decimal and throws OverflowException above 255, and nothing
            // here catches it. Values from 12 to 255 reach the setter and are clamped to 11.
            this.FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_TYPE_MaxParameterSize));
            this.TIMP018BeamformingMicFILTER_3_FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize);
            this.TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize);
            this.FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_BW_MaxParameterSize);
            this.FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than 3 characters remain
            // after the numeric fields.
            this.FILTER_3_ALL = payload.Substring(index, 3).Trim(new char[] { '\0' });
            index += 3;
        } // SetEPACommandPayload()

        #endregion

        #region Validation

        /// <summary>
        /// Gets whether or not FILTER_3_TYPE is valid.
        /// </summary>
        /// <param name="filter_3_type">FILTER_3_TYPE value to check.</param>
        /// <returns>Returns true if filter_3_type is valid.</returns>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            // The increment is 1, so the remainder is always 0 and only the 0–11 range decides.
            // Values coming from the setter are already clamped and so always pass.
            bool valid = true;

            // Check the ranges.
            if ((filter_3_type < FILTER_3_TYPE_Min) || (filter_3_type > FILTER_3_TYPE_Max))
            {
                valid = false;
            } // if

                // Check the increments.
            else if (((filter_3_type % FILTER_3_TYPE_Increment) != 0) && (filter_3_type != FILTER_3_TYPE_Max))
            {
                valid = false;
            } // else if

            return valid;
        }

        /// <summary>
        /// Gets whether or not TIMP018BeamformingMicFILTER_3_FILTER_3_FCY is valid.
        /// </summary>
        /// <param name="timp018beamformingmicfilter_3_filter_3_fcy">TIMP018BeamformingMicFILTER_3_FILTER_3_FCY value to check.</param>
        /// <returns>Returns true if timp018beamformingmicfilter_3_filter_3_fcy is valid.</returns>
        protected bool IsValidTIMP018BeamformingMicFILTER_3_FILTER_3_FCY(decimal timp018beamformingmicfilter_3_filter_3_fcy)
        {
            // Both checks work on the value times 1000, converted with Convert.ToInt64, which
            // rounds to the nearest integer with ties going to even. Digits beyond the thousandths
            // are rounded away before checking. For example, 1000.0004 scales to 1000000.4, rounds
            // to 1000000 and passes, yet the stored value keeps its extra digits.
            bool valid = true;

            // Check the ranges.
            if ((Convert.ToInt64(timp018beamformingmicfilter_3_filter_3_fcy * 1000) < Convert.ToInt64(TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Min * 1000)) ||
                (Convert.ToInt64(timp018beamformingmicfilter_3_filter_3_fcy * 1000) > Convert.ToInt64(TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Max * 1000)))
            {
                valid = false;
            } // if

                // Check the increments.
            else if (((Convert.ToInt64(timp018beamformingmicfilter_3_filter_3_fcy * 1000) % Convert.ToInt64(TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Increment * 1000)) != 0) &&
                (timp018beamformingmicfilter_3_filter_3_fcy != TIMP018BeamformingMicFILTER_3_FILTER_3_FCY_Max))
            {
                // The maximum itself is exempt from the increment test. 20000.000 is already a
                // multiple of 0.010, so with the current limits the exemption changes nothing.
                valid = false;
            } // else if

            return valid;
        }

        /// <summary>
        /// Gets whether or not TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN is valid.
        /// </summary>
        /// <param name="timp018beamformingmicfilter_3_filter_3_gain">TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN value to check.</param>
        /// <returns>Returns true if timp018beamformingmicfilter_3_filter_3_gain is valid.</returns>
        protected bool IsValidTIMP018BeamformingMicFILTER_3_FILTER_3_GAIN(decimal timp018beamformingmicfilter_3_filter_3_gain)
        {
            // This is the same scaled test as FCY. With negative values the remainder takes the
            // sign of the dividend: -1.234 scales to -1234, leaves -4 and is refused, while -1.23
            // leaves 0 and passes.
            bool valid = true;

            // Check the ranges.
            if ((Convert.ToInt64(timp018beamformingmicfilter_3_filter_3_gain * 1000) < Convert.ToInt64(TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Min * 1000)) ||
                (Convert.ToInt64(timp018beamformingmicfilter_3_filter_3_gain * 1000) > Convert.ToInt64(TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Max * 1000)))
            {
                valid = false;
            } // if

                // Check the increments.
            else if (((Convert.ToInt64(timp018beamformingmicfilter_3_filter_3_gain * 1000) % Convert.ToInt64(TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Increment * 1000)) != 0) &&
                (timp018beamformingmicfilter_3_filter_3_gain != TIMP018BeamformingMicFILTER_3_FILTER_3_GAIN_Max))
            {
                valid = false;
            } // else if

            return valid;
        }

        /// <summary>
        /// Gets whether or not FILTER_3_BW is valid.
        /// </summary>
        /// <param name="filter_3_bw">FILTER_3_BW value to check.</param>
        /// <returns>Returns true if filter_3_bw is valid.</returns>
        protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
        {
            // The 0.001 increment scales to 1, so every scaled value passes the increment test.
            // Only the range of 50 to 5000 thousandths decides.
            bool valid = true;

            // Check the ranges.
            if ((Convert.ToInt64(filter_3_bw * 1000) < Convert.ToInt64(FILTER_3_BW_Min * 1000)) ||
                (Convert.ToInt64(filter_3_bw * 1000) > Convert.ToInt64(FILTER_3_BW_Max * 1000)))
            {
                valid = false;
            } // if

                // Check the increments.
            else if (((Convert.ToInt64(filter_3_bw * 1000) % Convert.ToInt64(FILTER_3_BW_Increment * 1000)) != 0) &&
                (filter_3_bw != FILTER_3_BW_Max))
            {
                valid = false;
            } // else if

            return valid;
        }

        /// <summary>
        /// Gets whether or not FILTER_3_ENABLE is valid.
        /// </summary>
        /// <param name="filter_3_enable">FILTER_3_ENABLE value to check.</param>
        /// <returns>Returns true if filter_3_enable is valid.</returns>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            // The increment is 1, so only the 0–2 range decides.
            bool valid = true;

            // Check the ranges.
            if ((filter_3_enable < FILTER_3_ENABLE_Min) || (filter_3_enable > FILTER_3_ENABLE_Max))
            {
                valid = false;
            } // if

                // Check the increments.
            else if (((filter_3_enable % FILTER_3_ENABLE_Increment) != 0) && (filter_3_enable != FILTER_3_ENABLE_Max))
            {
                valid = false;
            } // else if

            return valid;
        }

        /// <summary>
        /// Gets whether or not FILTER_3_ALL is valid.
        /// </summary>
        /// <param name="filter_3_all">FILTER_3_ALL value to check.</param>
        /// <returns>Returns true if filter_3_all is valid.</returns>
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            // null is refused, so the setter keeps the previous value. Any length from 0 to 3
            // passes, including the empty string.
            bool valid = true;

            // Check the ranges.
            if ((null == filter_3_all) || (filter_3_all.Length < FILTER_3_ALL_Min) || (filter_3_all.Length > FILTER_3_ALL_Max))
            {
                valid = false;
            } // if

            return valid;
        }

        /// <summary>
        /// Gets whether or not ID is valid.
        /// </summary>
        /// <param name="id">ID value to check.</param>
        /// <returns>Returns true if id is valid.</returns>
        protected bool IsValidID(uint id)
        {
            // A uint is never below 0 and the increment is 1, so only ID_Max can make an ID
            // invalid.
            bool valid = true;

            // Check the ranges.
            if ((id < ID_Min) || (id > ID_Max))
            {
                valid = false;
            } // if

                // Check the increments.
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                valid = false;
            } // else if

            return valid;
        }

        /// <summary>
        /// Gets whether or not Label is valid.
        /// </summary>
        /// <param name="label">Label value to check.</param>
        /// <returns>Returns true if label is valid.</returns>
        protected bool IsValidLabel(string label)
        {
            // Label accepts any length from 0 to 255 and refuses null.
            bool valid = true;

            // Check the ranges.
            if ((null == label) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                valid = false;
            } // if

            return valid;
        }

        #endregion

        #region Events

        /// <summary>
        /// Defines the event handler for this property.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Defines the function to call when the PropertyChanged event
        /// should be sent.
        /// </summary>
        /// <param name="name">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are skipped while _SendNotification is false, which happens during
            // SetPayloadData with sendNotifications false. Nothing is queued, so those changes
            // show up only in the combined notification.
            if ((null != PropertyChanged) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            } // if
        }

        #endregion

    } // CTIMP018BeamformingMicFILTER_3

} // AlmeLia
