/*
 * Holds fixed numeric limits as public static readonly decimals on the partial class Constants.
 * The limits come in groups of four fields that share a prefix and end in _Max, _Min, _Default and
 * _Increment. The groups up to the compressor settings step by 0.50 or 0.01, and each has its own
 * bounds. Every group after them steps by 0.01, defaults to 0.00 and takes its bounds from a few
 * recurring pairs such as 99/-9 and 9999/-999. No field is computed from another, and nothing here
 * checks a value against these limits.
 */
namespace GardeLor
{
	public partial class Constants
	{
		/// <summary>
		/// LEVEL_GAIN_FINE spans -65.00 to 20.00. At 0.50 per step that is 85 / 0.50 = 170 steps,
		/// so 171 values can be reached. The default 0.00 sits 65 / 0.50 = 130 steps above Min,
		/// exactly on the grid. Min ≤ Default ≤ Max holds in this group and in every other group in
		/// the file. Max − Min and Default − Min are also whole numbers of increments in each
		/// group.
		/// </summary>
		public static readonly decimal LEVEL_GAIN_FINE_Max = 20.00m;
		public static readonly decimal LEVEL_GAIN_FINE_Min = -65.00m;
		/// <summary>
		/// These fields are static readonly rather than const, so code in other assemblies reads
		/// the value at run time instead of compiling it in. They also cannot appear where C# needs
		/// a constant, such as a case label or a default parameter value. Because the class is
		/// partial, each field name must be unique across all of its parts, or the build fails.
		/// </summary>
		public static readonly decimal LEVEL_GAIN_FINE_Default = 0.00m;
		/// <summary>
		/// Decimal holds 0.50 and 0.01 exactly, so adding the increment to Min again and again
		/// reaches Max with no rounding drift, which double would not give for 0.01. The two
		/// decimal places in each literal are kept as the value's scale. So under a culture that
		/// uses a point, LEVEL_GAIN_FINE_Increment.ToString() gives "0.50" and LEVEL_GAIN_FINE_Max
		/// gives "20.00".
		/// </summary>
		public static readonly decimal LEVEL_GAIN_FINE_Increment = 0.50m;
		/// <summary>
		/// AGC_GAIN runs from 0.00 to 18.00, so unlike the level and filter gains it cannot be
		/// negative. From Min in 0.50 steps this is 36 steps and 37 values, and the default 6.00 is
		/// step 12.
		/// </summary>
		public static readonly decimal AGC_GAIN_Max = 18.00m;
		public static readonly decimal AGC_GAIN_Min = 0.00m;
		public static readonly decimal AGC_GAIN_Default = 6.00m;
		public static readonly decimal AGC_GAIN_Increment = 0.50m;
		/// <summary>
		/// AGC_TARGET_LEVEL spans -30.00 to 20.00, which is 50 / 0.50 = 100 steps. The default 0.00
		/// is 60 steps above Min. The range is not centred on zero: its midpoint is (-30 + 20) / 2
		/// = -5.00, so the default lies above the middle of the range.
		/// </summary>
		public static readonly decimal AGC_TARGET_LEVEL_Max = 20.00m;
		public static readonly decimal AGC_TARGET_LEVEL_Min = -30.00m;
		public static readonly decimal AGC_TARGET_LEVEL_Default = 0.00m;
		public static readonly decimal AGC_TARGET_LEVEL_Increment = 0.50m;
		/// <summary>
		/// AGC_THRESHOLD_Max is 0.00, so this threshold can never be positive. The default -25.00
		/// is the exact midpoint, 25 / 0.50 = 50 steps from either end of the 100-step range.
		/// </summary>
		public static readonly decimal AGC_THRESHOLD_Max = 0.00m;
		public static readonly decimal AGC_THRESHOLD_Min = -50.00m;
		public static readonly decimal AGC_THRESHOLD_Default = -25.00m;
		public static readonly decimal AGC_THRESHOLD_Increment = 0.50m;
		/// <summary>
		/// FILTER_1_FCY steps by 0.01 from 20.00 to 20000.00. That is 19980 / 0.01 = 1,998,000
		/// steps, so listing every allowed value would take almost two million entries. The default
		/// 1000.00 is 980 / 0.01 = 98,000 steps above Min.
		/// </summary>
		public static readonly decimal FILTER_1_FCY_Max = 20000.00m;
		public static readonly decimal FILTER_1_FCY_Min = 20.00m;
		public static readonly decimal FILTER_1_FCY_Default = 1000.00m;
		public static readonly decimal FILTER_1_FCY_Increment = 0.01m;
		/// <summary>
		/// FILTER_1_GAIN is symmetric about zero: -15.00 to 15.00 in 0.01 steps is 3000 steps, and
		/// the default 0.00 is step 1500, the centre. This step is finer than the 0.50 used by
		/// LEVEL_GAIN and the GRAPHICEQ groups, so a value such as 0.25 fits this grid but not
		/// theirs.
		/// </summary>
		public static readonly decimal FILTER_1_GAIN_Max = 15.00m;
		public static readonly decimal FILTER_1_GAIN_Min = -15.00m;
		public static readonly decimal FILTER_1_GAIN_Default = 0.00m;
		public static readonly decimal FILTER_1_GAIN_Increment = 0.01m;
		/// <summary>
		/// FILTER_1_BW_Min is 0.05, not 0.00, so a value of 0.00 lies below Min and fails a range
		/// check. From 0.05 to 5.00 is 4.95 / 0.01 = 495 steps, and the default 0.33 is 28 steps
		/// above Min.
		/// </summary>
		public static readonly decimal FILTER_1_BW_Max = 5.00m;
		public static readonly decimal FILTER_1_BW_Min = 0.05m;
		public static readonly decimal FILTER_1_BW_Default = 0.33m;
		public static readonly decimal FILTER_1_BW_Increment = 0.01m;
		/// <summary>
		/// FILTER_2, FILTER_3 and FILTER_4 repeat filter 1's twelve values field for field. They
		/// are separate fields, so changing one filter's limits leaves the other filters unchanged.
		/// If the four filters are to stay equal, each change must be made in all four groups.
		/// </summary>
		public static readonly decimal FILTER_2_FCY_Max = 20000.00m;
		public static readonly decimal FILTER_2_FCY_Min = 20.00m;
		public static readonly decimal FILTER_2_FCY_Default = 1000.00m;
		public static readonly decimal FILTER_2_FCY_Increment = 0.01m;
		public static readonly decimal FILTER_2_GAIN_Max = 15.00m;
		public static readonly decimal FILTER_2_GAIN_Min = -15.00m;
		public static readonly decimal FILTER_2_GAIN_Default = 0.00m;
		public static readonly decimal FILTER_2_GAIN_Increment = 0.01m;
		public static readonly decimal FILTER_2_BW_Max = 5.00m;
		public static readonly decimal FILTER_2_BW_Min = 0.05m;
		public static readonly decimal FILTER_2_BW_Default = 0.33m;
		public static readonly decimal FILTER_2_BW_Increment = 0.01m;
		public static readonly decimal FILTER_3_FCY_Max = 20000.00m;
		public static readonly decimal FILTER_3_FCY_Min = 20.00m;
		public static readonly decimal FILTER_3_FCY_Default = 1000.00m;
		public static readonly decimal FILTER_3_FCY_Increment = 0.01m;
		public static readonly decimal FILTER_3_GAIN_Max = 15.00m;
		public static readonly decimal FILTER_3_GAIN_Min = -15.00m;
		public static readonly decimal FILTER_3_GAIN_Default = 0.00m;
		public static readonly decimal FILTER_3_GAIN_Increment = 0.01m;
		public static readonly decimal FILTER_3_BW_Max = 5.00m;
		public static readonly decimal FILTER_3_BW_Min = 0.05m;
		public static readonly decimal FILTER_3_BW_Default = 0.33m;
		public static readonly decimal FILTER_3_BW_Increment = 0.01m;
		public static readonly decimal FILTER_4_FCY_Max = 20000.00m;
		public static readonly decimal FILTER_4_FCY_Min = 20.00m;
		public static readonly decimal FILTER_4_FCY_Default = 1000.00m;
		public static readonly decimal FILTER_4_FCY_Increment = 0.01m;
		public static readonly decimal FILTER_4_GAIN_Max = 15.00m;
		public static readonly decimal FILTER_4_GAIN_Min = -15.00m;
		public static readonly decimal FILTER_4_GAIN_Default = 0.00m;
		public static readonly decimal FILTER_4_GAIN_Increment = 0.01m;
		public static readonly decimal FILTER_4_BW_Max = 5.00m;
		public static readonly decimal FILTER_4_BW_Min = 0.05m;
		public static readonly decimal FILTER_4_BW_Default = 0.33m;
		public static readonly decimal FILTER_4_BW_Increment = 0.01m;
		/// <summary>
		/// LEVEL_GAIN holds the same four values as LEVEL_GAIN_FINE at the top of the file,
		/// including the 0.50 step. The two are independent fields, so editing one does not change
		/// the other.
		/// </summary>
		public static readonly decimal LEVEL_GAIN_Max = 20.00m;
		public static readonly decimal LEVEL_GAIN_Min = -65.00m;
		public static readonly decimal LEVEL_GAIN_Default = 0.00m;
		public static readonly decimal LEVEL_GAIN_Increment = 0.50m;
		/// <summary>
		/// Each of the ten GRAPHICEQ groups, numbered 1 to 10 with no GRAPHICEQ_0, runs from -12.00
		/// to 12.00 in 0.50 steps. That gives 48 steps and 49 values, with the default 0.00 at step
		/// 24, the centre. The groups differ only in the number in their names.
		/// </summary>
		public static readonly decimal GRAPHICEQ_1_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_1_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_1_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_1_GAIN_Increment = 0.50m;
		public static readonly decimal GRAPHICEQ_2_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_2_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_2_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_2_GAIN_Increment = 0.50m;
		public static readonly decimal GRAPHICEQ_3_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_3_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_3_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_3_GAIN_Increment = 0.50m;
		public static readonly decimal GRAPHICEQ_4_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_4_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_4_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_4_GAIN_Increment = 0.50m;
		public static readonly decimal GRAPHICEQ_5_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_5_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_5_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_5_GAIN_Increment = 0.50m;
		public static readonly decimal GRAPHICEQ_6_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_6_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_6_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_6_GAIN_Increment = 0.50m;
		public static readonly decimal GRAPHICEQ_7_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_7_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_7_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_7_GAIN_Increment = 0.50m;
		public static readonly decimal GRAPHICEQ_8_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_8_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_8_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_8_GAIN_Increment = 0.50m;
		public static readonly decimal GRAPHICEQ_9_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_9_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_9_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_9_GAIN_Increment = 0.50m;
		public static readonly decimal GRAPHICEQ_10_GAIN_Max = 12.00m;
		public static readonly decimal GRAPHICEQ_10_GAIN_Min = -12.00m;
		public static readonly decimal GRAPHICEQ_10_GAIN_Default = 0.00m;
		public static readonly decimal GRAPHICEQ_10_GAIN_Increment = 0.50m;
		/// <summary>
		/// LIMITER_THRESHOLD has the same bounds and step as LEVEL_GAIN: -65.00 to 20.00, 170 steps
		/// of 0.50, default 0.00. Its Max is positive, unlike AGC_THRESHOLD, whose Max is 0.00.
		/// </summary>
		public static readonly decimal LIMITER_THRESHOLD_Max = 20.00m;
		public static readonly decimal LIMITER_THRESHOLD_Min = -65.00m;
		public static readonly decimal LIMITER_THRESHOLD_Default = 0.00m;
		public static readonly decimal LIMITER_THRESHOLD_Increment = 0.50m;
		/// <summary>
		/// DELAY_VALUE runs from 0.00 to 250.00 in 0.50 steps, which is 500 steps. The default
		/// equals Min, so the starting value is the lowest one allowed. With a 0.50 step, a value
		/// such as 12.25 is off the grid.
		/// </summary>
		public static readonly decimal DELAY_VALUE_Max = 250.00m;
		public static readonly decimal DELAY_VALUE_Min = 0.00m;
		public static readonly decimal DELAY_VALUE_Default = 0.00m;
		public static readonly decimal DELAY_VALUE_Increment = 0.50m;
		/// <summary>
		/// COMPRESSOR_POST_GAIN runs from 0.00 to 20.00, 40 steps of 0.50, with the default at Min.
		/// Unlike LEVEL_GAIN, it allows no negative value.
		/// </summary>
		public static readonly decimal COMPRESSOR_POST_GAIN_Max = 20.00m;
		public static readonly decimal COMPRESSOR_POST_GAIN_Min = 0.00m;
		public static readonly decimal COMPRESSOR_POST_GAIN_Default = 0.00m;
		public static readonly decimal COMPRESSOR_POST_GAIN_Increment = 0.50m;
		/// <summary>
		/// COMPRESSOR_THRESHOLD spans -60.00 to 20.00, which is 80 / 0.50 = 160 steps, and the
		/// default 0.00 is step 120, three quarters of the way up. Its Min differs from
		/// LIMITER_THRESHOLD's -65.00, so the two thresholds accept different ranges.
		/// </summary>
		public static readonly decimal COMPRESSOR_THRESHOLD_Max = 20.00m;
		public static readonly decimal COMPRESSOR_THRESHOLD_Min = -60.00m;
		public static readonly decimal COMPRESSOR_THRESHOLD_Default = 0.00m;
		public static readonly decimal COMPRESSOR_THRESHOLD_Increment = 0.50m;
		/// <summary>
		/// COMPRESSOR_ATTACK runs from 0.00 to 100.00 in 0.50 steps, which is 200 steps. The
		/// default 10.00 is step 20.
		/// </summary>
		public static readonly decimal COMPRESSOR_ATTACK_Max = 100.00m;
		public static readonly decimal COMPRESSOR_ATTACK_Min = 0.00m;
		public static readonly decimal COMPRESSOR_ATTACK_Default = 10.00m;
		public static readonly decimal COMPRESSOR_ATTACK_Increment = 0.50m;
		/// <summary>
		/// COMPRESSOR_RATIO is the only group in the file whose Min is 1.00, and its Default is
		/// also 1.00, the lowest value allowed. From 1.00 to 20.00 is 19 / 0.50 = 38 steps, giving
		/// 1.00, 1.50, 2.00 and so on up to 20.00.
		/// </summary>
		public static readonly decimal COMPRESSOR_RATIO_Max = 20.00m;
		public static readonly decimal COMPRESSOR_RATIO_Min = 1.00m;
		public static readonly decimal COMPRESSOR_RATIO_Default = 1.00m;
		public static readonly decimal COMPRESSOR_RATIO_Increment = 0.50m;
		/// <summary>
		/// COMPRESSOR_RELEASE is the widest 0.50-step range in the file: (2000 − 100) / 0.50 = 3800
		/// steps. The default 500.00 is 800 steps above Min. Min is 100.00, so 0.00 is out of
		/// range.
		/// </summary>
		public static readonly decimal COMPRESSOR_RELEASE_Max = 2000.00m;
		public static readonly decimal COMPRESSOR_RELEASE_Min = 100.00m;
		public static readonly decimal COMPRESSOR_RELEASE_Default = 500.00m;
		public static readonly decimal COMPRESSOR_RELEASE_Increment = 0.50m;
		/// <summary>
		/// COMPRESSOR_DELAY runs from 0.00 to 20.00 in 0.50 steps, 40 steps, with the default at
		/// Min. Its ceiling is 20.00, while DELAY_VALUE's is 250.00. This is the last group with a
		/// 0.50 step.
		/// </summary>
		public static readonly decimal COMPRESSOR_DELAY_Max = 20.00m;
		public static readonly decimal COMPRESSOR_DELAY_Min = 0.00m;
		public static readonly decimal COMPRESSOR_DELAY_Default = 0.00m;
		public static readonly decimal COMPRESSOR_DELAY_Increment = 0.50m;
		/// <summary>
		/// From here to the end of the file, every group steps by 0.01, defaults to 0.00 and has
		/// whole-number bounds. The step is finer than the bounds, so a value such as 3.25 passes a
		/// plain Min/Max check. EP_EPT uses the 99/-9 pair, which spans 108 / 0.01 = 10,800 steps.
		/// </summary>
		public static readonly decimal EP_EPT_Max = 99.00m;
		public static readonly decimal EP_EPT_Min = -9.00m;
		public static readonly decimal EP_EPT_Default = 0.00m;
		public static readonly decimal EP_EPT_Increment = 0.01m;
		/// <summary>
		/// The 9999/-999 pair is the one used most often below. In every pair from here on, Max and
		/// Min print with the same number of characters before the point once the minus sign is
		/// counted. For example, "9999" and "-999" are both four characters, and "99" and "-9" are
		/// both two. This pair spans 10,998, which is 1,099,800 steps of 0.01.
		/// </summary>
		public static readonly decimal EP_EPN_Max = 9999.00m;
		public static readonly decimal EP_EPN_Min = -999.00m;
		public static readonly decimal EP_EPN_Default = 0.00m;
		public static readonly decimal EP_EPN_Increment = 0.01m;
		public static readonly decimal EP_BN_Max = 9999.00m;
		public static readonly decimal EP_BN_Min = -999.00m;
		public static readonly decimal EP_BN_Default = 0.00m;
		public static readonly decimal EP_BN_Increment = 0.01m;
		public static readonly decimal EP_PN_Max = 99.00m;
		public static readonly decimal EP_PN_Min = -9.00m;
		public static readonly decimal EP_PN_Default = 0.00m;
		public static readonly decimal EP_PN_Increment = 0.01m;
		/// <summary>
		/// 9999999999.00 is larger than both int.MaxValue (2,147,483,647) and uint.MaxValue
		/// (4,294,967,295). An explicit (int) cast or Convert.ToInt32 on EP_PV_Max therefore throws
		/// OverflowException, though the value fits in a long. The same holds for EPR_PV,
		/// DISCOVERY_VDID, RAMP_PVG, RAMP_PVR, RAMPINFORMATION_PVG, RAMPINFORMATION_PVR and
		/// BCEP_PV. The matching Min, -999999999, does fit in an int.
		/// </summary>
		public static readonly decimal EP_PV_Max = 9999999999.00m;
		public static readonly decimal EP_PV_Min = -999999999.00m;
		public static readonly decimal EP_PV_Default = 0.00m;
		public static readonly decimal EP_PV_Increment = 0.01m;
		public static readonly decimal EP_MSGL_Max = 9999.00m;
		public static readonly decimal EP_MSGL_Min = -999.00m;
		public static readonly decimal EP_MSGL_Default = 0.00m;
		public static readonly decimal EP_MSGL_Increment = 0.01m;
		/// <summary>
		/// EPR repeats EP's bounds suffix for suffix. EPT and PN use 99/-9, EPN, BN and MSGL use
		/// 9999/-999, and PV uses the ten-digit pair.
		/// </summary>
		public static readonly decimal EPR_EPT_Max = 99.00m;
		public static readonly decimal EPR_EPT_Min = -9.00m;
		public static readonly decimal EPR_EPT_Default = 0.00m;
		public static readonly decimal EPR_EPT_Increment = 0.01m;
		public static readonly decimal EPR_EPN_Max = 9999.00m;
		public static readonly decimal EPR_EPN_Min = -999.00m;
		public static readonly decimal EPR_EPN_Default = 0.00m;
		public static readonly decimal EPR_EPN_Increment = 0.01m;
		public static readonly decimal EPR_BN_Max = 9999.00m;
		public static readonly decimal EPR_BN_Min = -999.00m;
		public static readonly decimal EPR_BN_Default = 0.00m;
		public static readonly decimal EPR_BN_Increment = 0.01m;
		public static readonly decimal EPR_PN_Max = 99.00m;
		public static readonly decimal EPR_PN_Min = -9.00m;
		public static readonly decimal EPR_PN_Default = 0.00m;
		public static readonly decimal EPR_PN_Increment = 0.01m;
		public static readonly decimal EPR_PV_Max = 9999999999.00m;
		public static readonly decimal EPR_PV_Min = -999999999.00m;
		public static readonly decimal EPR_PV_Default = 0.00m;
		public static readonly decimal EPR_PV_Increment = 0.01m;
		public static readonly decimal EPR_MSGL_Max = 9999.00m;
		public static readonly decimal EPR_MSGL_Min = -999.00m;
		public static readonly decimal EPR_MSGL_Default = 0.00m;
		public static readonly decimal EPR_MSGL_Increment = 0.01m;
		/// <summary>
		/// Every group from EP onward has an MSGL set, and each one uses 9999/-999 with a 0.01 step
		/// and a 0.00 default. EPCF, MTCF, MCCF, AUTHENTICATION, GPIOATU, BXCF, CLRMATRIX and
		/// TIMEDEVENTS have no other fields.
		/// </summary>
		public static readonly decimal EPCF_MSGL_Max = 9999.00m;
		public static readonly decimal EPCF_MSGL_Min = -999.00m;
		public static readonly decimal EPCF_MSGL_Default = 0.00m;
		public static readonly decimal EPCF_MSGL_Increment = 0.01m;
		/// <summary>
		/// MTX gives EPTI and EPTO the 99/-9 pair and EPNI and EPNO the 9999/-999 pair, the same
		/// bounds EPT and EPN have in EP.
		/// </summary>
		public static readonly decimal MTX_EPTI_Max = 99.00m;
		public static readonly decimal MTX_EPTI_Min = -9.00m;
		public static readonly decimal MTX_EPTI_Default = 0.00m;
		public static readonly decimal MTX_EPTI_Increment = 0.01m;
		public static readonly decimal MTX_EPNI_Max = 9999.00m;
		public static readonly decimal MTX_EPNI_Min = -999.00m;
		public static readonly decimal MTX_EPNI_Default = 0.00m;
		public static readonly decimal MTX_EPNI_Increment = 0.01m;
		public static readonly decimal MTX_EPTO_Max = 99.00m;
		public static readonly decimal MTX_EPTO_Min = -9.00m;
		public static readonly decimal MTX_EPTO_Default = 0.00m;
		public static readonly decimal MTX_EPTO_Increment = 0.01m;
		public static readonly decimal MTX_EPNO_Max = 9999.00m;
		public static readonly decimal MTX_EPNO_Min = -999.00m;
		public static readonly decimal MTX_EPNO_Default = 0.00m;
		public static readonly decimal MTX_EPNO_Increment = 0.01m;
		public static readonly decimal MTX_CPAT_Max = 99.00m;
		public static readonly decimal MTX_CPAT_Min = -9.00m;
		public static readonly decimal MTX_CPAT_Default = 0.00m;
		public static readonly decimal MTX_CPAT_Increment = 0.01m;
		/// <summary>
		/// MTX_CPAV and DISCOVERY_PA are the only fields using the six-character pair
		/// 999999/-99999. That spans 1,099,998, or 109,999,800 steps of 0.01, and both bounds fit
		/// in an int.
		/// </summary>
		public static readonly decimal MTX_CPAV_Max = 999999.00m;
		public static readonly decimal MTX_CPAV_Min = -99999.00m;
		public static readonly decimal MTX_CPAV_Default = 0.00m;
		public static readonly decimal MTX_CPAV_Increment = 0.01m;
		public static readonly decimal MTX_MSGL_Max = 9999.00m;
		public static readonly decimal MTX_MSGL_Min = -999.00m;
		public static readonly decimal MTX_MSGL_Default = 0.00m;
		public static readonly decimal MTX_MSGL_Increment = 0.01m;
		public static readonly decimal MTCF_MSGL_Max = 9999.00m;
		public static readonly decimal MTCF_MSGL_Min = -999.00m;
		public static readonly decimal MTCF_MSGL_Default = 0.00m;
		public static readonly decimal MTCF_MSGL_Increment = 0.01m;
		public static readonly decimal MCCF_MSGL_Max = 9999.00m;
		public static readonly decimal MCCF_MSGL_Min = -999.00m;
		public static readonly decimal MCCF_MSGL_Default = 0.00m;
		public static readonly decimal MCCF_MSGL_Increment = 0.01m;
		/// <summary>
		/// BXN appears in many later groups, including UPLOAD, DNLOAD, RESET, GPIO, SHUTDOWN,
		/// HEARTBEAT and TELNET, and in each of them it uses 9999/-999.
		/// </summary>
		public static readonly decimal BOX_BXN_Max = 9999.00m;
		public static readonly decimal BOX_BXN_Min = -999.00m;
		public static readonly decimal BOX_BXN_Default = 0.00m;
		public static readonly decimal BOX_BXN_Increment = 0.01m;
		public static readonly decimal BOX_BN_Max = 9999.00m;
		public static readonly decimal BOX_BN_Min = -999.00m;
		public static readonly decimal BOX_BN_Default = 0.00m;
		public static readonly decimal BOX_BN_Increment = 0.01m;
		public static readonly decimal BOX_PN_Max = 99.00m;
		public static readonly decimal BOX_PN_Min = -9.00m;
		public static readonly decimal BOX_PN_Default = 0.00m;
		public static readonly decimal BOX_PN_Increment = 0.01m;
		public static readonly decimal BOX_MSGL_Max = 9999.00m;
		public static readonly decimal BOX_MSGL_Min = -999.00m;
		public static readonly decimal BOX_MSGL_Default = 0.00m;
		public static readonly decimal BOX_MSGL_Increment = 0.01m;
		public static readonly decimal UPLOAD_BXN_Max = 9999.00m;
		public static readonly decimal UPLOAD_BXN_Min = -999.00m;
		public static readonly decimal UPLOAD_BXN_Default = 0.00m;
		public static readonly decimal UPLOAD_BXN_Increment = 0.01m;
		/// <summary>
		/// FT uses 99/-9 in each of UPLOAD, DNLOAD, LOADSTAT and DELFILE.
		/// </summary>
		public static readonly decimal UPLOAD_FT_Max = 99.00m;
		public static readonly decimal UPLOAD_FT_Min = -9.00m;
		public static readonly decimal UPLOAD_FT_Default = 0.00m;
		public static readonly decimal UPLOAD_FT_Increment = 0.01m;
		public static readonly decimal UPLOAD_MSGL_Max = 9999.00m;
		public static readonly decimal UPLOAD_MSGL_Min = -999.00m;
		public static readonly decimal UPLOAD_MSGL_Default = 0.00m;
		public static readonly decimal UPLOAD_MSGL_Increment = 0.01m;
		public static readonly decimal DNLOAD_BXN_Max = 9999.00m;
		public static readonly decimal DNLOAD_BXN_Min = -999.00m;
		public static readonly decimal DNLOAD_BXN_Default = 0.00m;
		public static readonly decimal DNLOAD_BXN_Increment = 0.01m;
		public static readonly decimal DNLOAD_FT_Max = 99.00m;
		public static readonly decimal DNLOAD_FT_Min = -9.00m;
		public static readonly decimal DNLOAD_FT_Default = 0.00m;
		public static readonly decimal DNLOAD_FT_Increment = 0.01m;
		public static readonly decimal DNLOAD_MSGL_Max = 9999.00m;
		public static readonly decimal DNLOAD_MSGL_Min = -999.00m;
		public static readonly decimal DNLOAD_MSGL_Default = 0.00m;
		public static readonly decimal DNLOAD_MSGL_Increment = 0.01m;
		public static readonly decimal LOADSTAT_BXN_Max = 9999.00m;
		public static readonly decimal LOADSTAT_BXN_Min = -999.00m;
		public static readonly decimal LOADSTAT_BXN_Default = 0.00m;
		public static readonly decimal LOADSTAT_BXN_Increment = 0.01m;
		public static readonly decimal LOADSTAT_FT_Max = 99.00m;
		public static readonly decimal LOADSTAT_FT_Min = -9.00m;
		public static readonly decimal LOADSTAT_FT_Default = 0.00m;
		public static readonly decimal LOADSTAT_FT_Increment = 0.01m;
		public static readonly decimal LOADSTAT_MSGL_Max = 9999.00m;
		public static readonly decimal LOADSTAT_MSGL_Min = -999.00m;
		public static readonly decimal LOADSTAT_MSGL_Default = 0.00m;
		public static readonly decimal LOADSTAT_MSGL_Increment = 0.01m;
		public static readonly decimal FACTORYDEFAULT_BXN_Max = 9999.00m;
		public static readonly decimal FACTORYDEFAULT_BXN_Min = -999.00m;
		public static readonly decimal FACTORYDEFAULT_BXN_Default = 0.00m;
		public static readonly decimal FACTORYDEFAULT_BXN_Increment = 0.01m;
		public static readonly decimal FACTORYDEFAULT_MSGL_Max = 9999.00m;
		public static readonly decimal FACTORYDEFAULT_MSGL_Min = -999.00m;
		public static readonly decimal FACTORYDEFAULT_MSGL_Default = 0.00m;
		public static readonly decimal FACTORYDEFAULT_MSGL_Increment = 0.01m;
		public static readonly decimal RESET_BXN_Max = 9999.00m;
		public static readonly decimal RESET_BXN_Min = -999.00m;
		public static readonly decimal RESET_BXN_Default = 0.00m;
		public static readonly decimal RESET_BXN_Increment = 0.01m;
		public static readonly decimal RESET_MSGL_Max = 9999.00m;
		public static readonly decimal RESET_MSGL_Min = -999.00m;
		public static readonly decimal RESET_MSGL_Default = 0.00m;
		public static readonly decimal RESET_MSGL_Increment = 0.01m;
		public static readonly decimal VERSION_BXN_Max = 9999.00m;
		public static readonly decimal VERSION_BXN_Min = -999.00m;
		public static readonly decimal VERSION_BXN_Default = 0.00m;
		public static readonly decimal VERSION_BXN_Increment = 0.01m;
		/// <summary>
		/// VERSION_DT and VERSION_DTN both use the 99/-9 pair, while VERSION_BXN and VERSION_MSGL
		/// use 9999/-999.
		/// </summary>
		public static readonly decimal VERSION_DT_Max = 99.00m;
		public static readonly decimal VERSION_DT_Min = -9.00m;
		public static readonly decimal VERSION_DT_Default = 0.00m;
		public static readonly decimal VERSION_DT_Increment = 0.01m;
		public static readonly decimal VERSION_DTN_Max = 99.00m;
		public static readonly decimal VERSION_DTN_Min = -9.00m;
		public static readonly decimal VERSION_DTN_Default = 0.00m;
		public static readonly decimal VERSION_DTN_Increment = 0.01m;
		public static readonly decimal VERSION_MSGL_Max = 9999.00m;
		public static readonly decimal VERSION_MSGL_Min = -999.00m;
		public static readonly decimal VERSION_MSGL_Default = 0.00m;
		public static readonly decimal VERSION_MSGL_Increment = 0.01m;
		public static readonly decimal GP_EN_Max = 9999.00m;
		public static readonly decimal GP_EN_Min = -999.00m;
		public static readonly decimal GP_EN_Default = 0.00m;
		public static readonly decimal GP_EN_Increment = 0.01m;
		public static readonly decimal GP_MSGL_Max = 9999.00m;
		public static readonly decimal GP_MSGL_Min = -999.00m;
		public static readonly decimal GP_MSGL_Default = 0.00m;
		public static readonly decimal GP_MSGL_Increment = 0.01m;
		public static readonly decimal DISCOVERY_PA_Max = 999999.00m;
		public static readonly decimal DISCOVERY_PA_Min = -99999.00m;
		public static readonly decimal DISCOVERY_PA_Default = 0.00m;
		public static readonly decimal DISCOVERY_PA_Increment = 0.01m;
		public static readonly decimal DISCOVERY_VDID_Max = 9999999999.00m;
		public static readonly decimal DISCOVERY_VDID_Min = -999999999.00m;
		public static readonly decimal DISCOVERY_VDID_Default = 0.00m;
		public static readonly decimal DISCOVERY_VDID_Increment = 0.01m;
		public static readonly decimal DISCOVERY_MSGL_Max = 9999.00m;
		public static readonly decimal DISCOVERY_MSGL_Min = -999.00m;
		public static readonly decimal DISCOVERY_MSGL_Default = 0.00m;
		public static readonly decimal DISCOVERY_MSGL_Increment = 0.01m;
		public static readonly decimal AUTHENTICATION_MSGL_Max = 9999.00m;
		public static readonly decimal AUTHENTICATION_MSGL_Min = -999.00m;
		public static readonly decimal AUTHENTICATION_MSGL_Default = 0.00m;
		public static readonly decimal AUTHENTICATION_MSGL_Increment = 0.01m;
		/// <summary>
		/// INTERNALHANDLERPING_TN uses 99/-9, but METERTABLE_TN and LEVELTABLE_TN use 9999/-999.
		/// The same suffix therefore does not always mean the same range.
		/// </summary>
		public static readonly decimal INTERNALHANDLERPING_TN_Max = 99.00m;
		public static readonly decimal INTERNALHANDLERPING_TN_Min = -9.00m;
		public static readonly decimal INTERNALHANDLERPING_TN_Default = 0.00m;
		public static readonly decimal INTERNALHANDLERPING_TN_Increment = 0.01m;
		public static readonly decimal INTERNALHANDLERPING_MSGL_Max = 9999.00m;
		public static readonly decimal INTERNALHANDLERPING_MSGL_Min = -999.00m;
		public static readonly decimal INTERNALHANDLERPING_MSGL_Default = 0.00m;
		public static readonly decimal INTERNALHANDLERPING_MSGL_Increment = 0.01m;
		/// <summary>
		/// WAIT_DLY is the only field with the eight-character pair 99999999/-9999999. Its Max
		/// still fits in an int. Its span of 109,999,998 is 10,999,999,800 steps of 0.01, though,
		/// so a step count held in an int would overflow.
		/// </summary>
		public static readonly decimal WAIT_DLY_Max = 99999999.00m;
		public static readonly decimal WAIT_DLY_Min = -9999999.00m;
		public static readonly decimal WAIT_DLY_Default = 0.00m;
		public static readonly decimal WAIT_DLY_Increment = 0.01m;
		public static readonly decimal WAIT_MSGL_Max = 9999.00m;
		public static readonly decimal WAIT_MSGL_Min = -999.00m;
		public static readonly decimal WAIT_MSGL_Default = 0.00m;
		public static readonly decimal WAIT_MSGL_Increment = 0.01m;
		public static readonly decimal RAMP_EPT_Max = 99.00m;
		public static readonly decimal RAMP_EPT_Min = -9.00m;
		public static readonly decimal RAMP_EPT_Default = 0.00m;
		public static readonly decimal RAMP_EPT_Increment = 0.01m;
		public static readonly decimal RAMP_EPN_Max = 9999.00m;
		public static readonly decimal RAMP_EPN_Min = -999.00m;
		public static readonly decimal RAMP_EPN_Default = 0.00m;
		public static readonly decimal RAMP_EPN_Increment = 0.01m;
		/// <summary>
		/// RAMP and RAMPINFORMATION list the same five suffixes with the same bounds. EPT uses
		/// 99/-9, EPN and MSGL use 9999/-999, and PVG and PVR both use the ten-digit pair that does
		/// not fit in an int.
		/// </summary>
		public static readonly decimal RAMP_PVG_Max = 9999999999.00m;
		public static readonly decimal RAMP_PVG_Min = -999999999.00m;
		public static readonly decimal RAMP_PVG_Default = 0.00m;
		public static readonly decimal RAMP_PVG_Increment = 0.01m;
		public static readonly decimal RAMP_PVR_Max = 9999999999.00m;
		public static readonly decimal RAMP_PVR_Min = -999999999.00m;
		public static readonly decimal RAMP_PVR_Default = 0.00m;
		public static readonly decimal RAMP_PVR_Increment = 0.01m;
		public static readonly decimal RAMP_MSGL_Max = 9999.00m;
		public static readonly decimal RAMP_MSGL_Min = -999.00m;
		public static readonly decimal RAMP_MSGL_Default = 0.00m;
		public static readonly decimal RAMP_MSGL_Increment = 0.01m;
		public static readonly decimal RAMPINFORMATION_EPT_Max = 99.00m;
		public static readonly decimal RAMPINFORMATION_EPT_Min = -9.00m;
		public static readonly decimal RAMPINFORMATION_EPT_Default = 0.00m;
		public static readonly decimal RAMPINFORMATION_EPT_Increment = 0.01m;
		public static readonly decimal RAMPINFORMATION_EPN_Max = 9999.00m;
		public static readonly decimal RAMPINFORMATION_EPN_Min = -999.00m;
		public static readonly decimal RAMPINFORMATION_EPN_Default = 0.00m;
		public static readonly decimal RAMPINFORMATION_EPN_Increment = 0.01m;
		public static readonly decimal RAMPINFORMATION_PVG_Max = 9999999999.00m;
		public static readonly decimal RAMPINFORMATION_PVG_Min = -999999999.00m;
		public static readonly decimal RAMPINFORMATION_PVG_Default = 0.00m;
		public static readonly decimal RAMPINFORMATION_PVG_Increment = 0.01m;
		public static readonly decimal RAMPINFORMATION_PVR_Max = 9999999999.00m;
		public static readonly decimal RAMPINFORMATION_PVR_Min = -999999999.00m;
		public static readonly decimal RAMPINFORMATION_PVR_Default = 0.00m;
		public static readonly decimal RAMPINFORMATION_PVR_Increment = 0.01m;
		public static readonly decimal RAMPINFORMATION_MSGL_Max = 9999.00m;
		public static readonly decimal RAMPINFORMATION_MSGL_Min = -999.00m;
		public static readonly decimal RAMPINFORMATION_MSGL_Default = 0.00m;
		public static readonly decimal RAMPINFORMATION_MSGL_Increment = 0.01m;
		/// <summary>
		/// BCEP pairs BXN with the full EP set (EPT, EPN, BN, PN, PV, MSGL), and each of those
		/// fields matches EP's bounds.
		/// </summary>
		public static readonly decimal BCEP_BXN_Max = 9999.00m;
		public static readonly decimal BCEP_BXN_Min = -999.00m;
		public static readonly decimal BCEP_BXN_Default = 0.00m;
		public static readonly decimal BCEP_BXN_Increment = 0.01m;
		public static readonly decimal BCEP_EPT_Max = 99.00m;
		public static readonly decimal BCEP_EPT_Min = -9.00m;
		public static readonly decimal BCEP_EPT_Default = 0.00m;
		public static readonly decimal BCEP_EPT_Increment = 0.01m;
		public static readonly decimal BCEP_EPN_Max = 9999.00m;
		public static readonly decimal BCEP_EPN_Min = -999.00m;
		public static readonly decimal BCEP_EPN_Default = 0.00m;
		public static readonly decimal BCEP_EPN_Increment = 0.01m;
		public static readonly decimal BCEP_BN_Max = 9999.00m;
		public static readonly decimal BCEP_BN_Min = -999.00m;
		public static readonly decimal BCEP_BN_Default = 0.00m;
		public static readonly decimal BCEP_BN_Increment = 0.01m;
		public static readonly decimal BCEP_PN_Max = 99.00m;
		public static readonly decimal BCEP_PN_Min = -9.00m;
		public static readonly decimal BCEP_PN_Default = 0.00m;
		public static readonly decimal BCEP_PN_Increment = 0.01m;
		public static readonly decimal BCEP_PV_Max = 9999999999.00m;
		public static readonly decimal BCEP_PV_Min = -999999999.00m;
		public static readonly decimal BCEP_PV_Default = 0.00m;
		public static readonly decimal BCEP_PV_Increment = 0.01m;
		public static readonly decimal BCEP_MSGL_Max = 9999.00m;
		public static readonly decimal BCEP_MSGL_Min = -999.00m;
		public static readonly decimal BCEP_MSGL_Default = 0.00m;
		public static readonly decimal BCEP_MSGL_Increment = 0.01m;
		public static readonly decimal GPIO_BXN_Max = 9999.00m;
		public static readonly decimal GPIO_BXN_Min = -999.00m;
		public static readonly decimal GPIO_BXN_Default = 0.00m;
		public static readonly decimal GPIO_BXN_Increment = 0.01m;
		/// <summary>
		/// GPIO_OPC, GPIO_OPS and later GPIOI_IC are the only 0.01-step fields with Min 0.00 and
		/// Max 9.00, so negative values are out of range. Default equals Min, and the span is 9 /
		/// 0.01 = 900 steps.
		/// </summary>
		public static readonly decimal GPIO_OPC_Max = 9.00m;
		public static readonly decimal GPIO_OPC_Min = 0.00m;
		public static readonly decimal GPIO_OPC_Default = 0.00m;
		public static readonly decimal GPIO_OPC_Increment = 0.01m;
		public static readonly decimal GPIO_OPN_Max = 99.00m;
		public static readonly decimal GPIO_OPN_Min = -9.00m;
		public static readonly decimal GPIO_OPN_Default = 0.00m;
		public static readonly decimal GPIO_OPN_Increment = 0.01m;
		public static readonly decimal GPIO_OPS_Max = 9.00m;
		public static readonly decimal GPIO_OPS_Min = 0.00m;
		public static readonly decimal GPIO_OPS_Default = 0.00m;
		public static readonly decimal GPIO_OPS_Increment = 0.01m;
		public static readonly decimal GPIO_MSGL_Max = 9999.00m;
		public static readonly decimal GPIO_MSGL_Min = -999.00m;
		public static readonly decimal GPIO_MSGL_Default = 0.00m;
		public static readonly decimal GPIO_MSGL_Increment = 0.01m;
		/// <summary>
		/// VBOXTABLE_BT uses 99/-9, and DID, BL and MSGL use 9999/-999.
		/// </summary>
		public static readonly decimal VBOXTABLE_BT_Max = 99.00m;
		public static readonly decimal VBOXTABLE_BT_Min = -9.00m;
		public static readonly decimal VBOXTABLE_BT_Default = 0.00m;
		public static readonly decimal VBOXTABLE_BT_Increment = 0.01m;
		public static readonly decimal VBOXTABLE_DID_Max = 9999.00m;
		public static readonly decimal VBOXTABLE_DID_Min = -999.00m;
		public static readonly decimal VBOXTABLE_DID_Default = 0.00m;
		public static readonly decimal VBOXTABLE_DID_Increment = 0.01m;
		public static readonly decimal VBOXTABLE_BL_Max = 9999.00m;
		public static readonly decimal VBOXTABLE_BL_Min = -999.00m;
		public static readonly decimal VBOXTABLE_BL_Default = 0.00m;
		public static readonly decimal VBOXTABLE_BL_Increment = 0.01m;
		public static readonly decimal VBOXTABLE_MSGL_Max = 9999.00m;
		public static readonly decimal VBOXTABLE_MSGL_Min = -999.00m;
		public static readonly decimal VBOXTABLE_MSGL_Default = 0.00m;
		public static readonly decimal VBOXTABLE_MSGL_Increment = 0.01m;
		/// <summary>
		/// LEVELQUERY uses 9999/-999 for NLQ, BXN, EPN, MV and MSGL, and 99/-9 for EPT and MT.
		/// </summary>
		public static readonly decimal LEVELQUERY_NLQ_Max = 9999.00m;
		public static readonly decimal LEVELQUERY_NLQ_Min = -999.00m;
		public static readonly decimal LEVELQUERY_NLQ_Default = 0.00m;
		public static readonly decimal LEVELQUERY_NLQ_Increment = 0.01m;
		public static readonly decimal LEVELQUERY_BXN_Max = 9999.00m;
		public static readonly decimal LEVELQUERY_BXN_Min = -999.00m;
		public static readonly decimal LEVELQUERY_BXN_Default = 0.00m;
		public static readonly decimal LEVELQUERY_BXN_Increment = 0.01m;
		public static readonly decimal LEVELQUERY_EPT_Max = 99.00m;
		public static readonly decimal LEVELQUERY_EPT_Min = -9.00m;
		public static readonly decimal LEVELQUERY_EPT_Default = 0.00m;
		public static readonly decimal LEVELQUERY_EPT_Increment = 0.01m;
		public static readonly decimal LEVELQUERY_EPN_Max = 9999.00m;
		public static readonly decimal LEVELQUERY_EPN_Min = -999.00m;
		public static readonly decimal LEVELQUERY_EPN_Default = 0.00m;
		public static readonly decimal LEVELQUERY_EPN_Increment = 0.01m;
		public static readonly decimal LEVELQUERY_MT_Max = 99.00m;
		public static readonly decimal LEVELQUERY_MT_Min = -9.00m;
		public static readonly decimal LEVELQUERY_MT_Default = 0.00m;
		public static readonly decimal LEVELQUERY_MT_Increment = 0.01m;
		public static readonly decimal LEVELQUERY_MV_Max = 9999.00m;
		public static readonly decimal LEVELQUERY_MV_Min = -999.00m;
		public static readonly decimal LEVELQUERY_MV_Default = 0.00m;
		public static readonly decimal LEVELQUERY_MV_Increment = 0.01m;
		public static readonly decimal LEVELQUERY_MSGL_Max = 9999.00m;
		public static readonly decimal LEVELQUERY_MSGL_Min = -999.00m;
		public static readonly decimal LEVELQUERY_MSGL_Default = 0.00m;
		public static readonly decimal LEVELQUERY_MSGL_Increment = 0.01m;
		public static readonly decimal SHUTDOWN_BXN_Max = 9999.00m;
		public static readonly decimal SHUTDOWN_BXN_Min = -999.00m;
		public static readonly decimal SHUTDOWN_BXN_Default = 0.00m;
		public static readonly decimal SHUTDOWN_BXN_Increment = 0.01m;
		public static readonly decimal SHUTDOWN_MSGL_Max = 9999.00m;
		public static readonly decimal SHUTDOWN_MSGL_Min = -999.00m;
		public static readonly decimal SHUTDOWN_MSGL_Default = 0.00m;
		public static readonly decimal SHUTDOWN_MSGL_Increment = 0.01m;
		public static readonly decimal MFG_BXN_Max = 9999.00m;
		public static readonly decimal MFG_BXN_Min = -999.00m;
		public static readonly decimal MFG_BXN_Default = 0.00m;
		public static readonly decimal MFG_BXN_Increment = 0.01m;
		public static readonly decimal MFG_MSGL_Max = 9999.00m;
		public static readonly decimal MFG_MSGL_Min = -999.00m;
		public static readonly decimal MFG_MSGL_Default = 0.00m;
		public static readonly decimal MFG_MSGL_Increment = 0.01m;
		public static readonly decimal GPIOATU_MSGL_Max = 9999.00m;
		public static readonly decimal GPIOATU_MSGL_Min = -999.00m;
		public static readonly decimal GPIOATU_MSGL_Default = 0.00m;
		public static readonly decimal GPIOATU_MSGL_Increment = 0.01m;
		public static readonly decimal GPIOI_BXN_Max = 9999.00m;
		public static readonly decimal GPIOI_BXN_Min = -999.00m;
		public static readonly decimal GPIOI_BXN_Default = 0.00m;
		public static readonly decimal GPIOI_BXN_Increment = 0.01m;
		/// <summary>
		/// GPIOI_IC has the same 0.00 to 9.00 range as GPIO_OPC and GPIO_OPS.
		/// </summary>
		public static readonly decimal GPIOI_IC_Max = 9.00m;
		public static readonly decimal GPIOI_IC_Min = 0.00m;
		public static readonly decimal GPIOI_IC_Default = 0.00m;
		public static readonly decimal GPIOI_IC_Increment = 0.01m;
		public static readonly decimal GPIOI_MSGL_Max = 9999.00m;
		public static readonly decimal GPIOI_MSGL_Min = -999.00m;
		public static readonly decimal GPIOI_MSGL_Default = 0.00m;
		public static readonly decimal GPIOI_MSGL_Increment = 0.01m;
		public static readonly decimal BXCF_MSGL_Max = 9999.00m;
		public static readonly decimal BXCF_MSGL_Min = -999.00m;
		public static readonly decimal BXCF_MSGL_Default = 0.00m;
		public static readonly decimal BXCF_MSGL_Increment = 0.01m;
		public static readonly decimal DELFILE_BXN_Max = 9999.00m;
		public static readonly decimal DELFILE_BXN_Min = -999.00m;
		public static readonly decimal DELFILE_BXN_Default = 0.00m;
		public static readonly decimal DELFILE_BXN_Increment = 0.01m;
		public static readonly decimal DELFILE_FT_Max = 99.00m;
		public static readonly decimal DELFILE_FT_Min = -9.00m;
		public static readonly decimal DELFILE_FT_Default = 0.00m;
		public static readonly decimal DELFILE_FT_Increment = 0.01m;
		public static readonly decimal DELFILE_MSGL_Max = 9999.00m;
		public static readonly decimal DELFILE_MSGL_Min = -999.00m;
		public static readonly decimal DELFILE_MSGL_Default = 0.00m;
		public static readonly decimal DELFILE_MSGL_Increment = 0.01m;
		/// <summary>
		/// These fields share the FILTER_ prefix with FILTER_1 to FILTER_4 above but are separate
		/// from them. Here EPT has 9999/-999 and EPN has 99/-9. That is the reverse of EP, EPR,
		/// RAMP, BCEP, LEVELQUERY, METER and LEVEL, so a suffix's bounds cannot be copied from one
		/// group to another without checking. FN uses 99/-9.
		/// </summary>
		public static readonly decimal FILTER_EPT_Max = 9999.00m;
		public static readonly decimal FILTER_EPT_Min = -999.00m;
		public static readonly decimal FILTER_EPT_Default = 0.00m;
		public static readonly decimal FILTER_EPT_Increment = 0.01m;
		public static readonly decimal FILTER_EPN_Max = 99.00m;
		public static readonly decimal FILTER_EPN_Min = -9.00m;
		public static readonly decimal FILTER_EPN_Default = 0.00m;
		public static readonly decimal FILTER_EPN_Increment = 0.01m;
		public static readonly decimal FILTER_FN_Max = 99.00m;
		public static readonly decimal FILTER_FN_Min = -9.00m;
		public static readonly decimal FILTER_FN_Default = 0.00m;
		public static readonly decimal FILTER_FN_Increment = 0.01m;
		public static readonly decimal FILTER_MSGL_Max = 9999.00m;
		public static readonly decimal FILTER_MSGL_Min = -999.00m;
		public static readonly decimal FILTER_MSGL_Default = 0.00m;
		public static readonly decimal FILTER_MSGL_Increment = 0.01m;
		public static readonly decimal CLRMATRIX_MSGL_Max = 9999.00m;
		public static readonly decimal CLRMATRIX_MSGL_Min = -999.00m;
		public static readonly decimal CLRMATRIX_MSGL_Default = 0.00m;
		public static readonly decimal CLRMATRIX_MSGL_Increment = 0.01m;
		public static readonly decimal DEFAULTCMD_BXN_Max = 9999.00m;
		public static readonly decimal DEFAULTCMD_BXN_Min = -999.00m;
		public static readonly decimal DEFAULTCMD_BXN_Default = 0.00m;
		public static readonly decimal DEFAULTCMD_BXN_Increment = 0.01m;
		public static readonly decimal DEFAULTCMD_MSGL_Max = 9999.00m;
		public static readonly decimal DEFAULTCMD_MSGL_Min = -999.00m;
		public static readonly decimal DEFAULTCMD_MSGL_Default = 0.00m;
		public static readonly decimal DEFAULTCMD_MSGL_Increment = 0.01m;
		public static readonly decimal HEARTBEAT_BXN_Max = 9999.00m;
		public static readonly decimal HEARTBEAT_BXN_Min = -999.00m;
		public static readonly decimal HEARTBEAT_BXN_Default = 0.00m;
		public static readonly decimal HEARTBEAT_BXN_Increment = 0.01m;
		public static readonly decimal HEARTBEAT_MSGL_Max = 9999.00m;
		public static readonly decimal HEARTBEAT_MSGL_Min = -999.00m;
		public static readonly decimal HEARTBEAT_MSGL_Default = 0.00m;
		public static readonly decimal HEARTBEAT_MSGL_Increment = 0.01m;
		public static readonly decimal TELNET_BXN_Max = 9999.00m;
		public static readonly decimal TELNET_BXN_Min = -999.00m;
		public static readonly decimal TELNET_BXN_Default = 0.00m;
		public static readonly decimal TELNET_BXN_Increment = 0.01m;
		/// <summary>
		/// TELNET_PN and TELNET_PV both use 9999/-999. PN in EP, EPR, BOX and BCEP uses 99/-9, and
		/// every other PV field uses the ten-digit pair. TELNET_PV is therefore the only PV Max
		/// that fits in an int.
		/// </summary>
		public static readonly decimal TELNET_PN_Max = 9999.00m;
		public static readonly decimal TELNET_PN_Min = -999.00m;
		public static readonly decimal TELNET_PN_Default = 0.00m;
		public static readonly decimal TELNET_PN_Increment = 0.01m;
		public static readonly decimal TELNET_PV_Max = 9999.00m;
		public static readonly decimal TELNET_PV_Min = -999.00m;
		public static readonly decimal TELNET_PV_Default = 0.00m;
		public static readonly decimal TELNET_PV_Increment = 0.01m;
		public static readonly decimal TELNET_MSGL_Max = 9999.00m;
		public static readonly decimal TELNET_MSGL_Min = -999.00m;
		public static readonly decimal TELNET_MSGL_Default = 0.00m;
		public static readonly decimal TELNET_MSGL_Increment = 0.01m;
		/// <summary>
		/// TOV appears in METER, LEVEL, METERTABLE, LEVELTABLE, METERPRESENT and LEVELPRESENT, and
		/// in each it uses 9999/-999. METER_MT uses 99/-9.
		/// </summary>
		public static readonly decimal METER_TOV_Max = 9999.00m;
		public static readonly decimal METER_TOV_Min = -999.00m;
		public static readonly decimal METER_TOV_Default = 0.00m;
		public static readonly decimal METER_TOV_Increment = 0.01m;
		public static readonly decimal METER_EPT_Max = 99.00m;
		public static readonly decimal METER_EPT_Min = -9.00m;
		public static readonly decimal METER_EPT_Default = 0.00m;
		public static readonly decimal METER_EPT_Increment = 0.01m;
		public static readonly decimal METER_EPN_Max = 9999.00m;
		public static readonly decimal METER_EPN_Min = -999.00m;
		public static readonly decimal METER_EPN_Default = 0.00m;
		public static readonly decimal METER_EPN_Increment = 0.01m;
		public static readonly decimal METER_MT_Max = 99.00m;
		public static readonly decimal METER_MT_Min = -9.00m;
		public static readonly decimal METER_MT_Default = 0.00m;
		public static readonly decimal METER_MT_Increment = 0.01m;
		public static readonly decimal METER_MSGL_Max = 9999.00m;
		public static readonly decimal METER_MSGL_Min = -999.00m;
		public static readonly decimal METER_MSGL_Default = 0.00m;
		public static readonly decimal METER_MSGL_Increment = 0.01m;
		/// <summary>
		/// The LEVEL_ prefix also starts LEVEL_GAIN and LEVEL_GAIN_FINE near the top of the file. A
		/// name match on LEVEL_ alone therefore picks up those 0.50-step gain fields as well as
		/// these 0.01-step ones. LEVEL_LV uses 9999/-999.
		/// </summary>
		public static readonly decimal LEVEL_TOV_Max = 9999.00m;
		public static readonly decimal LEVEL_TOV_Min = -999.00m;
		public static readonly decimal LEVEL_TOV_Default = 0.00m;
		public static readonly decimal LEVEL_TOV_Increment = 0.01m;
		public static readonly decimal LEVEL_EPT_Max = 99.00m;
		public static readonly decimal LEVEL_EPT_Min = -9.00m;
		public static readonly decimal LEVEL_EPT_Default = 0.00m;
		public static readonly decimal LEVEL_EPT_Increment = 0.01m;
		public static readonly decimal LEVEL_EPN_Max = 9999.00m;
		public static readonly decimal LEVEL_EPN_Min = -999.00m;
		public static readonly decimal LEVEL_EPN_Default = 0.00m;
		public static readonly decimal LEVEL_EPN_Increment = 0.01m;
		public static readonly decimal LEVEL_MT_Max = 99.00m;
		public static readonly decimal LEVEL_MT_Min = -9.00m;
		public static readonly decimal LEVEL_MT_Default = 0.00m;
		public static readonly decimal LEVEL_MT_Increment = 0.01m;
		public static readonly decimal LEVEL_LV_Max = 9999.00m;
		public static readonly decimal LEVEL_LV_Min = -999.00m;
		public static readonly decimal LEVEL_LV_Default = 0.00m;
		public static readonly decimal LEVEL_LV_Increment = 0.01m;
		public static readonly decimal LEVEL_MSGL_Max = 9999.00m;
		public static readonly decimal LEVEL_MSGL_Min = -999.00m;
		public static readonly decimal LEVEL_MSGL_Default = 0.00m;
		public static readonly decimal LEVEL_MSGL_Increment = 0.01m;
		/// <summary>
		/// METERTABLE and LEVELTABLE match field for field: TOV, TN and MSGL all use 9999/-999.
		/// </summary>
		public static readonly decimal METERTABLE_TOV_Max = 9999.00m;
		public static readonly decimal METERTABLE_TOV_Min = -999.00m;
		public static readonly decimal METERTABLE_TOV_Default = 0.00m;
		public static readonly decimal METERTABLE_TOV_Increment = 0.01m;
		public static readonly decimal METERTABLE_TN_Max = 9999.00m;
		public static readonly decimal METERTABLE_TN_Min = -999.00m;
		public static readonly decimal METERTABLE_TN_Default = 0.00m;
		public static readonly decimal METERTABLE_TN_Increment = 0.01m;
		public static readonly decimal METERTABLE_MSGL_Max = 9999.00m;
		public static readonly decimal METERTABLE_MSGL_Min = -999.00m;
		public static readonly decimal METERTABLE_MSGL_Default = 0.00m;
		public static readonly decimal METERTABLE_MSGL_Increment = 0.01m;
		public static readonly decimal LEVELTABLE_TOV_Max = 9999.00m;
		public static readonly decimal LEVELTABLE_TOV_Min = -999.00m;
		public static readonly decimal LEVELTABLE_TOV_Default = 0.00m;
		public static readonly decimal LEVELTABLE_TOV_Increment = 0.01m;
		public static readonly decimal LEVELTABLE_TN_Max = 9999.00m;
		public static readonly decimal LEVELTABLE_TN_Min = -999.00m;
		public static readonly decimal LEVELTABLE_TN_Default = 0.00m;
		public static readonly decimal LEVELTABLE_TN_Increment = 0.01m;
		public static readonly decimal LEVELTABLE_MSGL_Max = 9999.00m;
		public static readonly decimal LEVELTABLE_MSGL_Min = -999.00m;
		public static readonly decimal LEVELTABLE_MSGL_Default = 0.00m;
		public static readonly decimal LEVELTABLE_MSGL_Increment = 0.01m;
		/// <summary>
		/// METERPRESENT_RN and LEVELPRESENT_RN both use 99/-9, and the rest of these two groups use
		/// 9999/-999.
		/// </summary>
		public static readonly decimal METERPRESENT_TOV_Max = 9999.00m;
		public static readonly decimal METERPRESENT_TOV_Min = -999.00m;
		public static readonly decimal METERPRESENT_TOV_Default = 0.00m;
		public static readonly decimal METERPRESENT_TOV_Increment = 0.01m;
		public static readonly decimal METERPRESENT_RN_Max = 99.00m;
		public static readonly decimal METERPRESENT_RN_Min = -9.00m;
		public static readonly decimal METERPRESENT_RN_Default = 0.00m;
		public static readonly decimal METERPRESENT_RN_Increment = 0.01m;
		public static readonly decimal METERPRESENT_MSGL_Max = 9999.00m;
		public static readonly decimal METERPRESENT_MSGL_Min = -999.00m;
		public static readonly decimal METERPRESENT_MSGL_Default = 0.00m;
		public static readonly decimal METERPRESENT_MSGL_Increment = 0.01m;
		public static readonly decimal LEVELPRESENT_TOV_Max = 9999.00m;
		public static readonly decimal LEVELPRESENT_TOV_Min = -999.00m;
		public static readonly decimal LEVELPRESENT_TOV_Default = 0.00m;
		public static readonly decimal LEVELPRESENT_TOV_Increment = 0.01m;
		public static readonly decimal LEVELPRESENT_RN_Max = 99.00m;
		public static readonly decimal LEVELPRESENT_RN_Min = -9.00m;
		public static readonly decimal LEVELPRESENT_RN_Default = 0.00m;
		public static readonly decimal LEVELPRESENT_RN_Increment = 0.01m;
		public static readonly decimal LEVELPRESENT_MSGL_Max = 9999.00m;
		public static readonly decimal LEVELPRESENT_MSGL_Min = -999.00m;
		public static readonly decimal LEVELPRESENT_MSGL_Default = 0.00m;
		public static readonly decimal LEVELPRESENT_MSGL_Increment = 0.01m;
		/// <summary>
		/// TIMEDEVENTS ends the file with only an MSGL set, using the same bounds, step and default
		/// as every other MSGL set. Every initializer here is a literal, so no field reads another.
		/// If one is changed to read a field declared in another part of this partial class, C#
		/// leaves the initialization order across parts unspecified.
		/// </summary>
		public static readonly decimal TIMEDEVENTS_MSGL_Max = 9999.00m;
		public static readonly decimal TIMEDEVENTS_MSGL_Min = -999.00m;
		public static readonly decimal TIMEDEVENTS_MSGL_Default = 0.00m;
		public static readonly decimal TIMEDEVENTS_MSGL_Increment = 0.01m;
	}
}
