namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// CStackDevCLOCK.
    /// </summary>
    public class CStackDevCLOCK : INotifyPropertyChanged
    {
        /// <summary>
        /// Stack Device CLOCK structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SStackDevCLOCK
        {
            /// <summary>
            /// CLOCK_DATE.
            /// </summary>
            public string CLOCK_DATE;

            /// <summary>
            /// CLOCK_TIME.
            /// </summary>
            public string CLOCK_TIME;

            /// <summary>
            /// CLOCK_ALL.
            /// </summary>
            public string CLOCK_ALL;

            /// <summary>
            /// CLOCK_TIME_ZONE.
            /// </summary>
            public short CLOCK_TIME_ZONE;

            /// <summary>
            /// CLOCK_DAYLIGHT_SAVING.
            /// </summary>
            public byte CLOCK_DAYLIGHT_SAVING;

            /// <summary>
            /// CLOCK_NTP_IP1.
            /// </summary>
            public string CLOCK_NTP_IP1;

            /// <summary>
            /// CLOCK_NTP_IP2.
            /// </summary>
            public string CLOCK_NTP_IP2;

            /// <summary>
            /// CLOCK_NTP_ENABLE.
            /// </summary>
            public byte CLOCK_NTP_ENABLE;

            /// <summary>
            /// ID.
            /// </summary>
            public uint ID;

            /// <summary>
            /// Label.
            /// </summary>
            public string Label;
        }

        /// <summary>
        /// Stack Device CLOCK Structure.
        /// </summary>
        private SStackDevCLOCK _StackDevCLOCK;

        /// <summary>
        /// Flag for whether or not to send notification message. 
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="AlmeLia.CStackDevCLOCK"/> class.
        /// </summary>
        public CStackDevCLOCK()
        {
            // String fields in the struct start as null. Setting them here keeps them non-null
            // even if a derived SetDefaultValues leaves some unset.
            _StackDevCLOCK.CLOCK_DATE = string.Empty;
            _StackDevCLOCK.CLOCK_TIME = string.Empty;
            _StackDevCLOCK.CLOCK_ALL = string.Empty;
            _StackDevCLOCK.CLOCK_NTP_IP1 = string.Empty;
            _StackDevCLOCK.CLOCK_NTP_IP2 = string.Empty;
            _StackDevCLOCK.Label = string.Empty;

            // SetDefaultValues is virtual, so an override runs here before the derived constructor
            // body. The events it raises reach no one, because no handler can be attached yet.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="AlmeLia.CStackDevCLOCK"/> class.
        /// </summary>
        /// <param name="stackdevclock">Stack Device CLOCK.</param>
        public CStackDevCLOCK(CStackDevCLOCK stackdevclock)
            : this()
        {
            // this() has already applied the defaults. The copy then goes through the setters, so
            // every value is revalidated, and the ID is copied too. A null argument throws
            // NullReferenceException.
            this.SetValues(stackdevclock);
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="AlmeLia.CStackDevCLOCK"/> class.
        /// </summary>
        ~CStackDevCLOCK()
        {
        }

        #region Public Properties

        /// <summary>
        /// CLOCK_DATE.
        /// </summary>
        public string CLOCK_DATE
        {
            get
            {
                return _StackDevCLOCK.CLOCK_DATE;
            }

            set
            {
                string v = value;

                // Null, or a string over 16 characters, is ignored: the old value stays and no
                // event is raised. Empty strings are accepted. An event is raised even when the
                // new value equals the old one.
                if (IsValidCLOCK_DATE(v))
                {
                    _StackDevCLOCK.CLOCK_DATE = v;
                    OnPropertyChanged("CLOCK_DATE");
                }
            }
        }

        /// <summary>
        /// CLOCK_TIME.
        /// </summary>
        public string CLOCK_TIME
        {
            get
            {
                return _StackDevCLOCK.CLOCK_TIME;
            }

            set
            {
                string v = value;

                // Same rule as CLOCK_DATE: null or text over 16 characters is ignored without an
                // event.
                if (IsValidCLOCK_TIME(v))
                {
                    _StackDevCLOCK.CLOCK_TIME = v;
                    OnPropertyChanged("CLOCK_TIME");
                }
            }
        }

        /// <summary>
        /// CLOCK_ALL.
        /// </summary>
        public string CLOCK_ALL
        {
            get
            {
                return _StackDevCLOCK.CLOCK_ALL;
            }

            set
            {
                string v = value;

                // Null or text over 30 characters is ignored without an event.
                if (IsValidCLOCK_ALL(v))
                {
                    _StackDevCLOCK.CLOCK_ALL = v;
                    OnPropertyChanged("CLOCK_ALL");
                }
            }
        }

        /// <summary>
        /// CLOCK_TIME_ZONE.
        /// </summary>
        public short CLOCK_TIME_ZONE
        {
            get
            {
                return _StackDevCLOCK.CLOCK_TIME_ZONE;
            }

            set
            {
                short v = value;
                // Out-of-range values are clamped before validation, so this assignment never
                // fails on range: 20 stores 13 and -12 stores -11. These bounds must match
                // CLOCK_TIME_ZONE_Max, CLOCK_TIME_ZONE_Min and IsValidCLOCK_TIME_ZONE.
                if (v > 13)
                {
                    v = 13;
                }

                if (v < -11)
                {
                    v = -11;
                }

                if (IsValidCLOCK_TIME_ZONE(v))
                {
                    _StackDevCLOCK.CLOCK_TIME_ZONE = v;
                    OnPropertyChanged("CLOCK_TIME_ZONE");
                }
            }
        }

        /// <summary>
        /// CLOCK_DAYLIGHT_SAVING.
        /// </summary>
        public byte CLOCK_DAYLIGHT_SAVING
        {
            get
            {
                return _StackDevCLOCK.CLOCK_DAYLIGHT_SAVING;
            }

            set
            {
                byte v = value;
                // Any value above 1 stores 1, so this field only ever holds 0 or 1.
                if (v > 1)
                {
                    v = 1;
                }

                if (v < 0)
                {
                    v = 0;
                }

                if (IsValidCLOCK_DAYLIGHT_SAVING(v))
                {
                    _StackDevCLOCK.CLOCK_DAYLIGHT_SAVING = v;
                    OnPropertyChanged("CLOCK_DAYLIGHT_SAVING");
                }
            }
        }

        /// <summary>
        /// CLOCK_NTP_IP1.
        /// </summary>
        public string CLOCK_NTP_IP1
        {
            get
            {
                return _StackDevCLOCK.CLOCK_NTP_IP1;
            }

            set
            {
                string v = value;

                // Null or text over 31 characters is ignored without an event.
                if (IsValidCLOCK_NTP_IP1(v))
                {
                    _StackDevCLOCK.CLOCK_NTP_IP1 = v;
                    OnPropertyChanged("CLOCK_NTP_IP1");
                }
            }
        }

        /// <summary>
        /// CLOCK_NTP_IP2.
        /// </summary>
        public string CLOCK_NTP_IP2
        {
            get
            {
                return _StackDevCLOCK.CLOCK_NTP_IP2;
            }

            set
            {
                string v = value;

                // Null or text over 31 characters is ignored without an event.
                if (IsValidCLOCK_NTP_IP2(v))
                {
                    _StackDevCLOCK.CLOCK_NTP_IP2 = v;
                    OnPropertyChanged("CLOCK_NTP_IP2");
                }
            }
        }

        /// <summary>
        /// CLOCK_NTP_ENABLE.
        /// </summary>
        public byte CLOCK_NTP_ENABLE
        {
            get
            {
                return _StackDevCLOCK.CLOCK_NTP_ENABLE;
            }

            set
            {
                byte v = value;
                // Any value above 1 stores 1, so this field only ever holds 0 or 1.
                if (v > 1)
                {
                    v = 1;
                }

                if (v < 0)
                {
                    v = 0;
                }

                if (IsValidCLOCK_NTP_ENABLE(v))
                {
                    _StackDevCLOCK.CLOCK_NTP_ENABLE = v;
                    OnPropertyChanged("CLOCK_NTP_ENABLE");
                }
            }
        }
        #endregion // Public Properties

        #region Public CStackDevicesBase Properties
        /// <summary>
        /// ID.
        /// </summary>
        public uint ID
        {
            get
            {
                return _StackDevCLOCK.ID;
            }

            set
            {
                uint v = value;
                // Values above ID_Max are stored as ID_Max. The same bound appears in ID_Max and
                // IsValidID, and all three must stay equal.
                if (v > 4294967040)
                {
                    v = 4294967040;
                }

                if (v < 0)
                {
                    v = 0;
                }

                if (IsValidID(v))
                {
                    _StackDevCLOCK.ID = v;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label.
        /// </summary>
        public string Label
        {
            get
            {
                return _StackDevCLOCK.Label;
            }

            set
            {
                string v = value;

                // Null or text over 255 characters is ignored without an event.
                if (IsValidLabel(v))
                {
                    _StackDevCLOCK.Label = v;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion // Public CStackDevicesBase Properties
        #region Public Constant Fields

        /// <summary>
        /// Gets property CLOCK_DATE Max Value.
        /// </summary>
        public static uint CLOCK_DATE_Max
        {
            // Equals the length limit hard-coded in IsValidCLOCK_DATE. Change both together.
            get { return 16; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE Min Value.
        /// </summary>
        public static uint CLOCK_DATE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE Default Value.
        /// </summary>
        public static uint CLOCK_DATE_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE Increment Value.
        /// </summary>
        public static uint CLOCK_DATE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE Precision Value.
        /// </summary>
        public static byte CLOCK_DATE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE Read Only.
        /// </summary>
        public static bool CLOCK_DATE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE Array Count.
        /// </summary>
        public static uint CLOCK_DATE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE Description.
        /// </summary>
        public static string CLOCK_DATE_Description
        {
            get { return "DATE"; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE ParameterNumber.
        /// </summary>
        public static uint CLOCK_DATE_ParameterNumber
        {
            // ParameterNumber values 1 to 8 are the numbers GetEPAConfigString writes and
            // GetEPAMacroString matches. Renumbering one needs the same change in both places.
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE PayloadSize.
        /// </summary>
        public static uint CLOCK_DATE_MaxParameterSize
        {
            // The fixed width of this field in the command text that SetEPACommandPayload reads
            // and GetEPAPayloadLength sums.
            get { return 15; }
        }

        /// <summary>
        /// Gets property CLOCK_DATE PropertyID.
        /// </summary>
        public static uint CLOCK_DATE_PropertyID
        {
            get { return 1105; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME Max Value.
        /// </summary>
        public static uint CLOCK_TIME_Max
        {
            get { return 16; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME Min Value.
        /// </summary>
        public static uint CLOCK_TIME_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME Default Value.
        /// </summary>
        public static uint CLOCK_TIME_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME Increment Value.
        /// </summary>
        public static uint CLOCK_TIME_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME Precision Value.
        /// </summary>
        public static byte CLOCK_TIME_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME Read Only.
        /// </summary>
        public static bool CLOCK_TIME_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME Array Count.
        /// </summary>
        public static uint CLOCK_TIME_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME Description.
        /// </summary>
        public static string CLOCK_TIME_Description
        {
            get { return "TIME"; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME ParameterNumber.
        /// </summary>
        public static uint CLOCK_TIME_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME PayloadSize.
        /// </summary>
        public static uint CLOCK_TIME_MaxParameterSize
        {
            get { return 15; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME PropertyID.
        /// </summary>
        public static uint CLOCK_TIME_PropertyID
        {
            get { return 1106; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL Max Value.
        /// </summary>
        public static uint CLOCK_ALL_Max
        {
            get { return 30; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL Min Value.
        /// </summary>
        public static uint CLOCK_ALL_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL Default Value.
        /// </summary>
        public static uint CLOCK_ALL_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL Increment Value.
        /// </summary>
        public static uint CLOCK_ALL_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL Precision Value.
        /// </summary>
        public static byte CLOCK_ALL_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL Read Only.
        /// </summary>
        public static bool CLOCK_ALL_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL Array Count.
        /// </summary>
        public static uint CLOCK_ALL_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL Description.
        /// </summary>
        public static string CLOCK_ALL_Description
        {
            get { return "ALL"; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL ParameterNumber.
        /// </summary>
        public static uint CLOCK_ALL_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL PayloadSize.
        /// </summary>
        public static uint CLOCK_ALL_MaxParameterSize
        {
            get { return 30; }
        }

        /// <summary>
        /// Gets property CLOCK_ALL PropertyID.
        /// </summary>
        public static uint CLOCK_ALL_PropertyID
        {
            get { return 1107; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE Max Value.
        /// </summary>
        public static short CLOCK_TIME_ZONE_Max
        {
            // Must match the clamp in the CLOCK_TIME_ZONE setter and the range in
            // IsValidCLOCK_TIME_ZONE.
            get { return 13; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE Min Value.
        /// </summary>
        public static short CLOCK_TIME_ZONE_Min
        {
            get { return -11; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE Default Value.
        /// </summary>
        public static short CLOCK_TIME_ZONE_Default
        {
            // The same value SetDefaultValues assigns.
            get { return -7; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE Increment Value.
        /// </summary>
        public static short CLOCK_TIME_ZONE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE Precision Value.
        /// </summary>
        public static byte CLOCK_TIME_ZONE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE Read Only.
        /// </summary>
        public static bool CLOCK_TIME_ZONE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE Array Count.
        /// </summary>
        public static uint CLOCK_TIME_ZONE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE Description.
        /// </summary>
        public static string CLOCK_TIME_ZONE_Description
        {
            get { return "TIME_ZONE"; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE ParameterNumber.
        /// </summary>
        public static uint CLOCK_TIME_ZONE_ParameterNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE PayloadSize.
        /// </summary>
        public static uint CLOCK_TIME_ZONE_MaxParameterSize
        {
            // Five characters hold any value in -11..13, sign included.
            get { return 5; }
        }

        /// <summary>
        /// Gets property CLOCK_TIME_ZONE PropertyID.
        /// </summary>
        public static uint CLOCK_TIME_ZONE_PropertyID
        {
            get { return 1108; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING Max Value.
        /// </summary>
        public static byte CLOCK_DAYLIGHT_SAVING_Max
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING Min Value.
        /// </summary>
        public static byte CLOCK_DAYLIGHT_SAVING_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING Default Value.
        /// </summary>
        public static byte CLOCK_DAYLIGHT_SAVING_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING Increment Value.
        /// </summary>
        public static byte CLOCK_DAYLIGHT_SAVING_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING Precision Value.
        /// </summary>
        public static byte CLOCK_DAYLIGHT_SAVING_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING Read Only.
        /// </summary>
        public static bool CLOCK_DAYLIGHT_SAVING_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING Array Count.
        /// </summary>
        public static uint CLOCK_DAYLIGHT_SAVING_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING Description.
        /// </summary>
        public static string CLOCK_DAYLIGHT_SAVING_Description
        {
            get { return "DAYLIGHT_SAVING"; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING ParameterNumber.
        /// </summary>
        public static uint CLOCK_DAYLIGHT_SAVING_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING PayloadSize.
        /// </summary>
        public static uint CLOCK_DAYLIGHT_SAVING_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Gets property CLOCK_DAYLIGHT_SAVING PropertyID.
        /// </summary>
        public static uint CLOCK_DAYLIGHT_SAVING_PropertyID
        {
            get { return 1109; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 Max Value.
        /// </summary>
        public static uint CLOCK_NTP_IP1_Max
        {
            get { return 31; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 Min Value.
        /// </summary>
        public static uint CLOCK_NTP_IP1_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 Default Value.
        /// </summary>
        public static uint CLOCK_NTP_IP1_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 Increment Value.
        /// </summary>
        public static uint CLOCK_NTP_IP1_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 Precision Value.
        /// </summary>
        public static byte CLOCK_NTP_IP1_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 Read Only.
        /// </summary>
        public static bool CLOCK_NTP_IP1_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 Array Count.
        /// </summary>
        public static uint CLOCK_NTP_IP1_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 Description.
        /// </summary>
        public static string CLOCK_NTP_IP1_Description
        {
            get { return "NTP_IP1"; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 ParameterNumber.
        /// </summary>
        public static uint CLOCK_NTP_IP1_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 PayloadSize.
        /// </summary>
        public static uint CLOCK_NTP_IP1_MaxParameterSize
        {
            get { return 30; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP1 PropertyID.
        /// </summary>
        public static uint CLOCK_NTP_IP1_PropertyID
        {
            get { return 1110; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 Max Value.
        /// </summary>
        public static uint CLOCK_NTP_IP2_Max
        {
            get { return 31; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 Min Value.
        /// </summary>
        public static uint CLOCK_NTP_IP2_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 Default Value.
        /// </summary>
        public static uint CLOCK_NTP_IP2_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 Increment Value.
        /// </summary>
        public static uint CLOCK_NTP_IP2_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 Precision Value.
        /// </summary>
        public static byte CLOCK_NTP_IP2_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 Read Only.
        /// </summary>
        public static bool CLOCK_NTP_IP2_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 Array Count.
        /// </summary>
        public static uint CLOCK_NTP_IP2_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 Description.
        /// </summary>
        public static string CLOCK_NTP_IP2_Description
        {
            get { return "NTP_IP2"; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 ParameterNumber.
        /// </summary>
        public static uint CLOCK_NTP_IP2_ParameterNumber
        {
            get { return 7; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 PayloadSize.
        /// </summary>
        public static uint CLOCK_NTP_IP2_MaxParameterSize
        {
            get { return 30; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_IP2 PropertyID.
        /// </summary>
        public static uint CLOCK_NTP_IP2_PropertyID
        {
            get { return 1111; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE Max Value.
        /// </summary>
        public static byte CLOCK_NTP_ENABLE_Max
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE Min Value.
        /// </summary>
        public static byte CLOCK_NTP_ENABLE_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE Default Value.
        /// </summary>
        public static byte CLOCK_NTP_ENABLE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE Increment Value.
        /// </summary>
        public static byte CLOCK_NTP_ENABLE_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE Precision Value.
        /// </summary>
        public static byte CLOCK_NTP_ENABLE_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE Read Only.
        /// </summary>
        public static bool CLOCK_NTP_ENABLE_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE Array Count.
        /// </summary>
        public static uint CLOCK_NTP_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE Description.
        /// </summary>
        public static string CLOCK_NTP_ENABLE_Description
        {
            get { return "NTP_ENABLE"; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE ParameterNumber.
        /// </summary>
        public static uint CLOCK_NTP_ENABLE_ParameterNumber
        {
            get { return 8; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE PayloadSize.
        /// </summary>
        public static uint CLOCK_NTP_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Gets property CLOCK_NTP_ENABLE PropertyID.
        /// </summary>
        public static uint CLOCK_NTP_ENABLE_PropertyID
        {
            get { return 1112; }
        }
        #endregion // Public Constant Fields

        #region Public CStackDevicesBase Fields
        /// <summary>
        /// Gets property ID Max Value.
        /// </summary>
        public static uint ID_Max
        {
            // The same bound as the clamp in the ID setter and the check in IsValidID.
            get { return 4294967040; }
        }

        /// <summary>
        /// Gets property ID Min Value.
        /// </summary>
        public static uint ID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property ID Default Value.
        /// </summary>
        public static uint ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property ID Increment Value.
        /// </summary>
        public static uint ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property ID Precision Value.
        /// </summary>
        public static byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property ID Read Only.
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property ID Array Count.
        /// </summary>
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property ID Description.
        /// </summary>
        public static string ID_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets property ID ParameterNumber.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property ID PayloadSize.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // A width of zero keeps ID out of the command text size that GetEPAPayloadLength
            // computes.
            get { return 0; }
        }

        /// <summary>
        /// Gets property ID PropertyID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// Gets property Label Max Value.
        /// </summary>
        public static uint Label_Max
        {
            get { return 255; }
        }

        /// <summary>
        /// Gets property Label Min Value.
        /// </summary>
        public static uint Label_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property Label Default Value.
        /// </summary>
        public static uint Label_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property Label Increment Value.
        /// </summary>
        public static uint Label_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property Label Precision Value.
        /// </summary>
        public static byte Label_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets property Label Read Only.
        /// </summary>
        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets property Label Array Count.
        /// </summary>
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property Label Description.
        /// </summary>
        public static string Label_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets property Label ParameterNumber.
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property Label PayloadSize.
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets property Label PropertyID.
        /// </summary>
        public static uint Label_PropertyID
        {
            get { return 65538; }
        }
        #endregion // Public CStackDevicesBase Fields
        #region Public Functions

        /// <summary>
        /// Sets all properties back to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter and raises PropertyChanged when
            // notifications are on.
            CLOCK_DATE = "";
            CLOCK_TIME = "";
            CLOCK_ALL = "";
            // These literals equal CLOCK_TIME_ZONE_Default, CLOCK_DAYLIGHT_SAVING_Default,
            // CLOCK_NTP_ENABLE_Default and ID_Default. Change both places together.
            CLOCK_TIME_ZONE = -7;
            CLOCK_DAYLIGHT_SAVING = 1;
            CLOCK_NTP_IP1 = "";
            CLOCK_NTP_IP2 = "";
            CLOCK_NTP_ENABLE = 0;
            ID = 0;
            Label = "";
        }
        
        /// <summary>
        /// Sets all the properties.
        /// </summary>
        /// <param name="stackdevclock">Stack Device CLOCK.</param>
        public void SetValues(CStackDevCLOCK stackdevclock)
        {
            // Copies through the setters, raising one event per property in this order. A null
            // argument throws NullReferenceException.
            CLOCK_DATE = stackdevclock.CLOCK_DATE;
            CLOCK_TIME = stackdevclock.CLOCK_TIME;
            CLOCK_ALL = stackdevclock.CLOCK_ALL;
            CLOCK_TIME_ZONE = stackdevclock.CLOCK_TIME_ZONE;
            CLOCK_DAYLIGHT_SAVING = stackdevclock.CLOCK_DAYLIGHT_SAVING;
            CLOCK_NTP_IP1 = stackdevclock.CLOCK_NTP_IP1;
            CLOCK_NTP_IP2 = stackdevclock.CLOCK_NTP_IP2;
            CLOCK_NTP_ENABLE = stackdevclock.CLOCK_NTP_ENABLE;
            ID = stackdevclock.ID;
            Label = stackdevclock.Label;
        }
        
        /// <summary>
        /// Checks to see if this object is equal to the paramater object.
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>Equal or not.</returns>
        public override bool Equals(object other)
        {
            // Compares all ten stored fields, including ID and Label, with strings compared by
            // value. Because of the is test, an instance of a derived class can compare equal to
            // this one.
            return other is CStackDevCLOCK &&
                _StackDevCLOCK.CLOCK_DATE == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_DATE &&
                _StackDevCLOCK.CLOCK_TIME == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_TIME &&
                _StackDevCLOCK.CLOCK_ALL == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_ALL &&
                _StackDevCLOCK.CLOCK_TIME_ZONE == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_TIME_ZONE &&
                _StackDevCLOCK.CLOCK_DAYLIGHT_SAVING == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_DAYLIGHT_SAVING &&
                _StackDevCLOCK.CLOCK_NTP_IP1 == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_NTP_IP1 &&
                _StackDevCLOCK.CLOCK_NTP_IP2 == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_NTP_IP2 &&
                _StackDevCLOCK.CLOCK_NTP_ENABLE == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_NTP_ENABLE &&
                _StackDevCLOCK.ID == ((CStackDevCLOCK)other)._StackDevCLOCK.ID &&
                _StackDevCLOCK.Label == ((CStackDevCLOCK)other)._StackDevCLOCK.Label;
        }
        
        /// <summary>
        /// Gets the hash code of this object. 
        /// </summary>
        /// <returns>Hash code.</returns> 
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks if there is any invalid data.
        /// </summary>
        /// <returns>Valid object or not.</returns>
        public virtual bool IsValid()
        {
            return 
                IsValidCLOCK_DATE(_StackDevCLOCK.CLOCK_DATE) ||
                IsValidCLOCK_TIME(_StackDevCLOCK.CLOCK_TIME) ||
                IsValidCLOCK_ALL(_StackDevCLOCK.CLOCK_ALL) ||
                IsValidCLOCK_TIME_ZONE(_StackDevCLOCK.CLOCK_TIME_ZONE) ||
                IsValidCLOCK_DAYLIGHT_SAVING(_StackDevCLOCK.CLOCK_DAYLIGHT_SAVING) ||
                IsValidCLOCK_NTP_IP1(_StackDevCLOCK.CLOCK_NTP_IP1) ||
                IsValidCLOCK_NTP_IP2(_StackDevCLOCK.CLOCK_NTP_IP2) ||
                IsValidCLOCK_NTP_ENABLE(_StackDevCLOCK.CLOCK_NTP_ENABLE) ||
                IsValidID(_StackDevCLOCK.ID) ||
                IsValidLabel(_StackDevCLOCK.Label);
        }

        /// <summary>
        /// Converts the Stack Device into a SPayload.
        /// </summary>
        /// <param name="payload">SPayload out parameter.</param>
        /// <returns>True of successful.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {  
            // Builds the binary packet for this device and returns false rather than throwing when
            // a step fails.
            bool retVal = true;

            // Type 1663 must match the check in SetPayloadData, or packets built here are rejected
            // when read back.
            C1Packet.InitPayload(out payload, 1663, 2);

            try
            {
                // Stack Device CLOCK setup.
                C1Packet.SPayload sCLOCK_DATE = C1Packet.CreateStringPayload(_StackDevCLOCK.CLOCK_DATE, 0);
                C1Packet.SPayload sCLOCK_TIME = C1Packet.CreateStringPayload(_StackDevCLOCK.CLOCK_TIME, 0);
                C1Packet.SPayload sCLOCK_ALL = C1Packet.CreateStringPayload(_StackDevCLOCK.CLOCK_ALL, 0);
                C1Packet.SPayload sCLOCK_NTP_IP1 = C1Packet.CreateStringPayload(_StackDevCLOCK.CLOCK_NTP_IP1, 0);
                C1Packet.SPayload sCLOCK_NTP_IP2 = C1Packet.CreateStringPayload(_StackDevCLOCK.CLOCK_NTP_IP2, 0);
                C1Packet.SPayload sLabel = C1Packet.CreateStringPayload(_StackDevCLOCK.Label, 0);
              
                uint index = 0, size = 0;
                // This must equal the bytes written below: the six string payloads plus 8 fixed
                // bytes (2 for time zone, 1 for daylight saving, 1 for NTP enable, 4 for ID). If
                // the buffer is too small, CopyTo throws and the method returns false.
                size =
                    sCLOCK_DATE.Header.PayloadLength +
                    sCLOCK_TIME.Header.PayloadLength +
                    sCLOCK_ALL.Header.PayloadLength +
                    sizeof(short) +
                    sizeof(byte) +
                    sCLOCK_NTP_IP1.Header.PayloadLength +
                    sCLOCK_NTP_IP2.Header.PayloadLength +
                    sizeof(byte) +
                    sizeof(uint) +
                    sLabel.Header.PayloadLength;
                payload.Payload = new byte[size];

                // The field order here is the binary layout. It must stay identical to the read
                // order in SetPayloadData: DATE, TIME, ALL, TIME_ZONE, DAYLIGHT_SAVING, NTP_IP1,
                // NTP_IP2, NTP_ENABLE, ID, Label.
                C1Packet.PayloadToByteArray(sCLOCK_DATE).CopyTo(payload.Payload, index);
                index += sCLOCK_DATE.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sCLOCK_TIME).CopyTo(payload.Payload, index);
                index += sCLOCK_TIME.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sCLOCK_ALL).CopyTo(payload.Payload, index);
                index += sCLOCK_ALL.Header.PayloadLength;
                // BitConverter writes in machine byte order, so on a little-endian host -7 becomes
                // the bytes F9 FF. SetPayloadData reads the value back with BitConverter.ToInt16,
                // so both sides must share that byte order.
                BitConverter.GetBytes(_StackDevCLOCK.CLOCK_TIME_ZONE).CopyTo(payload.Payload, index); index += sizeof(short);
                // A single byte, which the setter keeps at 0 or 1.
                payload.Payload[index++] = _StackDevCLOCK.CLOCK_DAYLIGHT_SAVING;
                C1Packet.PayloadToByteArray(sCLOCK_NTP_IP1).CopyTo(payload.Payload, index);
                index += sCLOCK_NTP_IP1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sCLOCK_NTP_IP2).CopyTo(payload.Payload, index);
                index += sCLOCK_NTP_IP2.Header.PayloadLength;
                payload.Payload[index++] = _StackDevCLOCK.CLOCK_NTP_ENABLE;
                // Four bytes in machine byte order. They are written even though SetPayloadData
                // skips them when reading as a copy.
                BitConverter.GetBytes(_StackDevCLOCK.ID).CopyTo(payload.Payload, index); index += sizeof(uint);
                C1Packet.PayloadToByteArray(sLabel).CopyTo(payload.Payload, index);
                index += sLabel.Header.PayloadLength;
              
                // This runs after every field is copied, so the length it records covers the whole
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the string conversions or copies lands here. The payload was
                // initialised before the try, so the out value is always assigned, though it may
                // be only partly filled.
                retVal = false;
            }
            
            return retVal;
        }

        /// <summary>
        /// Sets the values of this class with an SPayload.
        /// </summary>
        /// <param name="payload">SPayload to convert.</param>
        /// <param name="isCopy">Setting the Stack Device by copy or not.</param>
        /// <param name="sendNotifications">Whether to send a notification per property.</param>
        /// <returns>True or false.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // Only payload type 1663, the type GetPayloadData writes, is accepted. Any other type
            // returns false and leaves every property untouched.
            if (payload.Header.PayloadType == 1663)
            {
                // A short or malformed buffer throws inside the try and returns false. Properties
                // assigned before the failure keep their new values.
                try
                {
                    // Every setter raises its own event through OnPropertyChanged. Clearing the
                    // flag here mutes all ten of those events while the payload is applied.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }
                    // Each ByteArrayToPayload call moves index past the string field it reads. The
                    // fixed-size fields below advance it by hand.
                    uint index = 0;
                    
                    // CLOCK_DATE
                    C1Packet.SPayload sCLOCK_DATE = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The setter rejects text over 16 characters and keeps the previous value
                    // without any error. The read has still moved past the field, so later fields
                    // stay aligned.
                    CLOCK_DATE = System.Text.Encoding.UTF8.GetString(sCLOCK_DATE.Payload);

                    // CLOCK_TIME
                    C1Packet.SPayload sCLOCK_TIME = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CLOCK_TIME = System.Text.Encoding.UTF8.GetString(sCLOCK_TIME.Payload);

                    // CLOCK_ALL
                    C1Packet.SPayload sCLOCK_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CLOCK_ALL = System.Text.Encoding.UTF8.GetString(sCLOCK_ALL.Payload);

                    // Two bytes are read in machine byte order. The setter then clamps the value
                    // to -11..13, so a stored 20 reads back as 13.
                    CLOCK_TIME_ZONE = BitConverter.ToInt16(payload.Payload, (int)index); index += sizeof(short);
                    // The setter clamps any byte above 1 to 1.
                    CLOCK_DAYLIGHT_SAVING = payload.Payload[index++];
                    
                    // CLOCK_NTP_IP1
                    C1Packet.SPayload sCLOCK_NTP_IP1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CLOCK_NTP_IP1 = System.Text.Encoding.UTF8.GetString(sCLOCK_NTP_IP1.Payload);

                    // CLOCK_NTP_IP2
                    C1Packet.SPayload sCLOCK_NTP_IP2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CLOCK_NTP_IP2 = System.Text.Encoding.UTF8.GetString(sCLOCK_NTP_IP2.Payload);

                    CLOCK_NTP_ENABLE = payload.Payload[index++];

                    // With isCopy set, the stored ID is kept. The four ID bytes are still skipped
                    // below, so the Label that follows is read from the right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // This advances past the ID whether or not it was read. Removing it would
                    // shift Label, and every read after it, by four bytes.
                    index += sizeof(uint);

                    // Label
                    C1Packet.SPayload sLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(sLabel.Payload);

                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        // One summary event named "StackDevCLOCK" stands in for the muted
                        // per-property events. It is raised only when the caller asked for
                        // silence, so listeners must read this name as "any property may have
                        // changed".
                        this.OnPropertyChanged("StackDevCLOCK");
                    }
                }
                catch
                {
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                    }

                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Used to store the EPAConfigString in the passed in string reference.
        /// </summary>
        /// <param name="configString">Config string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is subblock 5 followed by the ID, for example "5,12," for ID 12.
            string epaconfigparam = string.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString(epaconfigparam, ref configString);
        }

        /// <summary>
        /// Used to store the EPAConfigString in the passed in string reference with the passed in beginning scheme.
        /// </summary>
        /// <param name="configBeginning">Beginning portion of the config string.</param>
        /// <param name="configString">Config string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per parameter, numbered 1 to 8 like the
            // *_ParameterNumber properties. With the prefix above and the default time zone, the
            // fourth line reads "5,12,5,4,-7". configString is appended to, not cleared, and ID
            // and Label get no line of their own.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, CLOCK_DATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, CLOCK_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)3, CLOCK_ALL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)4, CLOCK_TIME_ZONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)5, CLOCK_DAYLIGHT_SAVING);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)6, CLOCK_NTP_IP1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)7, CLOCK_NTP_IP2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)8, CLOCK_NTP_ENABLE);
        }

        /// <summary>
        /// Converts the relevant properties of the Stack Device into an EPA ring command group string.
        /// </summary>
        /// <param name="configString">Beginning EPAConfigString.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString instead of appending to it, unlike GetEPAConfigString.
            // For ID 12 the result is "5,12".
            configString = string.Format("{0},{1}", (ushort)5, ID);
        }

        /// <summary>
        /// Used to return a macro string in the passed in string reference.
        /// </summary>
        /// <param name="prefix">Beginning macro string identifier.</param>
        /// <param name="subBlockNumber">Sub block number.</param>
        /// <param name="parameterNumber">Parameter number.</param>
        /// <param name="macrostring">Macro string to set.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string commandString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only subblock 5 with parameters 1 to 8 sets macrostring; anything else leaves it
            // unchanged. The result holds just the prefix and the value, so prefix "M", parameter
            // 4 and the default time zone give "M,-7".
            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, CLOCK_DATE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, CLOCK_TIME);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, CLOCK_ALL);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, CLOCK_TIME_ZONE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, CLOCK_DAYLIGHT_SAVING);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, CLOCK_NTP_IP1);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, CLOCK_NTP_IP2);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, CLOCK_NTP_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Used to return a payload length in the passed in string reference.
        /// </summary>
        /// <param name="payloadLength">Payload length to set.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 15+15+30+5+3+30+30+3+0 = 131. ID has width 0, so it adds nothing, and Label is not
            // counted.
            uint size = 
                CLOCK_DATE_MaxParameterSize +
                CLOCK_TIME_MaxParameterSize +
                CLOCK_ALL_MaxParameterSize +
                CLOCK_TIME_ZONE_MaxParameterSize +
                CLOCK_DAYLIGHT_SAVING_MaxParameterSize +
                CLOCK_NTP_IP1_MaxParameterSize +
                CLOCK_NTP_IP2_MaxParameterSize +
                CLOCK_NTP_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
            // The size is written as decimal text, here "131".
            payloadLength = string.Format("{0}",size);
        }

        /// <summary>
        /// Used to return a command payload in the passed in string reference.
        /// </summary>
        /// <param name="payload">Command payload to set.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's string rather than replacing it. Fields follow the order
            // SetEPACommandPayload reads them.
            payload += CLOCK_DATE.PadRight((int)CLOCK_DATE_MaxParameterSize, '\0');
            payload += CLOCK_TIME.PadRight((int)CLOCK_TIME_MaxParameterSize, '\0');
            payload += CLOCK_ALL.PadRight((int)CLOCK_ALL_MaxParameterSize, '\0');
            // Numbers are formatted to their fixed widths of 5, 3 and 3. The third argument is the
            // character count of the value, for example 2 for 13 and also 2 for -7, because
            // ToString includes the minus sign.
            payload += C1Packet.ConvertNumberToString(CLOCK_TIME_ZONE, CLOCK_TIME_ZONE_MaxParameterSize, CLOCK_TIME_ZONE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(CLOCK_DAYLIGHT_SAVING, CLOCK_DAYLIGHT_SAVING_MaxParameterSize, CLOCK_DAYLIGHT_SAVING.ToString().Length);
            payload += CLOCK_NTP_IP1.PadRight((int)CLOCK_NTP_IP1_MaxParameterSize, '\0');
            payload += CLOCK_NTP_IP2.PadRight((int)CLOCK_NTP_IP2_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(CLOCK_NTP_ENABLE, CLOCK_NTP_ENABLE_MaxParameterSize, CLOCK_NTP_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Sets the relevant commands parameters from an EPA command payload.
        /// </summary>
        /// <param name="payload">Command payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fixed-width command text in this order: DATE (15 characters at offset 0),
            // TIME (15 at 15), ALL (30 at 30), then TIME_ZONE (5), DAYLIGHT_SAVING (3), NTP_IP1
            // (30), NTP_IP2 (30) and NTP_ENABLE (3). If the number reader moves index by its
            // width, the text spans 131 characters, the total GetEPAPayloadLength reports.
            int index = 0;
            // Text fields are padded with '\0' to their width, and Trim removes the padding.
            // Substring throws ArgumentOutOfRangeException when the text is shorter than offset
            // plus width, and nothing in this method catches it.
            CLOCK_DATE = payload.Substring(index, (int)CLOCK_DATE_MaxParameterSize).Trim('\0');
            index += (int)CLOCK_DATE_MaxParameterSize;
            CLOCK_TIME = payload.Substring(index, (int)CLOCK_TIME_MaxParameterSize).Trim('\0');
            index += (int)CLOCK_TIME_MaxParameterSize;
            CLOCK_ALL = payload.Substring(index, (int)CLOCK_ALL_MaxParameterSize).Trim('\0');
            index += (int)CLOCK_ALL_MaxParameterSize;
            // Index is not advanced by a separate step here; it goes by ref to the number reader.
            // Convert.ToInt16 throws OverflowException for values beyond the short range. Values
            // inside that range but outside -11..13 are clamped by the setter.
            CLOCK_TIME_ZONE = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, CLOCK_TIME_ZONE_MaxParameterSize));
            // Convert.ToByte throws OverflowException for values outside 0..255, so a negative
            // flag fails here instead of being clamped.
            CLOCK_DAYLIGHT_SAVING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CLOCK_DAYLIGHT_SAVING_MaxParameterSize));
            // This field starts after the two number fields. With widths 5 and 3 that is offset
            // 68.
            CLOCK_NTP_IP1 = payload.Substring(index, (int)CLOCK_NTP_IP1_MaxParameterSize).Trim('\0');
            index += (int)CLOCK_NTP_IP1_MaxParameterSize;
            CLOCK_NTP_IP2 = payload.Substring(index, (int)CLOCK_NTP_IP2_MaxParameterSize).Trim('\0');
            index += (int)CLOCK_NTP_IP2_MaxParameterSize;
            CLOCK_NTP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CLOCK_NTP_ENABLE_MaxParameterSize));
        }
        #endregion // Public Functions

        #region Protected Functions

        /// <summary>
        /// Checks if the value of CLOCK_DATE is valid.
        /// </summary>
        /// <param name="clock_date">CLOCK_DATE.</param>
        protected bool IsValidCLOCK_DATE(string clock_date)
        {
            bool retVal = true;

            // Null and strings over 16 characters fail; the empty string passes.
            if (clock_date == null || clock_date.Length < 0 || clock_date.Length > 16)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value of CLOCK_TIME is valid.
        /// </summary>
        /// <param name="clock_time">CLOCK_TIME.</param>
        protected bool IsValidCLOCK_TIME(string clock_time)
        {
            bool retVal = true;

            if (clock_time == null || clock_time.Length < 0 || clock_time.Length > 16)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value of CLOCK_ALL is valid.
        /// </summary>
        /// <param name="clock_all">CLOCK_ALL.</param>
        protected bool IsValidCLOCK_ALL(string clock_all)
        {
            bool retVal = true;

            // Null and strings over 30 characters fail; the empty string passes.
            if (clock_all == null || clock_all.Length < 0 || clock_all.Length > 30)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value of CLOCK_TIME_ZONE follows the min, max and increment values.
        /// </summary>
        /// <param name="clock_time_zone">CLOCK_TIME_ZONE.</param>
        /// <returns>true if value follows min, max and increment values otherwise false.</returns>
        protected bool IsValidCLOCK_TIME_ZONE(short clock_time_zone)
        {
            bool retVal = true;

            // The range is -11..13 inclusive. The setter clamps first, so only direct callers ever
            // see false here.
            if (clock_time_zone < -11 || clock_time_zone > 13)
            {
                retVal = false;
            }
            else if ((clock_time_zone - -11) % 1 != 0 && clock_time_zone != 13)
            {                
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value of CLOCK_DAYLIGHT_SAVING follows the min, max and increment values.
        /// </summary>
        /// <param name="clock_daylight_saving">CLOCK_DAYLIGHT_SAVING.</param>
        /// <returns>true if value follows min, max and increment values otherwise false.</returns>
        protected bool IsValidCLOCK_DAYLIGHT_SAVING(byte clock_daylight_saving)
        {
            bool retVal = true;

            if (clock_daylight_saving < 0 || clock_daylight_saving > 1)
            {
                retVal = false;
            }
            else if (clock_daylight_saving % 1 != 0 && clock_daylight_saving != 1)
            {                
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value of CLOCK_NTP_IP1 is valid.
        /// </summary>
        /// <param name="clock_ntp_ip1">CLOCK_NTP_IP1.</param>
        protected bool IsValidCLOCK_NTP_IP1(string clock_ntp_ip1)
        {
            bool retVal = true;

            // Null and strings over 31 characters fail; the empty string passes.
            if (clock_ntp_ip1 == null || clock_ntp_ip1.Length < 0 || clock_ntp_ip1.Length > 31)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value of CLOCK_NTP_IP2 is valid.
        /// </summary>
        /// <param name="clock_ntp_ip2">CLOCK_NTP_IP2.</param>
        protected bool IsValidCLOCK_NTP_IP2(string clock_ntp_ip2)
        {
            bool retVal = true;

            if (clock_ntp_ip2 == null || clock_ntp_ip2.Length < 0 || clock_ntp_ip2.Length > 31)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value of CLOCK_NTP_ENABLE follows the min, max and increment values.
        /// </summary>
        /// <param name="clock_ntp_enable">CLOCK_NTP_ENABLE.</param>
        /// <returns>true if value follows min, max and increment values otherwise false.</returns>
        protected bool IsValidCLOCK_NTP_ENABLE(byte clock_ntp_enable)
        {
            bool retVal = true;

            if (clock_ntp_enable < 0 || clock_ntp_enable > 1)
            {
                retVal = false;
            }
            else if (clock_ntp_enable % 1 != 0 && clock_ntp_enable != 1)
            {                
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value of ID follows the min, max and increment values.
        /// </summary>
        /// <param name="id">ID.</param>
        /// <returns>True if value follows min, max and increment values otherwise false.</returns>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if (id < 0 || id > 4294967040)
            {
                retVal = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {                
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value of Label is valid.
        /// </summary>
        /// <param name="label">Label.</param>
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;

            // Null and strings over 255 characters fail; the empty string passes.
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }
        #endregion // Protected Functions

        #region Public Events
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion // Public Events

        #region Protected Functions
        /// <summary>
        /// Raises the PropertyChanged event when notifications are enabled.
        /// </summary>
        /// <param name="name">name.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while SetPayloadData has muted events, or when no handler is
            // attached.
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // Protected Functions
    }
}
