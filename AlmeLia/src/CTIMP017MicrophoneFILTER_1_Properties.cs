
/*
 * Static, read-only metadata for the eight settings, one group of getters per setting, each
 * returning a literal. Max, Min and Increment drive the setters' clamping and the IsValid checks,
 * the numeric Defaults feed SetDefaultValues, and MaxParameterSize fixes the field widths of the
 * EPA command payload and the total in GetEPAPayloadLength. ParameterNumber values 1 to 6 match
 * the numbers the EPA config and macro methods use, but those methods write the numbers as
 * literals, so changing a ParameterNumber here does not change their output.
 */
namespace AlmeLia
{
    public partial class CTIMP017MicrophoneFILTER_1
    {
        /// <summary>
        /// The setter clamps anything above 11 down to 11.
        /// </summary>
        public static byte FILTER_1_TYPE_Max { get { return 11; } }
        public static byte FILTER_1_TYPE_Min { get { return 0; } }
        public static byte FILTER_1_TYPE_Default { get { return 0; } }
        public static byte FILTER_1_TYPE_Increment { get { return 1; } }
        public static byte FILTER_1_TYPE_Precision { get { return 1; } }
        public static bool FILTER_1_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_1_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_1_TYPE_Description { get { return "TYPE"; } }
        public static uint FILTER_1_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Width of TYPE in the EPA command payload; 3 digits covers the largest type, 11.
        /// </summary>
        public static uint FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_1_TYPE_PropertyID { get { return 29; } }
        /// <summary>
        /// Range 20 to 20000; with Increment 0.010 the validator accepts values on a 0.01 grid,
        /// checked in thousandths.
        /// </summary>
        public static decimal FILTER_1_FCY_Max { get { return 20000.000M; } }
        public static decimal FILTER_1_FCY_Min { get { return 20.000M; } }
        /// <summary>
        /// Keeps its three-decimal scale, so the config string prints the default as 1000.000.
        /// </summary>
        public static decimal FILTER_1_FCY_Default { get { return 1000.000M; } }
        public static decimal FILTER_1_FCY_Increment { get { return 0.010M; } }
        public static byte FILTER_1_FCY_Precision { get { return 2; } }
        public static bool FILTER_1_FCY_ReadOnly { get { return false; } }
        public static uint FILTER_1_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_1_FCY_Description { get { return "FCY"; } }
        public static uint FILTER_1_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// 10 characters in the EPA command payload, enough for 20000.000, which is 9.
        /// </summary>
        public static uint FILTER_1_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_1_FCY_PropertyID { get { return 30; } }
        /// <summary>
        /// Symmetric range of -15 to 15 in 0.01 steps; out-of-range values clamp to the nearer
        /// bound.
        /// </summary>
        public static decimal FILTER_1_GAIN_Max { get { return 15.000M; } }
        public static decimal FILTER_1_GAIN_Min { get { return -15.000M; } }
        public static decimal FILTER_1_GAIN_Default { get { return 0.000M; } }
        public static decimal FILTER_1_GAIN_Increment { get { return 0.010M; } }
        public static byte FILTER_1_GAIN_Precision { get { return 2; } }
        public static bool FILTER_1_GAIN_ReadOnly { get { return false; } }
        public static uint FILTER_1_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_1_GAIN_Description { get { return "GAIN"; } }
        public static uint FILTER_1_GAIN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// 7 characters fit the clamped minimum -15.000 exactly.
        /// </summary>
        public static uint FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_1_GAIN_PropertyID { get { return 31; } }
        /// <summary>
        /// 0.05 to 5 with a 0.001 step, the finest of the decimal settings; the default is 0.33.
        /// </summary>
        public static decimal FILTER_1_BW_Max { get { return 5.000M; } }
        public static decimal FILTER_1_BW_Min { get { return 0.050M; } }
        public static decimal FILTER_1_BW_Default { get { return 0.330M; } }
        public static decimal FILTER_1_BW_Increment { get { return 0.001M; } }
        public static byte FILTER_1_BW_Precision { get { return 2; } }
        public static bool FILTER_1_BW_ReadOnly { get { return false; } }
        public static uint FILTER_1_BW_ArrayCount { get { return 0; } }
        public static string FILTER_1_BW_Description { get { return "BW"; } }
        public static uint FILTER_1_BW_ParameterNumber { get { return 4; } }
        public static uint FILTER_1_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_1_BW_PropertyID { get { return 32; } }
        /// <summary>
        /// ENABLE accepts 0, 1 or 2; larger bytes clamp to 2.
        /// </summary>
        public static byte FILTER_1_ENABLE_Max { get { return 2; } }
        public static byte FILTER_1_ENABLE_Min { get { return 0; } }
        public static byte FILTER_1_ENABLE_Default { get { return 0; } }
        public static byte FILTER_1_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_1_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_1_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_1_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_1_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_1_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_1_ENABLE_PropertyID { get { return 33; } }
        /// <summary>
        /// For ALL these bounds are character counts checked by IsValidFILTER_1_ALL, so the text
        /// holds 0 to 3 characters.
        /// </summary>
        public static uint FILTER_1_ALL_Max { get { return 3; } }
        public static uint FILTER_1_ALL_Min { get { return 0; } }
        public static uint FILTER_1_ALL_Default { get { return 1; } }
        public static uint FILTER_1_ALL_Increment { get { return 1; } }
        public static byte FILTER_1_ALL_Precision { get { return 1; } }
        public static bool FILTER_1_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_1_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_1_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_1_ALL_ParameterNumber { get { return 6; } }
        /// <summary>
        /// Equal to ALL_Max, so the padded text field always holds the whole string.
        /// </summary>
        public static uint FILTER_1_ALL_MaxParameterSize { get { return 3; } }
        public static uint FILTER_1_ALL_PropertyID { get { return 34; } }
        /// <summary>
        /// The setter clamps any larger ID down to this value.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Zero width, so ID adds nothing to the GetEPAPayloadLength total of 36.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Maximum Label length of 255 characters, checked by IsValidLabel.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }
    }
}
