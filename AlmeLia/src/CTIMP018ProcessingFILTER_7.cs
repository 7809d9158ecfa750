using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// One equalizer band, with its values kept in a private struct. Every public setter clamps and
    /// validates a value before storing it. The static properties give each parameter's range,
    /// step, parameter number and fixed text width. Binary packets for this block use payload type
    /// 1091.
    /// </summary>
    public class CTIMP018ProcessingFILTER_7 : INotifyPropertyChanged
    {
        public CTIMP018ProcessingFILTER_7()
        {
            // The string fields start empty rather than null before the virtual SetDefaultValues
            // runs. This way they hold a value even if an override does not assign them.
            _TIMP018ProcessingFILTER_7.FILTER_7_ALL = String.Empty;
            _TIMP018ProcessingFILTER_7.Label = String.Empty;
            SetDefaultValues();
        }

        public CTIMP018ProcessingFILTER_7(CTIMP018ProcessingFILTER_7 timp018processingfilter_7)
            : this()
        {
            // this() has already applied the defaults. The copy then overwrites every field
            // through the setters.
            SetValues(timp018processingfilter_7);
        }

        ~CTIMP018ProcessingFILTER_7()
        {
        }

        /// <summary>
        /// set of all properties.
        /// </summary>
        private STIMP018ProcessingFILTER_7 _TIMP018ProcessingFILTER_7;

        /// <summary>
        /// Used for suppressing notifications.
        /// </summary>
        private bool _SendNotification = true;

		// Delegate to implement property setters for Type byte
        public byte FILTER_7_TYPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_7.FILTER_7_TYPE;
            }

            // An out-of-range value is pulled to the nearest limit rather than rejected, so 200 is
            // stored as 11. An accepted value raises a notification even when it equals the stored
            // one.
            set	// Use saturation
            {
                byte filter_7_type = value;

                if (filter_7_type > 11)	// saturation to maximum value
                {
                    filter_7_type = 11;
                }
                else if (filter_7_type < 0)	// saturation to minimum value
                {
                    filter_7_type = 0;
                }

                if (IsValidFILTER_7_TYPE(filter_7_type) == true)
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_TYPE = filter_7_type;

                    OnPropertyChanged("FILTER_7_TYPE");
                }
            }
        }

		// Delegate to implement property setters for Frequency vcode::Device Indepdendent Frequency decimal
        public decimal FILTER_7_FCY
        {
            get
            {
                return _TIMP018ProcessingFILTER_7.FILTER_7_FCY;
            }

            // The value is clamped to 20..20000 Hz and then accepted only on a 0.01 Hz step. So
            // 25000 is stored as 20000 and 5 as 20, while 1000.005 is refused and the old
            // frequency stays. A refused value raises no event.
            set	// Use saturation
            {
                decimal filter_7_fcy = value;

                if (filter_7_fcy > 20000.000m)	// hz; saturation to maximum value
                {
                    filter_7_fcy = 20000.000m;
                }
                else if (filter_7_fcy < 20.000m)	// hz; saturation to minimum value
                {
                    filter_7_fcy = 20.000m;
                }

                if (IsValidFILTER_7_FCY(filter_7_fcy) == true)
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_FCY = filter_7_fcy;

                    OnPropertyChanged("FILTER_7_FCY");
                }
            }
        }

		// Delegate to implement property setters for Gain vcode::Device Indepdendent Amplitude(dB) decimal
        public decimal FILTER_7_GAIN
        {
            get
            {
                return _TIMP018ProcessingFILTER_7.FILTER_7_GAIN;
            }

            // The value is clamped to ±15 dB and then accepted only on a 0.01 dB step. So -20 is
            // stored as -15, while 3.255 is refused and the old gain stays.
            set	// Use saturation
            {
                decimal filter_7_gain = value;

                if (filter_7_gain > 15.000m)	// dB; saturation to maximum value
                {
                    filter_7_gain = 15.000m;
                }
                else if (filter_7_gain < -15.000m)	// dB; saturation to minimum value
                {
                    filter_7_gain = -15.000m;
                }

                if (IsValidFILTER_7_GAIN(filter_7_gain) == true)
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_GAIN = filter_7_gain;

                    OnPropertyChanged("FILTER_7_GAIN");
                }
            }
        }

		// Delegate to implement property setters for Bw (0.05 - 5) vcode::Device Indepdendent Q decimal
        public decimal FILTER_7_BW
        {
            get
            {
                return _TIMP018ProcessingFILTER_7.FILTER_7_BW;
            }

            // The value is clamped to 0.05..5. So 0.01 is stored as 0.05 and 9 as 5.
            set	// Use saturation
            {
                decimal filter_7_bw = value;

                if (filter_7_bw > 5.000m)	// Q; saturation to maximum value
                {
                    filter_7_bw = 5.000m;
                }
                else if (filter_7_bw < 0.050m)	// Q; saturation to minimum value
                {
                    filter_7_bw = 0.050m;
                }

                if (IsValidFILTER_7_BW(filter_7_bw) == true)
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_BW = filter_7_bw;

                    OnPropertyChanged("FILTER_7_BW");
                }
            }
        }

		// Delegate to implement property setters for Enable byte
        public byte FILTER_7_ENABLE
        {
            get
            {
                return _TIMP018ProcessingFILTER_7.FILTER_7_ENABLE;
            }

            // Values above 2 are stored as 2.
            set	// Use saturation
            {
                byte filter_7_enable = value;

                if (filter_7_enable > 2)	// saturation to maximum value
                {
                    filter_7_enable = 2;
                }
                else if (filter_7_enable < 0)	// saturation to minimum value
                {
                    filter_7_enable = 0;
                }

                if (IsValidFILTER_7_ENABLE(filter_7_enable) == true)
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_ENABLE = filter_7_enable;

                    OnPropertyChanged("FILTER_7_ENABLE");
                }
            }
        }

		 /// <summary>
		 /// Delegate to implement property setters for Setting
		 /// </summary>
        public string FILTER_7_ALL
        {
            get
            {
                return _TIMP018ProcessingFILTER_7.FILTER_7_ALL;
            }

            // No clamping happens here. Null or more than 3 characters is ignored, and the
            // previous text is kept without an event. Empty text is accepted.
            set
            {
                string filter_7_all = value;

                if (IsValidFILTER_7_ALL(filter_7_all) == true)
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_ALL = filter_7_all;

                    OnPropertyChanged("FILTER_7_ALL");
                }
            }
        }

		// Delegate to implement property setters for ID
        public uint ID
        {
            get
            {
                return _TIMP018ProcessingFILTER_7.ID;
            }

            // Values above 4294967040 are stored as 4294967040.
            set	// Use saturation
            {
                uint id = value;

                if (id > 4294967040)	// saturation to maximum value
                {
                    id = 4294967040;
                }
                else if (id < 0)	// saturation to minimum value
                {
                    id = 0;
                }

                if (IsValidID(id) == true)
                {
                    _TIMP018ProcessingFILTER_7.ID = id;

                    OnPropertyChanged("ID");
                }
            }
        }

		 /// <summary>
		 /// Delegate to implement property setters for Label
		 /// </summary>
        public string Label
        {
            get
            {
                return _TIMP018ProcessingFILTER_7.Label;
            }

            // Null or more than 255 characters is ignored, and the previous label is kept without
            // an event.
            set
            {
                string label = value;

                if (IsValidLabel(label) == true)
                {
                    _TIMP018ProcessingFILTER_7.Label = label;

                    OnPropertyChanged("Label");
                }
            }
        }

		// Delegate to define Property Max for Type
        public static byte FILTER_7_TYPE_Max
        {
            get
            {
                // The setters and validators repeat these limits as literals instead of reading
                // the *_Max and *_Min properties. A new limit must be changed in all three places.
                return 11;
            }
        }

		// Delegate to define Property Min for Type
        public static byte FILTER_7_TYPE_Min
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Default for Type
        public static byte FILTER_7_TYPE_Default
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Increment for Type
        public static byte FILTER_7_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }

		// Delegate to define Property Precision for Type
        public static byte FILTER_7_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }

		// Delegate to define Property ReadOnly for Type
        public static bool FILTER_7_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

		// Delegate to define Property ArrayCount for Type
        public static uint FILTER_7_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Description for Type
        public static string FILTER_7_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }

		// Delegate to define Property ParameterNumber for Type
        public static uint FILTER_7_TYPE_ParameterNumber
        {
            // Parameter numbers 1 to 6 are the ones GetEPAConfigString and GetEPAMacroString use
            // for type, frequency, gain, bandwidth, enable and setting.
            get
            {
                return 1;
            }
        }

		// Delegate to define Property ParameterSize for Type
        public static uint FILTER_7_TYPE_MaxParameterSize
        {
            // This is the width in characters of the field in the EPA command payload.
            // GetEPACommandPayload and SetEPACommandPayload both use it, and GetEPAPayloadLength
            // sums all the widths.
            get
            {
                return 3;
            }
        }

		// Property to give the ID of Type
        public static uint FILTER_7_TYPE_PropertyID
        {
            get
            {
                // The property IDs of the six band parameters run from 336 to 341.
                return 336;
            }
        }

		// Delegate to define Property Max for Frequency vcode::Device Indepdendent Frequency
        public static decimal FILTER_7_FCY_Max
        {
            get
            {
                return 20000.000m;
            }
        }

		// Delegate to define Property Min for Frequency vcode::Device Indepdendent Frequency
        public static decimal FILTER_7_FCY_Min
        {
            get
            {
                return 20.000m;
            }
        }

		// Delegate to define Property Default for Frequency vcode::Device Indepdendent Frequency
        public static decimal FILTER_7_FCY_Default
        {
            get
            {
                return 1000.000m;
            }
        }

		// Delegate to define Property Increment for Frequency vcode::Device Indepdendent Frequency
        public static decimal FILTER_7_FCY_Increment
        {
            get
            {
                // The 0.01 increment matches the step that IsValidFILTER_7_FCY enforces. The gain
                // uses the same step.
                return 0.010m;
            }
        }

		// Delegate to define Property Precision for Frequency vcode::Device Indepdendent Frequency
        public static byte FILTER_7_FCY_Precision
        {
            get
            {
                return 2;
            }
        }

		// Delegate to define Property ReadOnly for Frequency vcode::Device Indepdendent Frequency
        public static bool FILTER_7_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

		// Delegate to define Property ArrayCount for Frequency vcode::Device Indepdendent Frequency
        public static uint FILTER_7_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Description for Frequency vcode::Device Indepdendent Frequency
        public static string FILTER_7_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }

		// Delegate to define Property ParameterNumber for Frequency vcode::Device Indepdendent Frequency
        public static uint FILTER_7_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

		// Delegate to define Property ParameterSize for Frequency vcode::Device Indepdendent Frequency
        public static uint FILTER_7_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

		// Property to give the ID of Frequency vcode::Device Indepdendent Frequency
        public static uint FILTER_7_FCY_PropertyID
        {
            get
            {
                return 337;
            }
        }

		// Delegate to define Property Max for Gain vcode::Device Indepdendent Amplitude(dB)
        public static decimal FILTER_7_GAIN_Max
        {
            get
            {
                return 15.000m;
            }
        }

		// Delegate to define Property Min for Gain vcode::Device Indepdendent Amplitude(dB)
        public static decimal FILTER_7_GAIN_Min
        {
            get
            {
                return -15.000m;
            }
        }

		// Delegate to define Property Default for Gain vcode::Device Indepdendent Amplitude(dB)
        public static decimal FILTER_7_GAIN_Default
        {
            get
            {
                return 0.000m;
            }
        }

		// Delegate to define Property Increment for Gain vcode::Device Indepdendent Amplitude(dB)
        public static decimal FILTER_7_GAIN_Increment
        {
            get
            {
                return 0.010m;
            }
        }

		// Delegate to define Property Precision for Gain vcode::Device Indepdendent Amplitude(dB)
        public static byte FILTER_7_GAIN_Precision
        {
            get
            {
                return 2;
            }
        }

		// Delegate to define Property ReadOnly for Gain vcode::Device Indepdendent Amplitude(dB)
        public static bool FILTER_7_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

		// Delegate to define Property ArrayCount for Gain vcode::Device Indepdendent Amplitude(dB)
        public static uint FILTER_7_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Description for Gain vcode::Device Indepdendent Amplitude(dB)
        public static string FILTER_7_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

		// Delegate to define Property ParameterNumber for Gain vcode::Device Indepdendent Amplitude(dB)
        public static uint FILTER_7_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

		// Delegate to define Property ParameterSize for Gain vcode::Device Indepdendent Amplitude(dB)
        public static uint FILTER_7_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

		// Property to give the ID of Gain vcode::Device Indepdendent Amplitude(dB)
        public static uint FILTER_7_GAIN_PropertyID
        {
            get
            {
                return 338;
            }
        }

		// Delegate to define Property Max for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static decimal FILTER_7_BW_Max
        {
            get
            {
                return 5.000m;
            }
        }

		// Delegate to define Property Min for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static decimal FILTER_7_BW_Min
        {
            get
            {
                return 0.050m;
            }
        }

		// Delegate to define Property Default for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static decimal FILTER_7_BW_Default
        {
            get
            {
                return 0.330m;
            }
        }

		// Delegate to define Property Increment for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static decimal FILTER_7_BW_Increment
        {
            get
            {
                return 0.001m;
            }
        }

		// Delegate to define Property Precision for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static byte FILTER_7_BW_Precision
        {
            get
            {
                return 2;
            }
        }

		// Delegate to define Property ReadOnly for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static bool FILTER_7_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

		// Delegate to define Property ArrayCount for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static uint FILTER_7_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Description for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static string FILTER_7_BW_Description
        {
            get
            {
                return "BW";
            }
        }

		// Delegate to define Property ParameterNumber for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static uint FILTER_7_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

		// Delegate to define Property ParameterSize for Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static uint FILTER_7_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

		// Property to give the ID of Bw (0.05 - 5) vcode::Device Indepdendent Q
        public static uint FILTER_7_BW_PropertyID
        {
            get
            {
                return 339;
            }
        }

		// Delegate to define Property Max for Enable
        public static byte FILTER_7_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

		// Delegate to define Property Min for Enable
        public static byte FILTER_7_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Default for Enable
        public static byte FILTER_7_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Increment for Enable
        public static byte FILTER_7_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }

		// Delegate to define Property Precision for Enable
        public static byte FILTER_7_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

		// Delegate to define Property ReadOnly for Enable
        public static bool FILTER_7_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

		// Delegate to define Property ArrayCount for Enable
        public static uint FILTER_7_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Description for Enable
        public static string FILTER_7_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

		// Delegate to define Property ParameterNumber for Enable
        public static uint FILTER_7_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

		// Delegate to define Property ParameterSize for Enable
        public static uint FILTER_7_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

		// Property to give the ID of Enable
        public static uint FILTER_7_ENABLE_PropertyID
        {
            get
            {
                return 340;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Max for Setting
		 /// </summary>
        public static uint FILTER_7_ALL_Max
        {
            get
            {
                return 3;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Min for Setting
		 /// </summary>
        public static uint FILTER_7_ALL_Min
        {
            get
            {
                return 0;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Default for Setting
		 /// </summary>
        public static uint FILTER_7_ALL_Default
        {
            get
            {
                return 1;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Increment for Setting
		 /// </summary>
        public static uint FILTER_7_ALL_Increment
        {
            get
            {
                return 1;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Precision for Setting
		 /// </summary>
        public static byte FILTER_7_ALL_Precision
        {
            get
            {
                return 1;
            }
        }

		 /// <summary>
		 /// Delegate to define Property ReadOnly for Setting
		 /// </summary>
        public static bool FILTER_7_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

		 /// <summary>
		 /// Delegate to define Property ArrayCount for Setting
		 /// </summary>
        public static uint FILTER_7_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Description for Setting
		 /// </summary>
        public static string FILTER_7_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }

		 /// <summary>
		 /// Delegate to define Property ParameterNumber for Setting
		 /// </summary>
        public static uint FILTER_7_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

		 /// <summary>
		 /// Delegate to define Property ParameterSize for Setting
		 /// </summary>
        public static uint FILTER_7_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

		 /// <summary>
		 /// Property to give the ID of Setting
		 /// </summary>
        public static uint FILTER_7_ALL_PropertyID
        {
            get
            {
                return 341;
            }
        }

		// Delegate to define Property Max for ID
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }

		// Delegate to define Property Min for ID
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Default for ID
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Increment for ID
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

		// Delegate to define Property Precision for ID
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

		// Delegate to define Property ReadOnly for ID
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

		// Delegate to define Property ArrayCount for ID
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property Description for ID
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

		// Delegate to define Property ParameterNumber for ID
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

		// Delegate to define Property ParameterSize for ID
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

		// Property to give the ID of ID
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Max for Label
		 /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Min for Label
		 /// </summary>
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Default for Label
		 /// </summary>
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Increment for Label
		 /// </summary>
        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Precision for Label
		 /// </summary>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

		 /// <summary>
		 /// Delegate to define Property ReadOnly for Label
		 /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

		 /// <summary>
		 /// Delegate to define Property ArrayCount for Label
		 /// </summary>
        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }

		 /// <summary>
		 /// Delegate to define Property Description for Label
		 /// </summary>
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

		 /// <summary>
		 /// Delegate to define Property ParameterNumber for Label
		 /// </summary>
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

		 /// <summary>
		 /// Delegate to define Property ParameterSize for Label
		 /// </summary>
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

		 /// <summary>
		 /// Property to give the ID of Label
		 /// </summary>
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Define the struct to hold the values for this block.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_7
        {
			/// <summary>
			/// Variable to hold the value for Type
			/// </summary>
            public byte FILTER_7_TYPE;

			/// <summary>
			/// Variable to hold the value for Frequency
			/// </summary>
            public decimal FILTER_7_FCY;

			/// <summary>
			/// Variable to hold the value for Gain
			/// </summary>
            public decimal FILTER_7_GAIN;

			/// <summary>
			/// Variable to hold the value for Bw (0.05 - 5)
			/// </summary>
            public decimal FILTER_7_BW;

			/// <summary>
			/// Variable to hold the value for Enable
			/// </summary>
            public byte FILTER_7_ENABLE;

			/// <summary>
			/// Variable to hold the value for Setting
			/// </summary>
            public string FILTER_7_ALL;

			/// <summary>
			/// Variable to hold the value for ID
			/// </summary>
            public uint ID;

			/// <summary>
			/// Variable to hold the value for Label
			/// </summary>
            public string Label;

        }

        /// <summary>
        /// Delegate function to set the default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Values are assigned through the setters, so each default is validated and raises a
            // notification. The numeric values here should match the *_Default properties.
            FILTER_7_TYPE = 0;
            FILTER_7_FCY = 1000.000m;
            FILTER_7_GAIN = 0.000m;
            FILTER_7_BW = 0.330m;
            FILTER_7_ENABLE = 0;
            FILTER_7_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Function to set all the property values in this block.
        /// </summary>
        /// <param name="timp018processingfilter_7"></param>
        public void SetValues(CTIMP018ProcessingFILTER_7 timp018processingfilter_7)
        {
            // Values are copied through the setters, so each one is clamped and validated again
            // and raises its own notification. The ID is copied too. A null argument throws
            // NullReferenceException.
            FILTER_7_TYPE = timp018processingfilter_7.FILTER_7_TYPE;
            FILTER_7_FCY = timp018processingfilter_7.FILTER_7_FCY;
            FILTER_7_GAIN = timp018processingfilter_7.FILTER_7_GAIN;
            FILTER_7_BW = timp018processingfilter_7.FILTER_7_BW;
            FILTER_7_ENABLE = timp018processingfilter_7.FILTER_7_ENABLE;
            FILTER_7_ALL = timp018processingfilter_7.FILTER_7_ALL;
            ID = timp018processingfilter_7.ID;
            Label = timp018processingfilter_7.Label;
        }

        /// <summary>
        /// Compare two block together for equal
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            bool isEqual = false;

            // Only the stored fields are compared. Decimal equality ignores scale, so 1000m equals
            // 1000.000m, and strings compare by value. Null or an object of another type gives
            // false.
            if (other is CTIMP018ProcessingFILTER_7 )
            {
                isEqual = _TIMP018ProcessingFILTER_7.FILTER_7_TYPE == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_TYPE 
                          && _TIMP018ProcessingFILTER_7.FILTER_7_FCY == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_FCY 
                          && _TIMP018ProcessingFILTER_7.FILTER_7_GAIN == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_GAIN 
                          && _TIMP018ProcessingFILTER_7.FILTER_7_BW == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_BW 
                          && _TIMP018ProcessingFILTER_7.FILTER_7_ENABLE == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_ENABLE 
                          && _TIMP018ProcessingFILTER_7.FILTER_7_ALL == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_ALL 
                          && _TIMP018ProcessingFILTER_7.ID == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.ID 
                          && _TIMP018ProcessingFILTER_7.Label == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.Label 
                          ;
            }

            return isEqual;
        }

        /// <summary>
        /// override the default implmentation of the hashing function.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Delegate to set check and see if any of the propertites are valid.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            bool isValue = false;

            isValue = IsValidFILTER_7_TYPE(_TIMP018ProcessingFILTER_7.FILTER_7_TYPE) 
                      || IsValidFILTER_7_FCY(_TIMP018ProcessingFILTER_7.FILTER_7_FCY) 
                      || IsValidFILTER_7_GAIN(_TIMP018ProcessingFILTER_7.FILTER_7_GAIN) 
                      || IsValidFILTER_7_BW(_TIMP018ProcessingFILTER_7.FILTER_7_BW) 
                      || IsValidFILTER_7_ENABLE(_TIMP018ProcessingFILTER_7.FILTER_7_ENABLE) 
                      || IsValidFILTER_7_ALL(_TIMP018ProcessingFILTER_7.FILTER_7_ALL) 
                      || IsValidID(_TIMP018ProcessingFILTER_7.ID) 
                      || IsValidLabel(_TIMP018ProcessingFILTER_7.Label) 
                      ;

            return isValue;
        }

        /// <summary>
        /// Function to get data that needs to be sent over the comm port
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isOK = true;

            // Type 1091 must match the check in SetPayloadData. The payload is initialised before
            // the try, so the out parameter is assigned even when building fails.
            C1Packet.InitPayload(out payload, 1091, 2);

            try
            {
                C1Packet.SPayload payloadFILTER_7_ALL = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_7.FILTER_7_ALL, 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_7.Label, 0);
                UInt32 offset = 0;

                // 50 covers the fixed fields ahead of the setting: 1 byte type + 16 + 16 + 16 for
                // the float slots + 1 byte enable. The 4 is the ID, which sits between the two
                // string sub-payloads.
                UInt32 dataSize = 50 +
                                  payloadFILTER_7_ALL.Header.PayloadLength +
                                  4 +
                                  payloadLabel.Header.PayloadLength;

                // Layout: type at 0, frequency at 1, gain at 17, bandwidth at 33, enable at 49,
                // the setting sub-payload at 50, then the 4-byte ID and the label sub-payload.
                // SetPayloadData reads the fields in this same order and at these offsets.
                payload.Payload = new byte[dataSize];
                
				// FILTER_7 Type 
                payload.Payload[offset++] = _TIMP018ProcessingFILTER_7.FILTER_7_TYPE;

                // FILTER_7 Frequency
                BitConverter.GetBytes(Convert.ToSingle(_TIMP018ProcessingFILTER_7.FILTER_7_FCY)).CopyTo(payload.Payload, offset);
                // The frequency takes a 16-byte slot, but only the 4 bytes of the float are
                // written. The other 12 stay zero from the new array. SetPayloadData skips the
                // same 16 bytes, so any change to the slot width must be made on both sides.
                offset += 16;

                // FILTER_7 Gain
                BitConverter.GetBytes(Convert.ToSingle(_TIMP018ProcessingFILTER_7.FILTER_7_GAIN)).CopyTo(payload.Payload, offset);
                offset += 16;

                // FILTER_7 Bw (0.05 - 5)
                BitConverter.GetBytes(Convert.ToSingle(_TIMP018ProcessingFILTER_7.FILTER_7_BW)).CopyTo(payload.Payload, offset);
                offset += 16;

                // FILTER_7 Enable 
                payload.Payload[offset++] = _TIMP018ProcessingFILTER_7.FILTER_7_ENABLE;

                // FILTER_7 Setting
                C1Packet.PayloadToByteArray(payloadFILTER_7_ALL).CopyTo(payload.Payload, offset);
                offset += payloadFILTER_7_ALL.Header.PayloadLength;

                // FILTER_7 ID
                BitConverter.GetBytes(_TIMP018ProcessingFILTER_7.ID).CopyTo(payload.Payload, offset);
                // BitConverter writes the ID in the machine's byte order. The 4 here must match
                // the 4 reserved in dataSize and skipped in SetPayloadData.
                offset += 4;

                // FILTER_7 Label
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, offset);
                offset += payloadLabel.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends here. False tells the caller the payload may be only partly
                // filled.
                isOK = false;
            }

            return isOK;
        }

        /// <summary>
        /// Function to set all the data from a payload
        /// </summary>
        /// <param name="payload"></param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isOK = true;

            // Any payload type other than 1091 is refused with false, and no field is touched.
            if (payload.Header.PayloadType == 1091)
            {
                try
                {
                    // With notifications held back, the setters below raise nothing. One event
                    // named after the whole block is raised at the end instead, so listeners see a
                    // single update for the packet.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 offset = 0;

                    // FILTER_7 Type 
                    FILTER_7_TYPE = payload.Payload[offset++];

                    // FILTER_7 Frequency
                    FILTER_7_FCY = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)offset));
                    // The value read above was a float. Convert.ToDecimal(Single) keeps at most 7
                    // significant digits, so a frequency such as 19999.99 survives the trip but
                    // finer fractions do not.
                    offset += 16;

                    // FILTER_7 Gain
                    FILTER_7_GAIN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)offset));
                    offset += 16;

                    // FILTER_7 Bw (0.05 - 5)
                    FILTER_7_BW = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)offset));
                    offset += 16;

                    // FILTER_7 Enable 
                    FILTER_7_ENABLE = payload.Payload[offset++];

                    // FILTER_7 Setting
                    C1Packet.SPayload payloadFILTER_7_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);

                    // The setting text is decoded as UTF-8. More than 3 characters fails
                    // IsValidFILTER_7_ALL, and the previous setting stays.
                    FILTER_7_ALL = Encoding.UTF8.GetString(payloadFILTER_7_ALL.Payload); 

                    // FILTER_7 ID
                    if (isCopy == false)
                    {
                        // With isCopy the receiving block keeps its own ID and takes every other
                        // value from the packet.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    // The offset moves past the ID even when isCopy skips reading it. Without this
                    // the label sub-payload would be read 4 bytes early.
                    offset += 4;

                    // FILTER_7 Label
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);

                    // A label longer than 255 characters is likewise dropped.
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload); 

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018ProcessingFILTER_7");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // A short or malformed payload ends here with false. Fields assigned before
                    // the failure keep their new values.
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
        /// Function to get the epa configuration string
        /// </summary>
        /// <param name="configString"></param>
        /// <returns></returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "10,<ID>,", so with ID 7 every line starts "10,7,".
            string configBeginning = String.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Function to get the epa configuration string
        /// </summary>
        /// <param name="configString"></param>
        /// <returns></returns>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends to configString, so the caller clears it first if a fresh string is
            // needed. Each line is the prefix, sub-block 10, parameter number 1..5 and the value.
            // For example, ID 7 with the default frequency gives "10,7,10,2,1000.000".
            // String.Format uses the invariant culture, so decimals take '.' as their decimal
            // separator. The setting and label are not written.
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)10, (ushort)1, FILTER_7_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)10, (ushort)2, FILTER_7_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)10, (ushort)3, FILTER_7_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)10, (ushort)4, FILTER_7_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)10, (ushort)5, FILTER_7_ENABLE);
        }

        /// <summary>
        /// Function to get the epa configuration string
        /// </summary>
        /// <param name="configString"></param>
        /// <returns></returns>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this assigns rather than appends. The whole result is
            // "10,<ID>".
            configString = String.Format("{0},{1}", (ushort)10, ID);
        }

        /// <summary>
        /// Function to get a string associated with a given EPA block
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 10 is answered here. Any other sub-block, or a parameter number
            // outside 1..6, leaves macrostring unchanged. The case numbers are the
            // *_ParameterNumber values.
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_7_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_FCY);
                        break;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_7_BW);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_7_ENABLE);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_7_ALL);
                        break;
                }
            }
        }

		/// <summary>
		/// Function to get Length of EPA payload
		/// </summary>
		/// <param name="payloadLength"></param>
		/// <returns></returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Calculate length of payload
            uint payloadsize =
                FILTER_7_TYPE_MaxParameterSize +
                FILTER_7_FCY_MaxParameterSize +
                FILTER_7_GAIN_MaxParameterSize +
                FILTER_7_BW_MaxParameterSize +
                FILTER_7_ENABLE_MaxParameterSize +
                FILTER_7_ALL_MaxParameterSize +
                ID_MaxParameterSize;

            // The total is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 characters: the five numeric fields at
            // their fixed widths, then the 3-character setting. The ID adds nothing, and the label
            // has no field here.
            payloadLength = String.Format("{0}", payloadsize);
        }

		/// <summary>
		/// Function to get Payload for EPA Command
		/// </summary>
		/// <param name="payload"></param>
		/// <returns></returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in the order and at the widths that SetEPACommandPayload reads
            // back. Changing one side alone shifts every later field.
            payload += C1Packet.ConvertNumberToString(FILTER_7_TYPE, FILTER_7_TYPE_MaxParameterSize,  FILTER_7_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_FCY, FILTER_7_FCY_MaxParameterSize,  FILTER_7_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_GAIN, FILTER_7_GAIN_MaxParameterSize,  FILTER_7_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_BW, FILTER_7_BW_MaxParameterSize,  FILTER_7_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_7_ENABLE, FILTER_7_ENABLE_MaxParameterSize,  FILTER_7_ENABLE.ToString().Length);
            payload += FILTER_7_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Function to set the block values from the epa payload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            // Convert.ToByte rounds to the nearest whole number and throws OverflowException
            // outside 0..255. This happens before the setter gets a chance to clamp.
            FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_7_TYPE_MaxParameterSize));
            FILTER_7_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_7_FCY_MaxParameterSize);
            FILTER_7_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_7_GAIN_MaxParameterSize);
            FILTER_7_BW = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_7_BW_MaxParameterSize);
            // After the enable field, the next 3 characters are the setting. NUL padding is
            // trimmed from both ends. Substring throws ArgumentOutOfRangeException if the string
            // ends sooner.
            FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_7_ENABLE_MaxParameterSize));
            // Property Size = 3
            FILTER_7_ALL = payload.Substring(offset, 3).Trim('\0');  offset += 3;
        }

        /// <summary>
        /// Delegate function to see if FILTER_7_TYPE is valid.
        /// </summary>
        /// <param name="filter_7_type">FILTER_7_TYPE</param>
        /// <returns></returns>
        protected bool IsValidFILTER_7_TYPE(byte filter_7_type)
        {
            bool isValid = false;

            if (isValid == false)
            {
                isValid = true;

                if (filter_7_type < 0)
                {
                    isValid = false;
                }
                else if (filter_7_type > 11)
                {
                    isValid = false;
                }
                else if ((filter_7_type % 1 != 0) && filter_7_type != 11)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Delegate function to see if FILTER_7_FCY is valid.
        /// </summary>
        /// <param name="filter_7_fcy">FILTER_7_FCY</param>
        /// <returns></returns>
        protected bool IsValidFILTER_7_FCY(decimal filter_7_fcy)
        {
            bool isValid = false;

            if (isValid == false)
            {
                isValid = true;

                // The checks compare in thousandths as whole numbers: 20 Hz is 20000 and 20000 Hz
                // is 20000000. The last test requires a multiple of 10 thousandths, which is a
                // 0.01 Hz step. Convert.ToInt64 rounds the scaled value to the nearest integer,
                // with ties to even, so digits past the third decimal do not affect the checks.
                // For example, 1000.0104 scales to 1000010 and passes.
                if (Convert.ToInt64(filter_7_fcy * 1000) < Convert.ToInt64(20000))
                {
                    isValid = false;
                }
                else if (Convert.ToInt64(filter_7_fcy * 1000) > Convert.ToInt64(20000000))
                {
                    isValid = false;
                }
                else if ((Convert.ToInt64(filter_7_fcy * 1000) % Convert.ToInt64(10) != 0) && filter_7_fcy != 20000)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Delegate function to see if FILTER_7_GAIN is valid.
        /// </summary>
        /// <param name="filter_7_gain">FILTER_7_GAIN</param>
        /// <returns></returns>
        protected bool IsValidFILTER_7_GAIN(decimal filter_7_gain)
        {
            bool isValid = false;

            if (isValid == false)
            {
                isValid = true;

                // In thousandths the gain range is -15000 to 15000, and the step test needs a
                // multiple of 10, which is 0.01 dB. So 3.25 gives 3250 and passes, while 3.255
                // gives 3255 and fails.
                if (Convert.ToInt64(filter_7_gain * 1000) < Convert.ToInt64(-15000))
                {
                    isValid = false;
                }
                else if (Convert.ToInt64(filter_7_gain * 1000) > Convert.ToInt64(15000))
                {
                    isValid = false;
                }
                else if ((Convert.ToInt64(filter_7_gain * 1000) % Convert.ToInt64(10) != 0) && filter_7_gain != 15)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Delegate function to see if FILTER_7_BW is valid.
        /// </summary>
        /// <param name="filter_7_bw">FILTER_7_BW</param>
        /// <returns></returns>
        protected bool IsValidFILTER_7_BW(decimal filter_7_bw)
        {
            bool isValid = false;

            if (isValid == false)
            {
                isValid = true;

                // In thousandths the bandwidth limits are 50 for 0.05 and 5000 for 5.
                if (Convert.ToInt64(filter_7_bw * 1000) < Convert.ToInt64(50))
                {
                    isValid = false;
                }
                else if (Convert.ToInt64(filter_7_bw * 1000) > Convert.ToInt64(5000))
                {
                    isValid = false;
                }
                else if ((Convert.ToInt64(filter_7_bw * 1000) % Convert.ToInt64(1) != 0) && filter_7_bw != 5)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Delegate function to see if FILTER_7_ENABLE is valid.
        /// </summary>
        /// <param name="filter_7_enable">FILTER_7_ENABLE</param>
        /// <returns></returns>
        protected bool IsValidFILTER_7_ENABLE(byte filter_7_enable)
        {
            bool isValid = false;

            if (isValid == false)
            {
                isValid = true;

                if (filter_7_enable < 0)
                {
                    isValid = false;
                }
                else if (filter_7_enable > 2)
                {
                    isValid = false;
                }
                else if ((filter_7_enable % 1 != 0) && filter_7_enable != 2)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Delegate function to see if FILTER_7_ALL is valid.
        /// </summary>
        /// <param name="filter_7_all">FILTER_7_ALL</param>
        /// <returns></returns>
        protected bool IsValidFILTER_7_ALL(string filter_7_all)
        {
            bool isValid = false;

            if (isValid == false)
            {
                isValid = true;

                // Null is refused. Any length from 0 to 3 passes, which matches the 3-character
                // setting field that SetEPACommandPayload reads.
                if (filter_7_all == null)
                {
                    isValid = false;
                }
                else if (filter_7_all.Length < 0)
                {
                    isValid = false;
                }
                else if (filter_7_all.Length > 3)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Delegate function to see if ID is valid.
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        protected bool IsValidID(uint id)
        {
            bool isValid = false;

            if (isValid == false)
            {
                isValid = true;

                if (id < 0)
                {
                    isValid = false;
                }
                else if (id > 4294967040)
                {
                    isValid = false;
                }
                else if ((id % 1 != 0) && id != 4294967040)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

       /// <summary>
       /// Delegate function to see if Label is valid.
       /// </summary>
       /// <param name="label">Label</param>
       /// <returns></returns>
        protected bool IsValidLabel(string label)
        {
            bool isValid = false;

            if (isValid == false)
            {
                isValid = true;

                // Null is refused. An empty label passes, and the limit is 255 characters.
                if (label == null)
                {
                    isValid = false;
                }
                else if (label.Length < 0)
                {
                    isValid = false;
                }
                else if (label.Length > 255)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when a handler is attached and SetPayloadData is not
            // holding notifications back.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

    }
}
