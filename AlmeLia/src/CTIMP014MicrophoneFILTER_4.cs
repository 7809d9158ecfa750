using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// One equalizer filter band of a microphone input. Every property setter clamps, then
    /// validates, then stores and raises PropertyChanged. The same values are carried in a binary
    /// payload (type 430), a fixed-width text command payload and CRLF-separated config lines, and
    /// each reader must walk its fields in the same order as its writer.
    /// </summary>
    public class CTIMP014MicrophoneFILTER_4 : INotifyPropertyChanged
    {
        #region <<---------- Private Structure Definition ---------->>
        /// <summary>
        /// Plain backing storage only. The binary layout is built by hand in GetPayloadData and is
        /// never produced by marshaling this struct, so Pack and field order here do not shape the
        /// wire format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014MicrophoneFILTER_4 
        {
            #region <<---------- Private Parameter Definition ---------->>
            public byte FILTER_4_TYPE;
            public decimal FILTER_4_FCY;
            public decimal FILTER_4_GAIN;
            public decimal FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public string FILTER_4_ALL;
            public uint ID;
            public string Label;
            #endregion <<---------- Private Parameter Definition ---------->>
        }
        #endregion <<---------- Private Structure Definition ---------->>

        #region <<---------- Private Variables ---------->>
        private STIMP014MicrophoneFILTER_4 _TIMP014MicrophoneFILTER_4;
        /// <summary>
        /// Turned off only for the duration of a SetPayloadData call whose caller asked for no
        /// notifications, so that one summary event can replace the per-property events.
        /// </summary>
        private bool _SendNotification = true;
        #endregion <<---------- Private Variables  ---------->>

        #region <<---------- Constructor & Destructor ---------->>
        /// <summary>
        /// SetDefaultValues is virtual, so an override runs here before any derived constructor
        /// body. The strings are set first so an override never sees null.
        /// </summary>
        public CTIMP014MicrophoneFILTER_4()
        {

            // While no initial values are requested initialize string parameters
            // and lists to not produce null reference exceptions on usage
            _TIMP014MicrophoneFILTER_4.FILTER_4_ALL = String.Empty;
            _TIMP014MicrophoneFILTER_4.Label = String.Empty;

            // Set default values
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first. Each copied value then passes through the setters, so
        /// a value the setters reject leaves the default in place. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public CTIMP014MicrophoneFILTER_4(CTIMP014MicrophoneFILTER_4 timp014microphonefilter_4) : this()
        {

            // Set values
            SetValues(timp014microphonefilter_4);
            
        }

        ~CTIMP014MicrophoneFILTER_4()
        {
        }
        #endregion <<---------- Constructor & Destructor ---------->>
        
        #region <<---------- Public Parameter Property: FILTER_4_TYPE ---------->>
        /// <summary>
        /// Gets or Sets a value for FILTER_4_TYPE.
        /// </summary>
        public byte FILTER_4_TYPE
        {
            get { return _TIMP014MicrophoneFILTER_4.FILTER_4_TYPE; }
            set
            {
               // Ensure that the range is correct
               byte adjustedfilter_4_type = value;
               // Clamping comes before validation, so out-of-range input lands on the nearest
               // bound instead of being rejected. With Min at 0 the lower clamp can never fire for
               // a byte. Example: 14 is stored as 11.
               if (adjustedfilter_4_type > FILTER_4_TYPE_Max)
                    adjustedfilter_4_type = FILTER_4_TYPE_Max;
               if (adjustedfilter_4_type < FILTER_4_TYPE_Min)
                    adjustedfilter_4_type = FILTER_4_TYPE_Min;

               if (IsValidFILTER_4_TYPE(adjustedfilter_4_type))
               {
                    _TIMP014MicrophoneFILTER_4.FILTER_4_TYPE = adjustedfilter_4_type;
                    OnPropertyChanged("FILTER_4_TYPE");
               }
            }
        }
        #endregion <<---------- Public Parameter Property: FILTER_4_TYPE ---------->>

        #region <<---------- Public Parameter Property: FILTER_4_FCY ---------->>
        /// <summary>
        /// Gets or Sets a value for FILTER_4_FCY.
        /// </summary>
        public decimal FILTER_4_FCY
        {
            get { return _TIMP014MicrophoneFILTER_4.FILTER_4_FCY; }
            set
            {
               // Ensure that the range is correct
               decimal adjustedfilter_4_fcy = value;
               // The range is 20 to 20000 with a 0.01 step. 25000 is stored as 20000. 1000.005
               // passes the clamp but fails the step check in IsValidFILTER_4_FCY, so the old
               // value stays and no notification is raised.
               if (adjustedfilter_4_fcy > FILTER_4_FCY_Max)
                    adjustedfilter_4_fcy = FILTER_4_FCY_Max;
               if (adjustedfilter_4_fcy < FILTER_4_FCY_Min)
                    adjustedfilter_4_fcy = FILTER_4_FCY_Min;



               if (IsValidFILTER_4_FCY(adjustedfilter_4_fcy))
               {
                    _TIMP014MicrophoneFILTER_4.FILTER_4_FCY = adjustedfilter_4_fcy;
                    OnPropertyChanged("FILTER_4_FCY");
               }
            }
        }
        #endregion <<---------- Public Parameter Property: FILTER_4_FCY ---------->>

        #region <<---------- Public Parameter Property: FILTER_4_GAIN ---------->>
        /// <summary>
        /// Gets or Sets a value for FILTER_4_GAIN.
        /// </summary>
        public decimal FILTER_4_GAIN
        {
            get { return _TIMP014MicrophoneFILTER_4.FILTER_4_GAIN; }
            set
            {
               // Ensure that the range is correct
               decimal adjustedfilter_4_gain = value;
               // The range is -15 to +15 with a 0.01 step. -20 becomes -15. -14.995 is rejected by
               // the step check.
               if (adjustedfilter_4_gain > FILTER_4_GAIN_Max)
                    adjustedfilter_4_gain = FILTER_4_GAIN_Max;
               if (adjustedfilter_4_gain < FILTER_4_GAIN_Min)
                    adjustedfilter_4_gain = FILTER_4_GAIN_Min;



               if (IsValidFILTER_4_GAIN(adjustedfilter_4_gain))
               {
                    _TIMP014MicrophoneFILTER_4.FILTER_4_GAIN = adjustedfilter_4_gain;
                    OnPropertyChanged("FILTER_4_GAIN");
               }
            }
        }
        #endregion <<---------- Public Parameter Property: FILTER_4_GAIN ---------->>

        #region <<---------- Public Parameter Property: FILTER_4_BW ---------->>
        /// <summary>
        /// Gets or Sets a value for FILTER_4_BW.
        /// </summary>
        public decimal FILTER_4_BW
        {
            get { return _TIMP014MicrophoneFILTER_4.FILTER_4_BW; }
            set
            {
               // Ensure that the range is correct
               decimal adjustedfilter_4_bw = value;
               // The range is 0.05 to 5 with a 0.001 step. Example: 0.01 is stored as 0.050.
               if (adjustedfilter_4_bw > FILTER_4_BW_Max)
                    adjustedfilter_4_bw = FILTER_4_BW_Max;
               if (adjustedfilter_4_bw < FILTER_4_BW_Min)
                    adjustedfilter_4_bw = FILTER_4_BW_Min;



               if (IsValidFILTER_4_BW(adjustedfilter_4_bw))
               {
                    _TIMP014MicrophoneFILTER_4.FILTER_4_BW = adjustedfilter_4_bw;
                    OnPropertyChanged("FILTER_4_BW");
               }
            }
        }
        #endregion <<---------- Public Parameter Property: FILTER_4_BW ---------->>

        #region <<---------- Public Parameter Property: FILTER_4_ENABLE ---------->>
        /// <summary>
        /// Gets or Sets a value for FILTER_4_ENABLE.
        /// </summary>
        public byte FILTER_4_ENABLE
        {
            get { return _TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE; }
            set
            {
               // Ensure that the range is correct
               byte adjustedfilter_4_enable = value;
               // Three states, 0 to 2. Example: 5 is stored as 2.
               if (adjustedfilter_4_enable > FILTER_4_ENABLE_Max)
                    adjustedfilter_4_enable = FILTER_4_ENABLE_Max;
               if (adjustedfilter_4_enable < FILTER_4_ENABLE_Min)
                    adjustedfilter_4_enable = FILTER_4_ENABLE_Min;

               if (IsValidFILTER_4_ENABLE(adjustedfilter_4_enable))
               {
                    _TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE = adjustedfilter_4_enable;
                    OnPropertyChanged("FILTER_4_ENABLE");
               }
            }
        }
        #endregion <<---------- Public Parameter Property: FILTER_4_ENABLE ---------->>

        #region <<---------- Public Parameter Property: FILTER_4_ALL ---------->>
        /// <summary>
        /// Gets or Sets a value for FILTER_4_ALL.
        /// </summary>
        public string FILTER_4_ALL
        {
            get { return _TIMP014MicrophoneFILTER_4.FILTER_4_ALL; }
            set
            {
                // This string is never truncated or clamped. Null, or anything longer than 3
                // characters, is silently ignored, and the previous value stays.
                if (IsValidFILTER_4_ALL(value))
                {
                    _TIMP014MicrophoneFILTER_4.FILTER_4_ALL = value;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
        }
        #endregion <<---------- Public Parameter Property: FILTER_4_ALL ---------->>

        #region <<---------- Public Parameter Property: ID ---------->>
        /// <summary>
        /// Gets or Sets a value for ID.
        /// </summary>
        public uint ID
        {
            get { return _TIMP014MicrophoneFILTER_4.ID; }
            set
            {
               // Ensure that the range is correct
               uint adjustedid = value;
               // Only the upper clamp can act. 4294967295 is stored as 4294967040.
               if (adjustedid > ID_Max)
                    adjustedid = ID_Max;
               if (adjustedid < ID_Min)
                    adjustedid = ID_Min;

               if (IsValidID(adjustedid))
               {
                    _TIMP014MicrophoneFILTER_4.ID = adjustedid;
                    OnPropertyChanged("ID");
               }
            }
        }
        #endregion <<---------- Public Parameter Property: ID ---------->>

        #region <<---------- Public Parameter Property: Label ---------->>
        /// <summary>
        /// Gets or Sets a value for Label.
        /// </summary>
        public string Label
        {
            get { return _TIMP014MicrophoneFILTER_4.Label; }
            set
            {
                // Null, or a label longer than 255 characters, is silently ignored and the
                // previous label stays.
                if (IsValidLabel(value))
                {
                    _TIMP014MicrophoneFILTER_4.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion <<---------- Public Parameter Property: Label ---------->>

        #region <<---------- Public Static Parameter Access: FILTER_4_TYPE ---------->>
        /// <summary>
        /// Get the maximum acceptable value for FILTER_4_TYPE.
        /// </summary>
        public static byte FILTER_4_TYPE_Max { get { return 11; } }

        /// <summary>
        /// Get the minimum acceptable value for FILTER_4_TYPE.
        /// </summary>
        public static byte FILTER_4_TYPE_Min { get { return 0; } }

        /// <summary>
        /// Get the default value for FILTER_4_TYPE.
        /// </summary>
        public static byte FILTER_4_TYPE_Default { get { return 0; } }

        /// <summary>
        /// Get the increment value for FILTER_4_TYPE.
        /// </summary>
        public static byte FILTER_4_TYPE_Increment { get { return 1; } }

        /// <summary>
        /// Get the precision value for FILTER_4_TYPE.
        /// </summary>
        public static byte FILTER_4_TYPE_Precision { get { return 1; } }

        /// <summary>
        /// Get if the FILTER_4_TYPE parameter is read-only.
        /// </summary>
        public static bool FILTER_4_TYPE_ReadOnly { get { return false; } }

        /// <summary>
        /// Get the array count value for FILTER_4_TYPE.
        /// </summary>
        public static uint FILTER_4_TYPE_ArrayCount { get { return 0; } }

        /// <summary>
        /// Get the description for FILTER_4_TYPE.
        /// </summary>
        public static string FILTER_4_TYPE_Description { get { return @"TYPE"; } }

        /// <summary>
        /// Get the parameter number for FILTER_4_TYPE.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Get the parameter max payload size for FILTER_4_TYPE.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// Get the Property ID for FILTER_4_TYPE.
        /// </summary>
        public static uint FILTER_4_TYPE_PropertyID { get { return 47; } }
        #endregion <<---------- Public Static Parameter Access: FILTER_4_TYPE ---------->>

        #region <<---------- Public Static Parameter Access: FILTER_4_FCY ---------->>
        /// <summary>
        /// Get the maximum acceptable value for FILTER_4_FCY.
        /// </summary>
        public static decimal FILTER_4_FCY_Max { get { return 20000.000M; } }

        /// <summary>
        /// Get the minimum acceptable value for FILTER_4_FCY.
        /// </summary>
        public static decimal FILTER_4_FCY_Min { get { return 20.000M; } }

        /// <summary>
        /// Get the default value for FILTER_4_FCY.
        /// </summary>
        public static decimal FILTER_4_FCY_Default { get { return 1000.000M; } }

        /// <summary>
        /// Get the increment value for FILTER_4_FCY.
        /// </summary>
        public static decimal FILTER_4_FCY_Increment { get { return 0.010M; } }

        /// <summary>
        /// Get the precision value for FILTER_4_FCY.
        /// </summary>
        public static byte FILTER_4_FCY_Precision { get { return 2; } }

        /// <summary>
        /// Get if the FILTER_4_FCY parameter is read-only.
        /// </summary>
        public static bool FILTER_4_FCY_ReadOnly { get { return false; } }

        /// <summary>
        /// Get the array count value for FILTER_4_FCY.
        /// </summary>
        public static uint FILTER_4_FCY_ArrayCount { get { return 0; } }

        /// <summary>
        /// Get the description for FILTER_4_FCY.
        /// </summary>
        public static string FILTER_4_FCY_Description { get { return @"FCY"; } }

        /// <summary>
        /// Get the parameter number for FILTER_4_FCY.
        /// </summary>
        public static uint FILTER_4_FCY_ParameterNumber { get { return 2; } }

        /// <summary>
        /// Get the parameter max payload size for FILTER_4_FCY.
        /// </summary>
        public static uint FILTER_4_FCY_MaxParameterSize { get { return 10; } }

        /// <summary>
        /// Get the Property ID for FILTER_4_FCY.
        /// </summary>
        public static uint FILTER_4_FCY_PropertyID { get { return 48; } }
        #endregion <<---------- Public Static Parameter Access: FILTER_4_FCY ---------->>

        #region <<---------- Public Static Parameter Access: FILTER_4_GAIN ---------->>
        /// <summary>
        /// Get the maximum acceptable value for FILTER_4_GAIN.
        /// </summary>
        public static decimal FILTER_4_GAIN_Max { get { return 15.000M; } }

        /// <summary>
        /// Get the minimum acceptable value for FILTER_4_GAIN.
        /// </summary>
        public static decimal FILTER_4_GAIN_Min { get { return -15.000M; } }

        /// <summary>
        /// Get the default value for FILTER_4_GAIN.
        /// </summary>
        public static decimal FILTER_4_GAIN_Default { get { return 0.000M; } }

        /// <summary>
        /// Get the increment value for FILTER_4_GAIN.
        /// </summary>
        public static decimal FILTER_4_GAIN_Increment { get { return 0.010M; } }

        /// <summary>
        /// Get the precision value for FILTER_4_GAIN.
        /// </summary>
        public static byte FILTER_4_GAIN_Precision { get { return 2; } }

        /// <summary>
        /// Get if the FILTER_4_GAIN parameter is read-only.
        /// </summary>
        public static bool FILTER_4_GAIN_ReadOnly { get { return false; } }

        /// <summary>
        /// Get the array count value for FILTER_4_GAIN.
        /// </summary>
        public static uint FILTER_4_GAIN_ArrayCount { get { return 0; } }

        /// <summary>
        /// Get the description for FILTER_4_GAIN.
        /// </summary>
        public static string FILTER_4_GAIN_Description { get { return @"GAIN"; } }

        /// <summary>
        /// Get the parameter number for FILTER_4_GAIN.
        /// </summary>
        public static uint FILTER_4_GAIN_ParameterNumber { get { return 3; } }

        /// <summary>
        /// Get the parameter max payload size for FILTER_4_GAIN.
        /// </summary>
        public static uint FILTER_4_GAIN_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Get the Property ID for FILTER_4_GAIN.
        /// </summary>
        public static uint FILTER_4_GAIN_PropertyID { get { return 49; } }
        #endregion <<---------- Public Static Parameter Access: FILTER_4_GAIN ---------->>

        #region <<---------- Public Static Parameter Access: FILTER_4_BW ---------->>
        /// <summary>
        /// Get the maximum acceptable value for FILTER_4_BW.
        /// </summary>
        public static decimal FILTER_4_BW_Max { get { return 5.000M; } }

        /// <summary>
        /// Get the minimum acceptable value for FILTER_4_BW.
        /// </summary>
        public static decimal FILTER_4_BW_Min { get { return 0.050M; } }

        /// <summary>
        /// Get the default value for FILTER_4_BW.
        /// </summary>
        public static decimal FILTER_4_BW_Default { get { return 0.330M; } }

        /// <summary>
        /// Get the increment value for FILTER_4_BW.
        /// </summary>
        public static decimal FILTER_4_BW_Increment { get { return 0.001M; } }

        /// <summary>
        /// Get the precision value for FILTER_4_BW.
        /// </summary>
        public static byte FILTER_4_BW_Precision { get { return 2; } }

        /// <summary>
        /// Get if the FILTER_4_BW parameter is read-only.
        /// </summary>
        public static bool FILTER_4_BW_ReadOnly { get { return false; } }

        /// <summary>
        /// Get the array count value for FILTER_4_BW.
        /// </summary>
        public static uint FILTER_4_BW_ArrayCount { get { return 0; } }

        /// <summary>
        /// Get the description for FILTER_4_BW.
        /// </summary>
        public static string FILTER_4_BW_Description { get { return @"BW"; } }

        /// <summary>
        /// Get the parameter number for FILTER_4_BW.
        /// </summary>
        public static uint FILTER_4_BW_ParameterNumber { get { return 4; } }

        /// <summary>
        /// Get the parameter max payload size for FILTER_4_BW.
        /// </summary>
        public static uint FILTER_4_BW_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Get the Property ID for FILTER_4_BW.
        /// </summary>
        public static uint FILTER_4_BW_PropertyID { get { return 50; } }
        #endregion <<---------- Public Static Parameter Access: FILTER_4_BW ---------->>

        #region <<---------- Public Static Parameter Access: FILTER_4_ENABLE ---------->>
        /// <summary>
        /// Get the maximum acceptable value for FILTER_4_ENABLE.
        /// </summary>
        public static byte FILTER_4_ENABLE_Max { get { return 2; } }

        /// <summary>
        /// Get the minimum acceptable value for FILTER_4_ENABLE.
        /// </summary>
        public static byte FILTER_4_ENABLE_Min { get { return 0; } }

        /// <summary>
        /// Get the default value for FILTER_4_ENABLE.
        /// </summary>
        public static byte FILTER_4_ENABLE_Default { get { return 0; } }

        /// <summary>
        /// Get the increment value for FILTER_4_ENABLE.
        /// </summary>
        public static byte FILTER_4_ENABLE_Increment { get { return 1; } }

        /// <summary>
        /// Get the precision value for FILTER_4_ENABLE.
        /// </summary>
        public static byte FILTER_4_ENABLE_Precision { get { return 1; } }

        /// <summary>
        /// Get if the FILTER_4_ENABLE parameter is read-only.
        /// </summary>
        public static bool FILTER_4_ENABLE_ReadOnly { get { return false; } }

        /// <summary>
        /// Get the array count value for FILTER_4_ENABLE.
        /// </summary>
        public static uint FILTER_4_ENABLE_ArrayCount { get { return 0; } }

        /// <summary>
        /// Get the description for FILTER_4_ENABLE.
        /// </summary>
        public static string FILTER_4_ENABLE_Description { get { return @"ENABLE"; } }

        /// <summary>
        /// Get the parameter number for FILTER_4_ENABLE.
        /// </summary>
        public static uint FILTER_4_ENABLE_ParameterNumber { get { return 5; } }

        /// <summary>
        /// Get the parameter max payload size for FILTER_4_ENABLE.
        /// </summary>
        public static uint FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }

        /// <summary>
        /// Get the Property ID for FILTER_4_ENABLE.
        /// </summary>
        public static uint FILTER_4_ENABLE_PropertyID { get { return 51; } }
        #endregion <<---------- Public Static Parameter Access: FILTER_4_ENABLE ---------->>

        #region <<---------- Public Static Parameter Access: FILTER_4_ALL ---------->>
        /// <summary>
        /// Get the maximum acceptable value for FILTER_4_ALL.
        /// </summary>
        public static uint FILTER_4_ALL_Max { get { return 3; } }

        /// <summary>
        /// Get the minimum acceptable value for FILTER_4_ALL.
        /// </summary>
        public static uint FILTER_4_ALL_Min { get { return 0; } }

        /// <summary>
        /// Get the default value for FILTER_4_ALL.
        /// </summary>
        public static uint FILTER_4_ALL_Default { get { return 1; } }

        /// <summary>
        /// Get the increment value for FILTER_4_ALL.
        /// </summary>
        public static uint FILTER_4_ALL_Increment { get { return 1; } }

        /// <summary>
        /// Get the precision value for FILTER_4_ALL.
        /// </summary>
        public static byte FILTER_4_ALL_Precision { get { return 1; } }

        /// <summary>
        /// Get if the FILTER_4_ALL parameter is read-only.
        /// </summary>
        public static bool FILTER_4_ALL_ReadOnly { get { return false; } }

        /// <summary>
        /// Get the array count value for FILTER_4_ALL.
        /// </summary>
        public static uint FILTER_4_ALL_ArrayCount { get { return 0; } }

        /// <summary>
        /// Get the description for FILTER_4_ALL.
        /// </summary>
        public static string FILTER_4_ALL_Description { get { return @"ALL"; } }

        /// <summary>
        /// Get the parameter number for FILTER_4_ALL.
        /// </summary>
        public static uint FILTER_4_ALL_ParameterNumber { get { return 6; } }

        /// <summary>
        /// Get the parameter max payload size for FILTER_4_ALL.
        /// </summary>
        public static uint FILTER_4_ALL_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// Get the Property ID for FILTER_4_ALL.
        /// </summary>
        public static uint FILTER_4_ALL_PropertyID { get { return 52; } }
        #endregion <<---------- Public Static Parameter Access: FILTER_4_ALL ---------->>

        #region <<---------- Public Static Parameter Access: ID ---------->>
        /// <summary>
        /// Get the maximum acceptable value for ID.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }

        /// <summary>
        /// Get the minimum acceptable value for ID.
        /// </summary>
        public static uint ID_Min { get { return 0; } }

        /// <summary>
        /// Get the default value for ID.
        /// </summary>
        public static uint ID_Default { get { return 0; } }

        /// <summary>
        /// Get the increment value for ID.
        /// </summary>
        public static uint ID_Increment { get { return 1; } }

        /// <summary>
        /// Get the precision value for ID.
        /// </summary>
        public static byte ID_Precision { get { return 1; } }

        /// <summary>
        /// Get if the ID parameter is read-only.
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }

        /// <summary>
        /// Get the array count value for ID.
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }

        /// <summary>
        /// Get the description for ID.
        /// </summary>
        public static string ID_Description { get { return @""; } }

        /// <summary>
        /// Get the parameter number for ID.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Get the parameter max payload size for ID.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Get the Property ID for ID.
        /// </summary>
        public static uint ID_PropertyID { get { return 1582; } }
         #endregion <<---------- Public Static Parameter Access: ID ---------->>

        #region <<---------- Public Static Parameter Access: Label ---------->>
        /// <summary>
        /// Get the maximum acceptable string length for Label.
        /// </summary>
        public static uint Label_Max { get { return 255; } }

        /// <summary>
        /// Get the minimum acceptable string length for Label.
        /// </summary>
        public static uint Label_Min { get { return 0; } }

        /// <summary>
        /// Get the default value for Label.
        /// </summary>
        public static uint Label_Default { get { return 0; } }

        /// <summary>
        /// Get the increment value for Label.
        /// </summary>
        public static uint Label_Increment { get { return 1; } }

        /// <summary>
        /// Get the precision value for Label.
        /// </summary>
        public static byte Label_Precision { get { return 1; } }

        /// <summary>
        /// Get if the Label parameter is read-only.
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }

        /// <summary>
        /// Get the array count value for Label.
        /// </summary>
        public static uint Label_ArrayCount { get { return 0; } }

        /// <summary>
        /// Get the description for Label.
        /// </summary>
        public static string Label_Description { get { return @""; } }

        /// <summary>
        /// Get the parameter number for Label.
        /// </summary>
        public static uint Label_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Get the parameter max payload size for Label.
        /// </summary>
        public static uint Label_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Get the Property ID for Label.
        /// </summary>
        public static uint Label_PropertyID { get { return 65538; } }
         #endregion <<---------- Public Static Parameter Access: Label ---------->>
       
        #region <<---------- Public Methods ---------->>
        /// <summary>
        /// Sets all parameters to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
               // These literals repeat the *_Default values and go through the setters. When
               // called on an existing object with listeners attached, this raises eight
               // notifications.
               FILTER_4_TYPE = 0;
               FILTER_4_FCY = 1000.000M;
               FILTER_4_GAIN = 0.000M;
               FILTER_4_BW = 0.330M;
               FILTER_4_ENABLE = 0;
               FILTER_4_ALL = "";
               ID = 0;
               Label = "";
        }
        
        /// <summary>
        /// Sets all parameters to values from given structure.
        /// </summary>
        /// <param name="timp014microphonefilter_4">CTIMP014MicrophoneFILTER_4 structure containing parameter values.</param>
        public void SetValues(CTIMP014MicrophoneFILTER_4 timp014microphonefilter_4)
        {
            // Unlike SetPayloadData with isCopy, this copies ID as well. A null argument throws
            // NullReferenceException.
            this.FILTER_4_TYPE = timp014microphonefilter_4.FILTER_4_TYPE;
            this.FILTER_4_FCY = timp014microphonefilter_4.FILTER_4_FCY;
            this.FILTER_4_GAIN = timp014microphonefilter_4.FILTER_4_GAIN;
            this.FILTER_4_BW = timp014microphonefilter_4.FILTER_4_BW;
            this.FILTER_4_ENABLE = timp014microphonefilter_4.FILTER_4_ENABLE;
            this.FILTER_4_ALL = timp014microphonefilter_4.FILTER_4_ALL;
            this.ID = timp014microphonefilter_4.ID;
            this.Label = timp014microphonefilter_4.Label;
        }
        
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="other">The System.Object to compare with the current System.Object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            // Compares the backing fields directly. Strings use ordinal value equality. Decimal ==
            // ignores scale, so 1000M equals 1000.000M.
            return other is CTIMP014MicrophoneFILTER_4 &&
                   _TIMP014MicrophoneFILTER_4.FILTER_4_TYPE == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.FILTER_4_TYPE &&
                   _TIMP014MicrophoneFILTER_4.FILTER_4_FCY == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.FILTER_4_FCY &&
                   _TIMP014MicrophoneFILTER_4.FILTER_4_GAIN == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.FILTER_4_GAIN &&
                   _TIMP014MicrophoneFILTER_4.FILTER_4_BW == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.FILTER_4_BW &&
                   _TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE &&
                   _TIMP014MicrophoneFILTER_4.FILTER_4_ALL == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.FILTER_4_ALL &&
                   _TIMP014MicrophoneFILTER_4.ID == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.ID &&
                   _TIMP014MicrophoneFILTER_4.Label == ((CTIMP014MicrophoneFILTER_4)other)._TIMP014MicrophoneFILTER_4.Label;
        }

        /// <summary>
        /// Generates a hash code for this object.
        /// </summary>
        /// <returns>A hash code for this object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Checks if the CTIMP014MicrophoneFILTER_4 contains valid data.
        /// </summary>
        /// <returns>True if the CTIMP014MicrophoneFILTER_4 contains valid data.</returns>
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so this returns true as soon as any one field passes
            // its own check.
            return IsValidFILTER_4_TYPE(_TIMP014MicrophoneFILTER_4.FILTER_4_TYPE) ||
                   IsValidFILTER_4_FCY(_TIMP014MicrophoneFILTER_4.FILTER_4_FCY) ||
                   IsValidFILTER_4_GAIN(_TIMP014MicrophoneFILTER_4.FILTER_4_GAIN) ||
                   IsValidFILTER_4_BW(_TIMP014MicrophoneFILTER_4.FILTER_4_BW) ||
                   IsValidFILTER_4_ENABLE(_TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE) ||
                   IsValidFILTER_4_ALL(_TIMP014MicrophoneFILTER_4.FILTER_4_ALL) ||
                   IsValidID(_TIMP014MicrophoneFILTER_4.ID) ||
                   IsValidLabel(_TIMP014MicrophoneFILTER_4.Label);
        }

        /// <summary>
        /// Gets the payload for all parameters.
        /// </summary>
        /// <param name="payload">The payload.</param>
        /// <returns>True if successful.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Assume success
            bool valid = true;


            // Initialize payload fields
            C1Packet.InitPayload(out payload, 430, 2);
            
            // Put local strings and arrays into payloads for later
            try
            {
                // The string sub-payloads are built before allocation because their lengths size
                // the buffer.
                C1Packet.SPayload FILTER_4_ALLPayload = C1Packet.CreateStringPayload(_TIMP014MicrophoneFILTER_4.FILTER_4_ALL, 0);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP014MicrophoneFILTER_4.Label, 0);

                uint curSize = 0; 

                // 50 covers the fixed part: TYPE 1 + three 16-byte float slots + ENABLE 1 = 50.
                // The FILTER_4_ALL sub-payload then starts at offset 50.
                uint maxPayloadSize = 50 + FILTER_4_ALLPayload.Header.PayloadLength + sizeof(uint) + LabelPayload.Header.PayloadLength;

                // Allocate the total payload
                payload.Payload = new byte[maxPayloadSize];
                
                // Copy the data into the mallocated buffers
                payload.Payload[curSize++] = _TIMP014MicrophoneFILTER_4.FILTER_4_TYPE; 
                // Each decimal is narrowed to a 4-byte float in machine byte order, little-endian
                // on usual .NET Framework hosts. The cursor then moves 16 bytes, so every float
                // sits in a 16-byte slot whose last 12 bytes stay zero from allocation. The
                // offsets are FCY 1, GAIN 17, BW 33 and ENABLE 49.
                BitConverter.GetBytes((float)_TIMP014MicrophoneFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, curSize); curSize += sizeof(float) * 4;
                BitConverter.GetBytes((float)_TIMP014MicrophoneFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, curSize); curSize += sizeof(float) * 4;
                BitConverter.GetBytes((float)_TIMP014MicrophoneFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, curSize); curSize += sizeof(float) * 4;
                payload.Payload[curSize++] = _TIMP014MicrophoneFILTER_4.FILTER_4_ENABLE; 

                // Convert the Payload structure to the Payload byte[];
                C1Packet.PayloadToByteArray(FILTER_4_ALLPayload).CopyTo(payload.Payload, curSize); curSize += FILTER_4_ALLPayload.Header.PayloadLength;

                // Copy the data into the mallocated buffers
                BitConverter.GetBytes(_TIMP014MicrophoneFILTER_4.ID).CopyTo(payload.Payload, curSize); curSize += sizeof(uint);

                // Convert the Payload structure to the Payload byte[];
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, curSize); curSize += LabelPayload.Header.PayloadLength;

                // Runs only after every field is written, so the final length reflects the filled
                // buffer. Any exception before this point returns false with a partly filled
                // payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Indicate failure
                valid = false;
            }

            // Indicate success
            return valid;
        }

        /// <summary>
        /// Sets all parameters from the given payload.
        /// </summary>
        /// <param name="payload">The payload.</param>
        /// <param name="isCopy">if set to <c>true</c> [is copy].</param>
        /// <param name="sendNotifications">if set to <c>true</c> [send notifications].</param>
        /// <returns>True if successful.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool valid = true;

            // 430 is the type written by InitPayload in GetPayloadData. A payload of any other
            // type changes nothing and returns false.
            if (payload.Header.PayloadType == 430)
            {
                try
                {
                    // Notifications are suppressed only when the caller asks. The setters still
                    // clamp and validate every value read.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    // The offsets must mirror GetPayloadData exactly: 1-byte TYPE, three 16-byte
                    // float slots, 1-byte ENABLE, the ALL sub-payload, a 4-byte ID, then the Label
                    // sub-payload.
                    uint curSize = 0; 
                    
			        // Copy the data out of the payload
                    FILTER_4_TYPE = payload.Payload[curSize++]; 
                    // Fewer than 4 bytes left at the cursor makes ToSingle throw, which is caught
                    // below as a false return. Fields already set keep their new values.
                    // Converting float to decimal keeps at most 7 significant digits, so 0.33f
                    // comes back as 0.33 with scale 2. 1000f comes back as 1000 with scale 0,
                    // which changes how the value prints in the text forms.
                    FILTER_4_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)curSize ); curSize += sizeof(float) * 4;
                    FILTER_4_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)curSize ); curSize += sizeof(float) * 4;
                    FILTER_4_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)curSize ); curSize += sizeof(float) * 4;
                    FILTER_4_ENABLE = payload.Payload[curSize++]; 

			        // Convert the payload byte[] back into the Payload structure
			        C1Packet.SPayload TIMP014MicrophoneFILTER_4_FILTER_4_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref curSize);
			        // The decoded text still goes through the setter, so more than 3 characters
			        // leaves FILTER_4_ALL unchanged without failing the call.
			        FILTER_4_ALL = Encoding.UTF8.GetString(TIMP014MicrophoneFILTER_4_FILTER_4_ALLPayload.Payload);

                    // Copy the data out of the payload
                    if (!isCopy)
                    {
                        // With isCopy the receiver keeps its own ID. The cursor still advances
                        // past the 4 ID bytes below, so Label is read from the right offset.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)curSize); 
                    }
                    curSize += sizeof(uint);

			        // Convert the payload byte[] back into the Payload structure
			        C1Packet.SPayload TIMP014MicrophoneFILTER_4_LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref curSize);
			        // A decoded label longer than 255 characters is dropped by the setter and the
			        // old label stays.
			        Label = Encoding.UTF8.GetString(TIMP014MicrophoneFILTER_4_LabelPayload.Payload);
                     if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // Listeners receive one event with this name instead of the individual
                        // property names, so handlers that filter on a property name miss this
                        // update.
                        OnPropertyChanged("TIMP014MicrophoneFILTER_4");
                    }
                 }
                catch
                {
                    _SendNotification = true;
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Creates the EPAConfigString.
        /// </summary>
        /// <param name="configString">The EPAConfigString.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the microphone sub-block number and this ID, each followed by a comma.
            // It begins every config line.
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);

            // Appends to configString and never clears it, so the caller decides what comes
            // before.
            GetEPAConfigString(configBeginning, ref configString);
        }


        /// <summary>
        /// Creates the EPAConfigString.
        /// </summary>
        /// <param name="configBeginning">Config string beginning.</param>
        /// <param name="configString">The EPAConfigString.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Add in all the parameters
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, FILTER_4_TYPE);
            // Decimals print with their current scale and the invariant culture's separator.
            // 1000.000M prints as 1000.000, but the same value read from a binary payload prints
            // as 1000. Only the five filter parameters are written. ALL, ID and Label are not.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, FILTER_4_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)3, FILTER_4_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)4, FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)5, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Creates the EPAGroupConfigString.
        /// </summary>
        /// <param name="configString">The EPAGroupConfigString.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }

        /// <summary>
        /// Creates the EPAMacroString.
        /// </summary>
        /// <param name="prefix">The prefix.</param>
        /// <param name="subBlockNumber">The sub block number.</param>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="macrostring">The macrostring.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // When the sub-block does not match, or the parameter number has no case (ID, Label
            // and unknown numbers), macrostring is left exactly as passed in.
            if (subBlockNumber == (ushort)10)
            {
                switch(parameterNumber)
                {
                    case (ushort)1:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    }
                    case (ushort)2:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
                        break;
                    }
                    case (ushort)3:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
                        break;
                    }
                    case (ushort)4:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
                        break;
                    }
                    case (ushort)5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                    }
                    case (ushort)6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the EPAPayloadLength.
        /// </summary>
        /// <param name="payloadLength">The EPAPayloadLength.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, the width of the text command payload.
            // ID contributes 0 and Label is not counted.
            uint totalPayload =
            FILTER_4_TYPE_MaxParameterSize +
            FILTER_4_FCY_MaxParameterSize +
            FILTER_4_GAIN_MaxParameterSize +
            FILTER_4_BW_MaxParameterSize +
            FILTER_4_ENABLE_MaxParameterSize +
            FILTER_4_ALL_MaxParameterSize +
            ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalPayload);
        }
        
        /// <summary>
        /// Creates the EPA command payload.
        /// </summary>
        /// <param name="payload">The EPA command payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number goes into a field of its *_MaxParameterSize width, in the same order
            // that SetEPACommandPayload reads them. The third argument is the printed length of
            // the value, which depends on decimal scale and culture.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
           // Padded with NUL characters to 3, as SetEPACommandPayload always
           // reads exactly 3 characters at this position.
           payload += FILTER_4_ALL.PadRight(3, '\0');
         }
        
        /// <summary>
        /// Sets the EPA command payload.
        /// </summary>
        /// <param name="payload">The EPA command payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // ConvertStringToNumber advances byteStart by reference, so the reads must keep the
            // writer's order and widths: 3, 10, 7, 7, 6, then 3 characters for ALL starting at
            // offset 33.
            int byteStart = 0;
            // Convert.ToByte rounds and throws OverflowException for values outside 0 to 255
            // before the setter can clamp them.
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteStart, FILTER_4_TYPE_MaxParameterSize));
            FILTER_4_FCY = (decimal)C1Packet.ConvertStringToNumber(payload, ref byteStart, FILTER_4_FCY_MaxParameterSize);
            FILTER_4_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref byteStart, FILTER_4_GAIN_MaxParameterSize);
            FILTER_4_BW = (decimal)C1Packet.ConvertStringToNumber(payload, ref byteStart, FILTER_4_BW_MaxParameterSize);
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteStart, FILTER_4_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException unless at least 3 characters remain at
            // offset 33, so a payload shorter than 36 characters fails here. Trailing NUL padding
            // is trimmed before the length check in the setter.
            FILTER_4_ALL = payload.Substring(byteStart, 3).Trim('\0'); byteStart += 3;
        }
        #endregion <<---------- Public Methods ---------->>

        #region <<---------- Protected Methods ---------->>
        /// <summary>
        /// Checks if the given FILTER_4_TYPE value is valid.
        /// </summary>
        /// <param name="filter_4_type">The FILTER_4_TYPE value to check.</param>
        /// <returns>True if filter_4_type is valid.</returns>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool valid = true;
            
            // Check if within range
            if (filter_4_type < FILTER_4_TYPE_Min || filter_4_type > FILTER_4_TYPE_Max)
            {
                valid = false;
            }
            // Check if value is on increment increment
            else if ((filter_4_type % FILTER_4_TYPE_Increment != 0) &&
                   (filter_4_type != FILTER_4_TYPE_Max))
            {
                valid = false;        
            }
            
            return valid;
        }

        /// <summary>
        /// Checks if the given FILTER_4_FCY value is valid.
        /// </summary>
        /// <param name="filter_4_fcy">The FILTER_4_FCY value to check.</param>
        /// <returns>True if filter_4_fcy is valid.</returns>
        protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
        {
            bool valid = true;
            
            // Check if within range
            if (Convert.ToInt64(filter_4_fcy * 1000) < Convert.ToInt64(FILTER_4_FCY_Min * 1000) ||
                Convert.ToInt64(filter_4_fcy * 1000) > Convert.ToInt64(FILTER_4_FCY_Max * 1000))
            {
                valid = false;
            }
            // Check if value is on increment increment
            else if ((Convert.ToInt64(filter_4_fcy * 1000) % Convert.ToInt64(FILTER_4_FCY_Increment * 1000) != 0) &&
                   (filter_4_fcy != FILTER_4_FCY_Max))
            {
                valid = false;        
            }
            
            return valid;
        }

        /// <summary>
        /// Checks if the given FILTER_4_GAIN value is valid.
        /// </summary>
        /// <param name="filter_4_gain">The FILTER_4_GAIN value to check.</param>
        /// <returns>True if filter_4_gain is valid.</returns>
        protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
        {
            bool valid = true;
            
            // Check if within range
            if (Convert.ToInt64(filter_4_gain * 1000) < Convert.ToInt64(FILTER_4_GAIN_Min * 1000) ||
                Convert.ToInt64(filter_4_gain * 1000) > Convert.ToInt64(FILTER_4_GAIN_Max * 1000))
            {
                valid = false;
            }
            // Check if value is on increment increment
            else if ((Convert.ToInt64(filter_4_gain * 1000) % Convert.ToInt64(FILTER_4_GAIN_Increment * 1000) != 0) &&
                   (filter_4_gain != FILTER_4_GAIN_Max))
            {
                valid = false;        
            }
            
            return valid;
        }

        /// <summary>
        /// Checks if the given FILTER_4_BW value is valid.
        /// </summary>
        /// <param name="filter_4_bw">The FILTER_4_BW value to check.</param>
        /// <returns>True if filter_4_bw is valid.</returns>
        protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
        {
            bool valid = true;
            
            // Check if within range
            if (Convert.ToInt64(filter_4_bw * 1000) < Convert.ToInt64(FILTER_4_BW_Min * 1000) ||
                Convert.ToInt64(filter_4_bw * 1000) > Convert.ToInt64(FILTER_4_BW_Max * 1000))
            {
                valid = false;
            }
            // Check if value is on increment increment
            else if ((Convert.ToInt64(filter_4_bw * 1000) % Convert.ToInt64(FILTER_4_BW_Increment * 1000) != 0) &&
                   (filter_4_bw != FILTER_4_BW_Max))
            {
                valid = false;        
            }
            
            return valid;
        }

        /// <summary>
        /// Checks if the given FILTER_4_ENABLE value is valid.
        /// </summary>
        /// <param name="filter_4_enable">The FILTER_4_ENABLE value to check.</param>
        /// <returns>True if filter_4_enable is valid.</returns>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool valid = true;
            
            // Check if within range
            if (filter_4_enable < FILTER_4_ENABLE_Min || filter_4_enable > FILTER_4_ENABLE_Max)
            {
                valid = false;
            }
            // Check if value is on increment increment
            else if ((filter_4_enable % FILTER_4_ENABLE_Increment != 0) &&
                   (filter_4_enable != FILTER_4_ENABLE_Max))
            {
                valid = false;        
            }
            
            return valid;
        }

        /// <summary>
        /// Checks if the given FILTER_4_ALL value is valid.
        /// </summary>
        /// <param name="filter_4_all">The FILTER_4_ALL value to check.</param>
        /// <returns>True if filter_4_all is valid.</returns>
        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool valid = true;
            
            // Check if within string length range
            if (filter_4_all == null ||
                filter_4_all.Length < FILTER_4_ALL_Min || 
                filter_4_all.Length > FILTER_4_ALL_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks if the given ID value is valid.
        /// </summary>
        /// <param name="id">The ID value to check.</param>
        /// <returns>True if id is valid.</returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            
            // Check if within range
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            // Check if value is on increment increment
            else if ((id % ID_Increment != 0) &&
                   (id != ID_Max))
            {
                valid = false;        
            }
            
            return valid;
        }

        /// <summary>
        /// Checks if the given Label value is valid.
        /// </summary>
        /// <param name="label">The Label value to check.</param>
        /// <returns>True if label is valid.</returns>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            
            // Check if within string length range
            if (label == null ||
                label.Length < Label_Min || 
                label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }
        #endregion <<---------- Protected Methods ---------->>

        #region <<---------- INotifyPropertyChanged Interface ---------->>
        /// <summary>
        /// Notify listeners of the property change.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Send notification of the property changed.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Send out the notification if set and a listener is attached
            if (PropertyChanged != null && _SendNotification == true)
            {
               // Raised on every accepted assignment, even when the new value equals the old one.
               PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion <<---------- INotifyPropertyChanged Interface ---------->>
        
    }
}
