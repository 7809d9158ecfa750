using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Controller for output line filter 2
    /// </summary>
    public class CTIMP018OutputLineFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP018OutputLineFILTER_2()
        {
            // The struct's string fields start as null, so they are set directly here before the
            // setters run.
            _TIMP018OutputLineFILTER_2.FILTER_2_ALL = string.Empty;
            _TIMP018OutputLineFILTER_2.Label = string.Empty;
            // SetDefaultValues is virtual and runs from the base constructor. An override
            // therefore executes before any derived constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Construct from data sent from external source
        /// </summary>
        /// <param name="timp018outputlinefilter_2">CTIMP018OutputLineFILTER_2</param>
        public CTIMP018OutputLineFILTER_2(CTIMP018OutputLineFILTER_2 timp018outputlinefilter_2)
            : this()
        {
            // this() applies the defaults first. The source's values are then copied through the
            // setters, so they are clamped and checked again. A null source throws
            // NullReferenceException.
            SetValues(timp018outputlinefilter_2);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP018OutputLineFILTER_2()
        {
        }

        #region Public Properties

        /// <summary>
        /// TYPE
        /// </summary>
        public byte FILTER_2_TYPE
        {
            get
            {
                return _TIMP018OutputLineFILTER_2.FILTER_2_TYPE;
            }
            set
            {
                byte timp018outputlinefilter_2_FILTER_2_TYPE = value;
                // Values above 11 are stored as 11 instead of being refused.
                if (timp018outputlinefilter_2_FILTER_2_TYPE > 11)
                {
                    timp018outputlinefilter_2_FILTER_2_TYPE = 11;
                }
                if (timp018outputlinefilter_2_FILTER_2_TYPE < 0)
                {
                    timp018outputlinefilter_2_FILTER_2_TYPE = 0;
                }

                if (IsValidFILTER_2_TYPE(timp018outputlinefilter_2_FILTER_2_TYPE))
                {
                    _TIMP018OutputLineFILTER_2.FILTER_2_TYPE = timp018outputlinefilter_2_FILTER_2_TYPE;
                    // The event fires on every accepted assignment, even when the value is
                    // unchanged.
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }
        /// <summary>
        /// FCY
        /// </summary>
        public decimal FILTER_2_FCY
        {
            get
            {
                return _TIMP018OutputLineFILTER_2.FILTER_2_FCY;
            }
            set
            {
                decimal timp018outputlinefilter_2_FILTER_2_FCY = value;
                // Out-of-range values are pulled to the nearest bound rather than rejected, so
                // 25000 is stored as 20000 and 5 is stored as 20. Only a value off the 0.01 step
                // is refused, and then the old value and silence remain.
                if (timp018outputlinefilter_2_FILTER_2_FCY > 20000.000m)
                {
                    timp018outputlinefilter_2_FILTER_2_FCY = 20000.000m;
                }
                if (timp018outputlinefilter_2_FILTER_2_FCY < 20.000m)
                {
                    timp018outputlinefilter_2_FILTER_2_FCY = 20.000m;
                }

                if (IsValidFILTER_2_FCY(timp018outputlinefilter_2_FILTER_2_FCY))
                {
                    _TIMP018OutputLineFILTER_2.FILTER_2_FCY = timp018outputlinefilter_2_FILTER_2_FCY;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }
        /// <summary>
        /// GAIN
        /// </summary>
        public decimal TIMP018OutputLineFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP018OutputLineFILTER_2.TIMP018OutputLineFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                decimal timp018outputlinefilter_2_TIMP018OutputLineFILTER_2_FILTER_2_GAINMuted = value;
                // Gain is clamped to the range -15 to 24 before the step check. For example, 30 is
                // stored as 24 and -40 as -15.
                if (timp018outputlinefilter_2_TIMP018OutputLineFILTER_2_FILTER_2_GAINMuted > 24.000m)
                {
                    timp018outputlinefilter_2_TIMP018OutputLineFILTER_2_FILTER_2_GAINMuted = 24.000m;
                }
                if (timp018outputlinefilter_2_TIMP018OutputLineFILTER_2_FILTER_2_GAINMuted < -15.000m)
                {
                    timp018outputlinefilter_2_TIMP018OutputLineFILTER_2_FILTER_2_GAINMuted = -15.000m;
                }

                if (IsValidTIMP018OutputLineFILTER_2_FILTER_2_GAIN(timp018outputlinefilter_2_TIMP018OutputLineFILTER_2_FILTER_2_GAINMuted))
                {
                    _TIMP018OutputLineFILTER_2.TIMP018OutputLineFILTER_2_FILTER_2_GAIN = timp018outputlinefilter_2_TIMP018OutputLineFILTER_2_FILTER_2_GAINMuted;
                    OnPropertyChanged("TIMP018OutputLineFILTER_2_FILTER_2_GAIN");
                }
            }
        }
        /// <summary>
        /// BW
        /// </summary>
        public decimal FILTER_2_BW
        {
            get
            {
                return _TIMP018OutputLineFILTER_2.FILTER_2_BW;
            }
            set
            {
                decimal timp018outputlinefilter_2_FILTER_2_BW = value;
                // Bandwidth is clamped to the range 0.05 to 5 before the step check. For example,
                // 0.01 is stored as 0.05.
                if (timp018outputlinefilter_2_FILTER_2_BW > 5.000m)
                {
                    timp018outputlinefilter_2_FILTER_2_BW = 5.000m;
                }
                if (timp018outputlinefilter_2_FILTER_2_BW < 0.050m)
                {
                    timp018outputlinefilter_2_FILTER_2_BW = 0.050m;
                }

                if (IsValidFILTER_2_BW(timp018outputlinefilter_2_FILTER_2_BW))
                {
                    _TIMP018OutputLineFILTER_2.FILTER_2_BW = timp018outputlinefilter_2_FILTER_2_BW;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }
        /// <summary>
        /// ENABLE
        /// </summary>
        public byte FILTER_2_ENABLE
        {
            get
            {
                return _TIMP018OutputLineFILTER_2.FILTER_2_ENABLE;
            }
            set
            {
                byte timp018outputlinefilter_2_FILTER_2_ENABLE = value;
                // Values above 2 are stored as 2 instead of being refused.
                if (timp018outputlinefilter_2_FILTER_2_ENABLE > 2)
                {
                    timp018outputlinefilter_2_FILTER_2_ENABLE = 2;
                }
                if (timp018outputlinefilter_2_FILTER_2_ENABLE < 0)
                {
                    timp018outputlinefilter_2_FILTER_2_ENABLE = 0;
                }

                if (IsValidFILTER_2_ENABLE(timp018outputlinefilter_2_FILTER_2_ENABLE))
                {
                    _TIMP018OutputLineFILTER_2.FILTER_2_ENABLE = timp018outputlinefilter_2_FILTER_2_ENABLE;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }
        /// <summary>
        /// ALL
        /// </summary>
        public string FILTER_2_ALL
        {
            get
            {
                return _TIMP018OutputLineFILTER_2.FILTER_2_ALL;
            }
            set
            {
                string timp018outputlinefilter_2_FILTER_2_ALL = value;

                // There is no clamping here. A null string, or one longer than 3 characters such
                // as "ABCD", is refused whole rather than truncated, and the old value stays.
                if (IsValidFILTER_2_ALL(timp018outputlinefilter_2_FILTER_2_ALL))
                {
                    _TIMP018OutputLineFILTER_2.FILTER_2_ALL = timp018outputlinefilter_2_FILTER_2_ALL;
                    OnPropertyChanged("FILTER_2_ALL");
                }
            }
        }
        /// <summary>
        /// id
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP018OutputLineFILTER_2.ID;
            }
            set
            {
                uint timp018outputlinefilter_2_id = value;
                // IDs above the maximum are stored as the maximum instead of being refused.
                if (timp018outputlinefilter_2_id > 4294967040)
                {
                    timp018outputlinefilter_2_id = 4294967040;
                }
                if (timp018outputlinefilter_2_id < 0)
                {
                    timp018outputlinefilter_2_id = 0;
                }

                if (IsValidID(timp018outputlinefilter_2_id))
                {
                    _TIMP018OutputLineFILTER_2.ID = timp018outputlinefilter_2_id;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP018OutputLineFILTER_2.Label;
            }
            set
            {
                string timp018outputlinefilter_2_Label = value;

                // A null Label, or one longer than 255 characters, is refused whole, and the old
                // Label stays without an event.
                if (IsValidLabel(timp018outputlinefilter_2_Label))
                {
                    _TIMP018OutputLineFILTER_2.Label = timp018outputlinefilter_2_Label;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion Public Properties

        #region Static Reported Properties

        /// <summary>
        /// TYPE
        /// </summary>
        /// <value>Maximum reported value</value>
        public static byte FILTER_2_TYPE_Max { get { return 11; } }
        /// <summary>
        /// TYPE
        /// </summary>
        /// <value>Minimum reported value</value>
        public static byte FILTER_2_TYPE_Min { get { return 0; } }
        /// <summary>
        /// TYPE
        /// </summary>
        /// <value>Default reported value</value>
        public static byte FILTER_2_TYPE_Default { get { return 0; } }
        /// <summary>
        /// TYPE
        /// </summary>
        /// <value>Increment reported value</value>
        public static byte FILTER_2_TYPE_Increment { get { return 1; } }
        /// <summary>
        /// TYPE
        /// </summary>
        /// <value>Precision reported value</value>
        public static byte FILTER_2_TYPE_Precision { get { return 1; } }
        /// <summary>
        /// TYPE
        /// </summary>
        /// <value>ReadOnly reported value</value>
        public static bool FILTER_2_TYPE_ReadOnly { get { return false; } }
        /// <summary>
        /// TYPE
        /// </summary>
        /// <value>ArrayCount reported value</value>
        public static uint FILTER_2_TYPE_ArrayCount { get { return 0; } }
        /// <summary>
        /// TYPE
        /// </summary>
        /// <value>Description reported value</value>
        public static string FILTER_2_TYPE_Description { get { return "TYPE"; } }

        // IXDEZO properties
        /// <summary>
        /// Parameter sub block number.
        /// </summary>
        public static uint FILTER_2_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Parameter size for command.
        /// </summary>
        public static uint FILTER_2_TYPE_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// Property ID associated with this property.
        /// </summary>
        public static uint FILTER_2_TYPE_PropertyID { get { return 35; } }
        /// <summary>
        /// FCY
        /// </summary>
        /// <value>Maximum reported value</value>
        public static decimal FILTER_2_FCY_Max { get { return 20000.000m; } }
        /// <summary>
        /// FCY
        /// </summary>
        /// <value>Minimum reported value</value>
        public static decimal FILTER_2_FCY_Min { get { return 20.000m; } }
        /// <summary>
        /// FCY
        /// </summary>
        /// <value>Default reported value</value>
        public static decimal FILTER_2_FCY_Default { get { return 1000.000m; } }
        /// <summary>
        /// FCY
        /// </summary>
        /// <value>Increment reported value</value>
        public static decimal FILTER_2_FCY_Increment { get { return 0.010m; } }
        /// <summary>
        /// FCY
        /// </summary>
        /// <value>Precision reported value</value>
        public static byte FILTER_2_FCY_Precision { get { return 2; } }
        /// <summary>
        /// FCY
        /// </summary>
        /// <value>ReadOnly reported value</value>
        public static bool FILTER_2_FCY_ReadOnly { get { return false; } }
        /// <summary>
        /// FCY
        /// </summary>
        /// <value>ArrayCount reported value</value>
        public static uint FILTER_2_FCY_ArrayCount { get { return 0; } }
        /// <summary>
        /// FCY
        /// </summary>
        /// <value>Description reported value</value>
        public static string FILTER_2_FCY_Description { get { return "FCY"; } }

        // IXDEZO properties
        /// <summary>
        /// Parameter sub block number.
        /// </summary>
        public static uint FILTER_2_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// Parameter size for command.
        /// </summary>
        public static uint FILTER_2_FCY_MaxParameterSize { get { return 10; } }

        /// <summary>
        /// Property ID associated with this property.
        /// </summary>
        public static uint FILTER_2_FCY_PropertyID { get { return 36; } }
        /// <summary>
        /// GAIN
        /// </summary>
        /// <value>Maximum reported value</value>
        public static decimal TIMP018OutputLineFILTER_2_FILTER_2_GAIN_Max { get { return 24.000m; } }
        /// <summary>
        /// GAIN
        /// </summary>
        /// <value>Minimum reported value</value>
        public static decimal TIMP018OutputLineFILTER_2_FILTER_2_GAIN_Min { get { return -15.000m; } }
        /// <summary>
        /// GAIN
        /// </summary>
        /// <value>Default reported value</value>
        public static decimal TIMP018OutputLineFILTER_2_FILTER_2_GAIN_Default { get { return 0.000m; } }
        /// <summary>
        /// GAIN
        /// </summary>
        /// <value>Increment reported value</value>
        public static decimal TIMP018OutputLineFILTER_2_FILTER_2_GAIN_Increment { get { return 0.010m; } }
        /// <summary>
        /// GAIN
        /// </summary>
        /// <value>Precision reported value</value>
        public static byte TIMP018OutputLineFILTER_2_FILTER_2_GAIN_Precision { get { return 2; } }
        /// <summary>
        /// GAIN
        /// </summary>
        /// <value>ReadOnly reported value</value>
        public static bool TIMP018OutputLineFILTER_2_FILTER_2_GAIN_ReadOnly { get { return false; } }
        /// <summary>
        /// GAIN
        /// </summary>
        /// <value>ArrayCount reported value</value>
        public static uint TIMP018OutputLineFILTER_2_FILTER_2_GAIN_ArrayCount { get { return 0; } }
        /// <summary>
        /// GAIN
        /// </summary>
        /// <value>Description reported value</value>
        public static string TIMP018OutputLineFILTER_2_FILTER_2_GAIN_Description { get { return "GAIN"; } }

        // IXDEZO properties
        /// <summary>
        /// Parameter sub block number.
        /// </summary>
        public static uint TIMP018OutputLineFILTER_2_FILTER_2_GAIN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// Parameter size for command.
        /// </summary>
        public static uint TIMP018OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Property ID associated with this property.
        /// </summary>
        public static uint TIMP018OutputLineFILTER_2_FILTER_2_GAIN_PropertyID { get { return 256; } }
        /// <summary>
        /// BW
        /// </summary>
        /// <value>Maximum reported value</value>
        public static decimal FILTER_2_BW_Max { get { return 5.000m; } }
        /// <summary>
        /// BW
        /// </summary>
        /// <value>Minimum reported value</value>
        public static decimal FILTER_2_BW_Min { get { return 0.050m; } }
        /// <summary>
        /// BW
        /// </summary>
        /// <value>Default reported value</value>
        public static decimal FILTER_2_BW_Default { get { return 0.330m; } }
        /// <summary>
        /// BW
        /// </summary>
        /// <value>Increment reported value</value>
        public static decimal FILTER_2_BW_Increment { get { return 0.001m; } }
        /// <summary>
        /// BW
        /// </summary>
        /// <value>Precision reported value</value>
        public static byte FILTER_2_BW_Precision { get { return 2; } }
        /// <summary>
        /// BW
        /// </summary>
        /// <value>ReadOnly reported value</value>
        public static bool FILTER_2_BW_ReadOnly { get { return false; } }
        /// <summary>
        /// BW
        /// </summary>
        /// <value>ArrayCount reported value</value>
        public static uint FILTER_2_BW_ArrayCount { get { return 0; } }
        /// <summary>
        /// BW
        /// </summary>
        /// <value>Description reported value</value>
        public static string FILTER_2_BW_Description { get { return "BW"; } }

        // IXDEZO properties
        /// <summary>
        /// Parameter sub block number.
        /// </summary>
        public static uint FILTER_2_BW_ParameterNumber { get { return 4; } }
        /// <summary>
        /// Parameter size for command.
        /// </summary>
        public static uint FILTER_2_BW_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Property ID associated with this property.
        /// </summary>
        public static uint FILTER_2_BW_PropertyID { get { return 38; } }
        /// <summary>
        /// ENABLE
        /// </summary>
        /// <value>Maximum reported value</value>
        public static byte FILTER_2_ENABLE_Max { get { return 2; } }
        /// <summary>
        /// ENABLE
        /// </summary>
        /// <value>Minimum reported value</value>
        public static byte FILTER_2_ENABLE_Min { get { return 0; } }
        /// <summary>
        /// ENABLE
        /// </summary>
        /// <value>Default reported value</value>
        public static byte FILTER_2_ENABLE_Default { get { return 0; } }
        /// <summary>
        /// ENABLE
        /// </summary>
        /// <value>Increment reported value</value>
        public static byte FILTER_2_ENABLE_Increment { get { return 1; } }
        /// <summary>
        /// ENABLE
        /// </summary>
        /// <value>Precision reported value</value>
        public static byte FILTER_2_ENABLE_Precision { get { return 1; } }
        /// <summary>
        /// ENABLE
        /// </summary>
        /// <value>ReadOnly reported value</value>
        public static bool FILTER_2_ENABLE_ReadOnly { get { return false; } }
        /// <summary>
        /// ENABLE
        /// </summary>
        /// <value>ArrayCount reported value</value>
        public static uint FILTER_2_ENABLE_ArrayCount { get { return 0; } }
        /// <summary>
        /// ENABLE
        /// </summary>
        /// <value>Description reported value</value>
        public static string FILTER_2_ENABLE_Description { get { return "ENABLE"; } }

        // IXDEZO properties
        /// <summary>
        /// Parameter sub block number.
        /// </summary>
        public static uint FILTER_2_ENABLE_ParameterNumber { get { return 5; } }
        /// <summary>
        /// Parameter size for command.
        /// </summary>
        public static uint FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }

        /// <summary>
        /// Property ID associated with this property.
        /// </summary>
        public static uint FILTER_2_ENABLE_PropertyID { get { return 39; } }
        /// <summary>
        /// ALL
        /// </summary>
        /// <value>Maximum reported value</value>
        public static uint FILTER_2_ALL_Max { get { return 3; } }
        /// <summary>
        /// ALL
        /// </summary>
        /// <value>Minimum reported value</value>
        public static uint FILTER_2_ALL_Min { get { return 0; } }
        /// <summary>
        /// ALL
        /// </summary>
        /// <value>Default reported value</value>
        public static uint FILTER_2_ALL_Default { get { return 1; } }
        /// <summary>
        /// ALL
        /// </summary>
        /// <value>Increment reported value</value>
        public static uint FILTER_2_ALL_Increment { get { return 1; } }
        /// <summary>
        /// ALL
        /// </summary>
        /// <value>Precision reported value</value>
        public static byte FILTER_2_ALL_Precision { get { return 1; } }
        /// <summary>
        /// ALL
        /// </summary>
        /// <value>ReadOnly reported value</value>
        public static bool FILTER_2_ALL_ReadOnly { get { return false; } }
        /// <summary>
        /// ALL
        /// </summary>
        /// <value>ArrayCount reported value</value>
        public static uint FILTER_2_ALL_ArrayCount { get { return 0; } }
        /// <summary>
        /// ALL
        /// </summary>
        /// <value>Description reported value</value>
        public static string FILTER_2_ALL_Description { get { return "ALL"; } }

        // IXDEZO properties
        /// <summary>
        /// Parameter sub block number.
        /// </summary>
        public static uint FILTER_2_ALL_ParameterNumber { get { return 6; } }
        /// <summary>
        /// Parameter size for command.
        /// </summary>
        public static uint FILTER_2_ALL_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// Property ID associated with this property.
        /// </summary>
        public static uint FILTER_2_ALL_PropertyID { get { return 40; } }
        /// <summary>
        /// id
        /// </summary>
        /// <value>Maximum reported value</value>
        public static uint ID_Max { get { return 4294967040; } }
        /// <summary>
        /// id
        /// </summary>
        /// <value>Minimum reported value</value>
        public static uint ID_Min { get { return 0; } }
        /// <summary>
        /// id
        /// </summary>
        /// <value>Default reported value</value>
        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// id
        /// </summary>
        /// <value>Increment reported value</value>
        public static uint ID_Increment { get { return 1; } }
        /// <summary>
        /// id
        /// </summary>
        /// <value>Precision reported value</value>
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        /// id
        /// </summary>
        /// <value>ReadOnly reported value</value>
        public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        /// id
        /// </summary>
        /// <value>ArrayCount reported value</value>
        public static uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// id
        /// </summary>
        /// <value>Description reported value</value>
        public static string ID_Description { get { return ""; } }

        // IXDEZO properties
        /// <summary>
        /// Parameter sub block number.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Parameter size for command.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Property ID associated with this property.
        /// </summary>
        public static uint ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Label
        /// </summary>
        /// <value>Maximum reported value</value>
        public static uint Label_Max { get { return 255; } }
        /// <summary>
        /// Label
        /// </summary>
        /// <value>Minimum reported value</value>
        public static uint Label_Min { get { return 0; } }
        /// <summary>
        /// Label
        /// </summary>
        /// <value>Default reported value</value>
        public static uint Label_Default { get { return 0; } }
        /// <summary>
        /// Label
        /// </summary>
        /// <value>Increment reported value</value>
        public static uint Label_Increment { get { return 1; } }
        /// <summary>
        /// Label
        /// </summary>
        /// <value>Precision reported value</value>
        public static byte Label_Precision { get { return 1; } }
        /// <summary>
        /// Label
        /// </summary>
        /// <value>ReadOnly reported value</value>
        public static bool Label_ReadOnly { get { return false; } }
        /// <summary>
        /// Label
        /// </summary>
        /// <value>ArrayCount reported value</value>
        public static uint Label_ArrayCount { get { return 0; } }
        /// <summary>
        /// Label
        /// </summary>
        /// <value>Description reported value</value>
        public static string Label_Description { get { return ""; } }

        // IXDEZO properties
        /// <summary>
        /// Parameter sub block number.
        /// </summary>
        public static uint Label_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Parameter size for command.
        /// </summary>
        public static uint Label_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Property ID associated with this property.
        /// </summary>
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion Static Reported Properties

        #region Public Functions

        /// <summary>
        /// Sets properties to default values.
        /// <value>Default reported value</value>
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The values are assigned through the setters, so they pass validation and raise
            // events for any handlers already attached.
            FILTER_2_TYPE = 0;
            FILTER_2_FCY = 1000.000m;
            TIMP018OutputLineFILTER_2_FILTER_2_GAIN = 0.000m;
            FILTER_2_BW = 0.330m;
            FILTER_2_ENABLE = 0;
            FILTER_2_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Sets all properties to the passed in values.
        /// </summary>
        /// <param name="timp018outputlinefilter_2">CTIMP018OutputLineFILTER_2</param>
        public void SetValues(CTIMP018OutputLineFILTER_2 timp018outputlinefilter_2)
        {
            // A null argument throws NullReferenceException at the first read, before anything is
            // copied.
            FILTER_2_TYPE = timp018outputlinefilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = timp018outputlinefilter_2.FILTER_2_FCY;
            TIMP018OutputLineFILTER_2_FILTER_2_GAIN = timp018outputlinefilter_2.TIMP018OutputLineFILTER_2_FILTER_2_GAIN;
            FILTER_2_BW = timp018outputlinefilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = timp018outputlinefilter_2.FILTER_2_ENABLE;
            FILTER_2_ALL = timp018outputlinefilter_2.FILTER_2_ALL;
            ID = timp018outputlinefilter_2.ID;
            Label = timp018outputlinefilter_2.Label;
        }

        /// <summary>
        /// Determines if an object is equal to this object.
        /// </summary>
        /// <param name="other">Some other object</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // The fields are compared directly, strings by value. Two filters with identical
            // settings but a different ID or Label are unequal, and a null or foreign object
            // yields false.
            return other is CTIMP018OutputLineFILTER_2
                && _TIMP018OutputLineFILTER_2.FILTER_2_TYPE == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_TYPE
                && _TIMP018OutputLineFILTER_2.FILTER_2_FCY == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_FCY
                && _TIMP018OutputLineFILTER_2.TIMP018OutputLineFILTER_2_FILTER_2_GAIN == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.TIMP018OutputLineFILTER_2_FILTER_2_GAIN
                && _TIMP018OutputLineFILTER_2.FILTER_2_BW == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_BW
                && _TIMP018OutputLineFILTER_2.FILTER_2_ENABLE == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_ENABLE
                && _TIMP018OutputLineFILTER_2.FILTER_2_ALL == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.FILTER_2_ALL
                && _TIMP018OutputLineFILTER_2.ID == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.ID
                && _TIMP018OutputLineFILTER_2.Label == ((CTIMP018OutputLineFILTER_2)other)._TIMP018OutputLineFILTER_2.Label
                ;
        }

        /// <summary>
        /// Gets the hash code for an object with these values.
        /// </summary>
        /// <returns>int</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the object to see if each property is valid.
        /// </summary>
        /// <returns>true == valid</returns>
        public virtual bool IsValid()
        {
            return IsValidFILTER_2_TYPE(_TIMP018OutputLineFILTER_2.FILTER_2_TYPE)
                || IsValidFILTER_2_FCY(_TIMP018OutputLineFILTER_2.FILTER_2_FCY)
                || IsValidTIMP018OutputLineFILTER_2_FILTER_2_GAIN(_TIMP018OutputLineFILTER_2.TIMP018OutputLineFILTER_2_FILTER_2_GAIN)
                || IsValidFILTER_2_BW(_TIMP018OutputLineFILTER_2.FILTER_2_BW)
                || IsValidFILTER_2_ENABLE(_TIMP018OutputLineFILTER_2.FILTER_2_ENABLE)
                || IsValidFILTER_2_ALL(_TIMP018OutputLineFILTER_2.FILTER_2_ALL)
                || IsValidID(_TIMP018OutputLineFILTER_2.ID)
                || IsValidLabel(_TIMP018OutputLineFILTER_2.Label)
                ;
        }

        /// <summary>
        /// Collects the properties of this object into a byte array to be sent to a device.
        /// </summary>
        /// <param name="payload">Byte array of packed properties</param>
        /// <returns>true == None of the values are out of range; data successfully packed</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isNoneOutOfRange = true;
            // Payload type 712 is the value SetPayloadData checks before unpacking, so both must
            // change together.
            C1Packet.InitPayload(out payload, 712, 2);	// Length and Footer set in CalculatePayloadLength
            try
            {
                C1Packet.SPayload fILTER_2_ALL = C1Packet.CreateStringPayload(_TIMP018OutputLineFILTER_2.FILTER_2_ALL, 0);
                C1Packet.SPayload label = C1Packet.CreateStringPayload(_TIMP018OutputLineFILTER_2.Label, 0);
                uint index = 0;
                // sizeof(decimal) is 16, so the fixed fields take 1 + 16 + 16 + 16 + 1 = 50 bytes.
                // SetPayloadData steps through the same offsets, so the two methods must step
                // alike.
                const uint data_length = sizeof(byte) + sizeof(decimal) + sizeof(decimal) + sizeof(decimal) + sizeof(byte);
                // The total is the fixed 50 bytes, plus each nested string payload's own
                // PayloadLength, plus 4 bytes for ID. An empty ALL and Label still add their
                // nested payload lengths.
                uint payload_length = data_length + fILTER_2_ALL.Header.PayloadLength + sizeof(uint) + label.Header.PayloadLength;
                payload.Payload = new byte[payload_length];
                // The field order here (TYPE, FCY, GAIN, BW, ENABLE, ALL, ID, Label) must stay
                // identical to the read order in SetPayloadData, or every later field is read from
                // the wrong offset.
                payload.Payload[index++] = _TIMP018OutputLineFILTER_2.FILTER_2_TYPE;
                // The decimal is narrowed to a 4-byte float, so only that float's nearest
                // approximation travels. Only the first 4 bytes of the 16-byte step are written,
                // and the rest stay zero from the new array.
                BitConverter.GetBytes((float)_TIMP018OutputLineFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)_TIMP018OutputLineFILTER_2.TIMP018OutputLineFILTER_2_FILTER_2_GAIN).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)_TIMP018OutputLineFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                payload.Payload[index++] = _TIMP018OutputLineFILTER_2.FILTER_2_ENABLE;
                C1Packet.PayloadToByteArray(fILTER_2_ALL).CopyTo(payload.Payload, index);
                index += fILTER_2_ALL.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP018OutputLineFILTER_2.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, index);
                index += label.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while packing, such as from the string payload helpers, ends up
                // here. The method returns false, and payload may be partly filled.
                isNoneOutOfRange = false;
            }
            return isNoneOutOfRange;
        }

        /// <summary>
        /// Sets the values of this object from the values in the byte array.  Called after the device sends back the packed data.
        /// </summary>
        /// <param name="payload">Byte array of packed properties</param>
        /// <param name="isCopy">true == do not copy id from payload to property</param>
        /// <param name="sendNotifications">true == notify all objects that these values have changed</param>
        /// <returns>true == values unpacked successfully</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isOK = true;
            // A payload of any other type is refused without touching a single property.
            if (payload.Header.PayloadType == 712)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Per-property events are switched off while unpacking. A single event
                        // named after the whole object is raised at the end instead.
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // Every value goes through its setter, so device values are clamped to range.
                    // A value that fails the step check is dropped silently, and the old value
                    // stays while isOK remains true.
                    FILTER_2_TYPE = payload.Payload[index++];
                    // The float read here becomes a decimal before the setter checks it. The
                    // stored value therefore depends on that conversion, not on the exact bytes
                    // sent.
                    FILTER_2_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    TIMP018OutputLineFILTER_2_FILTER_2_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    FILTER_2_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    FILTER_2_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload advances index by reference past the nested string, which
                    // positions the following ID read.
                    C1Packet.SPayload fILTER_2_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The string bytes are decoded as UTF-8. A result longer than 3 characters
                    // fails validation and leaves FILTER_2_ALL unchanged.
                    FILTER_2_ALL = System.Text.Encoding.UTF8.GetString(fILTER_2_ALL.Payload);
                    // With isCopy the device's ID is ignored and this object keeps its own ID.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index still advances past the ID bytes when isCopy is set, so Label is
                    // read from the right offset.
                    index += sizeof(uint);
                    C1Packet.SPayload label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(label.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The single summary event is raised only when notifications were
                        // suppressed. With notifications on, each setter has already raised its
                        // own event.
                        OnPropertyChanged("TIMP018OutputLineFILTER_2");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    isOK = false;
                }
            }
            else
            {
                isOK = false;
            }
            return isOK;
        }

        /// <summary>
        /// Prints all of the properties to the string in IXDEZO EZ Configuration.
        /// </summary>
        /// <param name="configString">The configuration string sent back from this function.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The ID is written between the leading 3 and the per-line fields. For ID 7, a line
            // reads "3,7,3,2,1000.000".
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Prints all of the properties to the string in IXDEZO EZ Configuration.
        /// </summary>
        /// <param name="configBeginning">The beginning of the string (e.g.: "254,40,1234")</param>
        /// <param name="configString">The configuration string sent back from this function.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Only TYPE, FCY, GAIN, BW and ENABLE are written, one line each, ending in CRLF.
            // string.Format uses the invariant culture, so the decimal separator in FCY, GAIN and BW
            // is '.'. Decimals keep their scale, so 1000.000m prints three decimals.
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)3, FILTER_2_TYPE_ParameterNumber, FILTER_2_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)3, FILTER_2_FCY_ParameterNumber, FILTER_2_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)3, TIMP018OutputLineFILTER_2_FILTER_2_GAIN_ParameterNumber, TIMP018OutputLineFILTER_2_FILTER_2_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)3, FILTER_2_BW_ParameterNumber, FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)3, FILTER_2_ENABLE_ParameterNumber, FILTER_2_ENABLE);
        }

        /// <summary>
        /// Gets the configuration string sent by the parent group to be saved into the file.
        /// </summary>
        /// <param name="configString">The configuration string sent back from this function.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, which discards any text already in configString,
            // unlike the other config methods.
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        #region MACRO
        /// <summary>
        /// Gets the IXDEZO macro command strings out of the package.
        /// </summary>
        /// <param name="prefix">Needs to be in the form of '100,rrr,ppp' where rrr= 0 and ppp = 0.  It will replace these with the correct values.</param>
        /// <param name="subBlockNumber">Sub-block number</param>
        /// <param name="parameterNumber">MACRO var for which property we want to change</param>
        /// <param name="macrostring">The string that will have the MACRO command in it.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 3 is handled. For any other sub-block, or a parameter number outside
            // 1 to 6, macrostring is left as it was.
            if (subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                    // Case numbers match the *_ParameterNumber values (TYPE 1 through ALL 6). The
                    // prefix is written unchanged ahead of the value.
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018OutputLineFILTER_2_FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_ALL);
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the total payload length for SET command
        /// </summary>
        /// <param name="payloadLength">The total payload length sent back from this function</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is not counted.
            uint totalLength = (FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + TIMP018OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + FILTER_2_ALL_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>
        /// Returns the command payload for sending macro out a digital port.
        /// </summary>
        /// <param name="payload">Command payload string.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in fixed widths of 3, 10, 7, 7 and 6 characters in this order.
            // SetEPACommandPayload reads them back with the same widths and order.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018OutputLineFILTER_2_FILTER_2_GAIN, TIMP018OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize, TIMP018OutputLineFILTER_2_FILTER_2_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to its 3-character width.
            payload += FILTER_2_ALL.PadRight((int)FILTER_2_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Sets the properties from a command payload received from a digital port.
        /// </summary>
        /// <param name="payload">Command payload string.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte throws OverflowException for numbers outside 0 to 255, so such a
            // value never reaches the setter's clamp.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            // ConvertStringToNumber advances index by reference, so each read starts where the
            // previous field ended.
            FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_FCY_MaxParameterSize);
            TIMP018OutputLineFILTER_2_FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize);
            FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_BW_MaxParameterSize);
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
            // Exactly 3 characters are taken for ALL, and NUL padding is trimmed off.
            FILTER_2_ALL = payload.Substring(index, (int)FILTER_2_ALL_MaxParameterSize).Trim('\0');
            index += (int)FILTER_2_ALL_MaxParameterSize;
        }
        #endregion
        #endregion Public Functions

        #region Private Members

        /// <summary>
        /// Holds all properties for this object.
        /// </summary>
        private STIMP018OutputLineFILTER_2 _TIMP018OutputLineFILTER_2;

        /// <summary>
        /// true == property change notifications are sent
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Holds all properties for this object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018OutputLineFILTER_2
        {
            /// <summary>
            /// TYPE
            /// </summary>
            public byte FILTER_2_TYPE;
            /// <summary>
            /// FCY
            /// </summary>
            public decimal FILTER_2_FCY;
            /// <summary>
            /// GAIN
            /// </summary>
            public decimal TIMP018OutputLineFILTER_2_FILTER_2_GAIN;
            /// <summary>
            /// BW
            /// </summary>
            public decimal FILTER_2_BW;
            /// <summary>
            /// ENABLE
            /// </summary>
            public byte FILTER_2_ENABLE;
            /// <summary>
            /// ALL
            /// </summary>
            public string FILTER_2_ALL;
            /// <summary>
            /// id
            /// </summary>
            public uint ID;
            /// <summary>
            /// Label
            /// </summary>
            public string Label;
        }
        #region Validation

        /// <summary>
        /// Checks to make sure this is a valid TYPE.
        /// </summary>
        /// <param name="filter_2_type">byte</param>
        /// <returns>true == filter_2_type is valid</returns>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool isValid = true;

            if ((filter_2_type < 0) || filter_2_type > 11)
            {
                isValid = false;
            }
            else if (((filter_2_type % 1) != 0) && filter_2_type != 11)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks to make sure this is a valid FCY.
        /// </summary>
        /// <param name="filter_2_fcy">decimal</param>
        /// <returns>true == filter_2_fcy is valid</returns>
        protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
        {
            bool isValid = true;

            // Both sides are scaled to thousandths and rounded by Convert.ToInt64 before
            // comparing. Digits below the third decimal place are therefore ignored by the check
            // but kept in the stored value, so 1000.0004 passes as 1000000 and is stored as
            // 1000.0004.
            if ((Convert.ToInt64(filter_2_fcy * 1000) < Convert.ToInt64(20.000m * 1000)) || Convert.ToInt64(filter_2_fcy * 1000) > Convert.ToInt64(20000.000m * 1000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_2_fcy * 1000) % Convert.ToInt64(0.010m * 1000)) != 0 && filter_2_fcy != 20000.000m)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks to make sure this is a valid GAIN.
        /// </summary>
        /// <param name="timp018outputlinefilter_2_filter_2_gain">decimal</param>
        /// <returns>true == timp018outputlinefilter_2_filter_2_gain is valid</returns>
        protected bool IsValidTIMP018OutputLineFILTER_2_FILTER_2_GAIN(decimal timp018outputlinefilter_2_filter_2_gain)
        {
            bool isValid = true;

            if ((Convert.ToInt64(timp018outputlinefilter_2_filter_2_gain * 1000) < Convert.ToInt64(-15.000m * 1000)) || Convert.ToInt64(timp018outputlinefilter_2_filter_2_gain * 1000) > Convert.ToInt64(24.000m * 1000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp018outputlinefilter_2_filter_2_gain * 1000) % Convert.ToInt64(0.010m * 1000)) != 0 && timp018outputlinefilter_2_filter_2_gain != 24.000m)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks to make sure this is a valid BW.
        /// </summary>
        /// <param name="filter_2_bw">decimal</param>
        /// <returns>true == filter_2_bw is valid</returns>
        protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
        {
            bool isValid = true;

            if ((Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(0.050m * 1000)) || Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(5.000m * 1000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(0.001m * 1000)) != 0 && filter_2_bw != 5.000m)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks to make sure this is a valid ENABLE.
        /// </summary>
        /// <param name="filter_2_enable">byte</param>
        /// <returns>true == filter_2_enable is valid</returns>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool isValid = true;

            if ((filter_2_enable < 0) || filter_2_enable > 2)
            {
                isValid = false;
            }
            else if (((filter_2_enable % 1) != 0) && filter_2_enable != 2)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks to make sure this is a valid ALL.
        /// </summary>
        /// <param name="filter_2_all">string</param>
        /// <returns>true == filter_2_all is valid</returns>
        protected bool IsValidFILTER_2_ALL(string filter_2_all)
        {
            bool isValid = true;

            if (filter_2_all == null || filter_2_all.Length < 0 || filter_2_all.Length > 3)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks to make sure this is a valid id.
        /// </summary>
        /// <param name="id">uint</param>
        /// <returns>true == id is valid</returns>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if ((id < 0) || id > 4294967040)
            {
                isValid = false;
            }
            else if (((id % 1) != 0) && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks to make sure this is a valid Label.
        /// </summary>
        /// <param name="label">string</param>
        /// <returns>true == Label is valid</returns>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            if (label == null || label.Length < 0 || label.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion Validation
        #endregion Private Members

        #region INotifyPropertyChanged
        /// <summary>
        /// NotifyPropertyChanged event - Notifies when any of the values of this object change
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends out a notification that the named value in the object was changed.
        /// </summary>
        /// <param name="name">The name of the value that changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when a handler is attached and notifications are not
            // suppressed by SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged
    }
}
