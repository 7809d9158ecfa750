/*
 * Holds fixed metadata for a run of VoIP system settings as static get-only properties on the
 * partial CVoipSettingsSYSTEM class. For each setting it gives values such as a lower and upper
 * bound, a default, a step, a precision, a read-only flag, an array count, a description string, a
 * parameter number, a maximum parameter size and a property ID. No instance state lives in this
 * part, and nothing here raises PropertyChanged. Callers read these values by name, for example to
 * clamp or seed an instance value. Within the block, parameter numbers rise by one per group from
 * 73, and property IDs rise in step from 1200.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using AlmeLia;

namespace AlmeLia
{
    #region CVoipSettingsSYSTEM
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        #region Constants

		// Constants for LOG_RVSIP_CORE_PORTRANGE LOG_RVSIP_CORE_PORTRANGE  
		public static byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE_Min {get { return 0; }} 
		/// <summary>
		/// Default equals Min here, so a value seeded from Default starts at the bottom of the
		/// range. Each value is returned from a static property rather than declared const, so
		/// callers read it at run time instead of having it baked in when they compile.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE_Default {get { return 0; }} 
		/// <summary>
		/// An Increment of 1 gives a step of one unit between neighbouring values. Every group in
		/// this block that declares an Increment uses 1.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE_Increment {get { return 1; }} 
		/// <summary>
		/// Precision is 1 in every group that declares it here, whatever the group's value type.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE_Precision {get { return 1; }} 
		/// <summary>
		/// ReadOnly returns false for this and every other group in the block, so a caller that
		/// checks the flag will offer each setting for editing.
		/// </summary>
		public static bool SYSTEM_LOG_RVSIP_CORE_PORTRANGE_ReadOnly {get { return false; }} 
		/// <summary>
		/// ArrayCount returns 0 in every group in this block that declares it.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_PORTRANGE_ArrayCount {get { return 0; }} 
		/// <summary>
		/// The description text is the bare parameter name, the same label written twice in the
		/// comment that heads the group.
		/// </summary>
		public static string SYSTEM_LOG_RVSIP_CORE_PORTRANGE_Description {get { return "LOG_RVSIP_CORE_PORTRANGE"; }} 
		/// <summary>
		/// 73 opens a run of consecutive parameter numbers, one per group in declaration order,
		/// that ends at 94 for VOIP_VLAN_ID.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_PORTRANGE_ParameterNumber {get { return 73; } } 
	    /// <summary>
	    /// MaxParameterSize is 256 in every group here, whether the group's values are typed byte,
	    /// ushort or uint.
	    /// </summary>
	    public static uint SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// In every group that declares both values, PropertyID is ParameterNumber plus 1127. For
		/// example, 73 + 1127 = 1200 here, and 94 + 1127 = 1221 for VOIP_VLAN_ID. Renumbering one
		/// series without the other breaks this pairing.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_PORTRANGE_PropertyID {get { return 1200; } } 
        
		// Constants for LOG_RVSIP_CORE_SELECT LOG_RVSIP_CORE_SELECT 
		public static byte SYSTEM_LOG_RVSIP_CORE_SELECT_Max {get { return 8; }} 
		/// <summary>
		/// The SELECT, HOST, TLS, ARES, CORE and ADS groups share the same bounds, 0 to 8, and
		/// default 0. A byte is wide enough for all of them, since its top value is 255.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_CORE_SELECT_Min {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_SELECT_Default {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_SELECT_Increment {get { return 1; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_SELECT_Precision {get { return 1; }} 
		public static bool SYSTEM_LOG_RVSIP_CORE_SELECT_ReadOnly {get { return false; }} 
		public static uint SYSTEM_LOG_RVSIP_CORE_SELECT_ArrayCount {get { return 0; }} 
		public static string SYSTEM_LOG_RVSIP_CORE_SELECT_Description {get { return "LOG_RVSIP_CORE_SELECT"; }} 
		/// <summary>
		/// 74 is one above PORTRANGE's 73.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_SELECT_ParameterNumber {get { return 74; } } 
	    public static uint SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 74 + 1127 = 1201.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_SELECT_PropertyID {get { return 1201; } } 
        
		// Constants for LOG_RVSIP_CORE_HOST LOG_RVSIP_CORE_HOST 
		public static byte SYSTEM_LOG_RVSIP_CORE_HOST_Max {get { return 8; }} 
		/// <summary>
		/// Same range and default as the SELECT group above: 0 to 8, starting at 0.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_CORE_HOST_Min {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_HOST_Default {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_HOST_Increment {get { return 1; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_HOST_Precision {get { return 1; }} 
		public static bool SYSTEM_LOG_RVSIP_CORE_HOST_ReadOnly {get { return false; }} 
		public static uint SYSTEM_LOG_RVSIP_CORE_HOST_ArrayCount {get { return 0; }} 
		public static string SYSTEM_LOG_RVSIP_CORE_HOST_Description {get { return "LOG_RVSIP_CORE_HOST"; }} 
		/// <summary>
		/// 75, following SELECT's 74.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_HOST_ParameterNumber {get { return 75; } } 
	    public static uint SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 75 + 1127 = 1202.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_HOST_PropertyID {get { return 1202; } } 
        
		// Constants for LOG_RVSIP_CORE_TLS LOG_RVSIP_CORE_TLS 
		public static byte SYSTEM_LOG_RVSIP_CORE_TLS_Max {get { return 8; }} 
		/// <summary>
		/// Same byte range of 0 to 8 with default 0 as the neighbouring groups.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_CORE_TLS_Min {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_TLS_Default {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_TLS_Increment {get { return 1; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_TLS_Precision {get { return 1; }} 
		public static bool SYSTEM_LOG_RVSIP_CORE_TLS_ReadOnly {get { return false; }} 
		public static uint SYSTEM_LOG_RVSIP_CORE_TLS_ArrayCount {get { return 0; }} 
		public static string SYSTEM_LOG_RVSIP_CORE_TLS_Description {get { return "LOG_RVSIP_CORE_TLS"; }} 
		/// <summary>
		/// 76 continues the consecutive run.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_TLS_ParameterNumber {get { return 76; } } 
	    public static uint SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 76 + 1127 = 1203.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_TLS_PropertyID {get { return 1203; } } 
        
		// Constants for LOG_RVSIP_CORE_ARES LOG_RVSIP_CORE_ARES 
		public static byte SYSTEM_LOG_RVSIP_CORE_ARES_Max {get { return 8; }} 
		/// <summary>
		/// Range 0 to 8, default 0, matching the groups above.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_CORE_ARES_Min {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_ARES_Default {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_ARES_Increment {get { return 1; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_ARES_Precision {get { return 1; }} 
		public static bool SYSTEM_LOG_RVSIP_CORE_ARES_ReadOnly {get { return false; }} 
		public static uint SYSTEM_LOG_RVSIP_CORE_ARES_ArrayCount {get { return 0; }} 
		public static string SYSTEM_LOG_RVSIP_CORE_ARES_Description {get { return "LOG_RVSIP_CORE_ARES"; }} 
		/// <summary>
		/// 77 continues the run.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_ARES_ParameterNumber {get { return 77; } } 
	    public static uint SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 77 + 1127 = 1204.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_ARES_PropertyID {get { return 1204; } } 
        
		// Constants for LOG_RVSIP_CORE LOG_RVSIP_CORE 
		public static byte SYSTEM_LOG_RVSIP_CORE_Max {get { return 8; }} 
		/// <summary>
		/// Despite the shorter name, this group has the same bounds and default as the more
		/// specific groups above it.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_CORE_Min {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_Default {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_Increment {get { return 1; }} 
		public static byte SYSTEM_LOG_RVSIP_CORE_Precision {get { return 1; }} 
		public static bool SYSTEM_LOG_RVSIP_CORE_ReadOnly {get { return false; }} 
		public static uint SYSTEM_LOG_RVSIP_CORE_ArrayCount {get { return 0; }} 
		public static string SYSTEM_LOG_RVSIP_CORE_Description {get { return "LOG_RVSIP_CORE"; }} 
		/// <summary>
		/// 78 continues the run.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_ParameterNumber {get { return 78; } } 
	    public static uint SYSTEM_LOG_RVSIP_CORE_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 78 + 1127 = 1205.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_CORE_PropertyID {get { return 1205; } } 
        
		// Constants for LOG_RVSIP_ADS LOG_RVSIP_ADS 
		public static byte SYSTEM_LOG_RVSIP_ADS_Max {get { return 8; }} 
		/// <summary>
		/// Last of the 0 to 8 byte groups. The groups below switch to other types and ranges.
		/// </summary>
		public static byte SYSTEM_LOG_RVSIP_ADS_Min {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_ADS_Default {get { return 0; }} 
		public static byte SYSTEM_LOG_RVSIP_ADS_Increment {get { return 1; }} 
		public static byte SYSTEM_LOG_RVSIP_ADS_Precision {get { return 1; }} 
		public static bool SYSTEM_LOG_RVSIP_ADS_ReadOnly {get { return false; }} 
		public static uint SYSTEM_LOG_RVSIP_ADS_ArrayCount {get { return 0; }} 
		public static string SYSTEM_LOG_RVSIP_ADS_Description {get { return "LOG_RVSIP_ADS"; }} 
		/// <summary>
		/// 79 continues the run.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_ADS_ParameterNumber {get { return 79; } } 
	    public static uint SYSTEM_LOG_RVSIP_ADS_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 79 + 1127 = 1206.
		/// </summary>
		public static uint SYSTEM_LOG_RVSIP_ADS_PropertyID {get { return 1206; } } 
        
		// Constants for SECONDARY_REGISTRAR_ADDRESS SECONDARY_REGISTRAR_ADDRESS 
		public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_Max {get { return 256; }} 
		/// <summary>
		/// This group is typed uint, wider than the byte groups above. Its Max of 256 would not fit
		/// in a byte, whose top value is 255.
		/// </summary>
		public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_Min {get { return 0; }} 
		/// <summary>
		/// Default 1 lies inside the range 0 to 256, so it needs no adjustment when seeded.
		/// </summary>
		public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_Default {get { return 1; }} 
		/// <summary>
		/// Because Increment is uint here, arithmetic with it runs in uint without a narrowing
		/// cast.
		/// </summary>
		public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_Increment {get { return 1; }} 
		public static byte SYSTEM_SECONDARY_REGISTRAR_ADDRESS_Precision {get { return 1; }} 
		public static bool SYSTEM_SECONDARY_REGISTRAR_ADDRESS_ReadOnly {get { return false; }} 
		public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_ArrayCount {get { return 0; }} 
		/// <summary>
		/// As elsewhere, the description repeats the parameter name.
		/// </summary>
		public static string SYSTEM_SECONDARY_REGISTRAR_ADDRESS_Description {get { return "SECONDARY_REGISTRAR_ADDRESS"; }} 
		/// <summary>
		/// 80 continues the run.
		/// </summary>
		public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_ParameterNumber {get { return 80; } } 
	    /// <summary>
	    /// The Max of 256 above matches this MaxParameterSize of 256.
	    /// </summary>
	    public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 80 + 1127 = 1207.
		/// </summary>
		public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_PropertyID {get { return 1207; } } 
        
		// Constants for SECONDARY_REGISTRAR_PORT SECONDARY_REGISTRAR_PORT 
		public static ushort SYSTEM_SECONDARY_REGISTRAR_PORT_Max {get { return 65535; }} 
		/// <summary>
		/// Min 1025 keeps values above 1024. Max 65535 is ushort.MaxValue, so any ushort of 1025 or
		/// more is in range. With a step of 1, that gives 65535 − 1025 + 1 = 64511 values.
		/// </summary>
		public static ushort SYSTEM_SECONDARY_REGISTRAR_PORT_Min {get { return 1025; }} 
		/// <summary>
		/// Default 5060 lies inside 1025 to 65535.
		/// </summary>
		public static ushort SYSTEM_SECONDARY_REGISTRAR_PORT_Default {get { return 5060; }} 
		/// <summary>
		/// Increment shares the ushort type of the bounds, so it can be added to a port value
		/// without changing type.
		/// </summary>
		public static ushort SYSTEM_SECONDARY_REGISTRAR_PORT_Increment {get { return 1; }} 
		public static byte SYSTEM_SECONDARY_REGISTRAR_PORT_Precision {get { return 1; }} 
		public static bool SYSTEM_SECONDARY_REGISTRAR_PORT_ReadOnly {get { return false; }} 
		public static uint SYSTEM_SECONDARY_REGISTRAR_PORT_ArrayCount {get { return 0; }} 
		public static string SYSTEM_SECONDARY_REGISTRAR_PORT_Description {get { return "SECONDARY_REGISTRAR_PORT"; }} 
		/// <summary>
		/// 81 continues the run.
		/// </summary>
		public static uint SYSTEM_SECONDARY_REGISTRAR_PORT_ParameterNumber {get { return 81; } } 
	    public static uint SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 81 + 1127 = 1208.
		/// </summary>
		public static uint SYSTEM_SECONDARY_REGISTRAR_PORT_PropertyID {get { return 1208; } } 
        
		// Constants for SECONDARY_OUTBOUND_PROXY_ADDRESS SECONDARY_OUTBOUND_PROXY_ADDRESS 
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_Max {get { return 256; }} 
		/// <summary>
		/// Same type, bounds, default and step as SECONDARY_REGISTRAR_ADDRESS. The two groups
		/// differ only in description, parameter number and property ID.
		/// </summary>
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_Min {get { return 0; }} 
		/// <summary>
		/// Default 1, as in the registrar address group.
		/// </summary>
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_Default {get { return 1; }} 
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_Increment {get { return 1; }} 
		public static byte SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_Precision {get { return 1; }} 
		public static bool SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_ReadOnly {get { return false; }} 
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_ArrayCount {get { return 0; }} 
		public static string SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_Description {get { return "SECONDARY_OUTBOUND_PROXY_ADDRESS"; }} 
		/// <summary>
		/// 82 continues the run.
		/// </summary>
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_ParameterNumber {get { return 82; } } 
	    public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 82 + 1127 = 1209.
		/// </summary>
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_PropertyID {get { return 1209; } } 
        
		// Constants for SECONDARY_OUTBOUND_PROXY_PORT SECONDARY_OUTBOUND_PROXY_PORT 
		public static ushort SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_Max {get { return 65535; }} 
		/// <summary>
		/// Same ushort bounds, 1025 to 65535, and default 5060 as SECONDARY_REGISTRAR_PORT.
		/// </summary>
		public static ushort SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_Min {get { return 1025; }} 
		/// <summary>
		/// Default 5060 again, so both secondary port settings start from the same value.
		/// </summary>
		public static ushort SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_Default {get { return 5060; }} 
		public static ushort SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_Increment {get { return 1; }} 
		public static byte SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_Precision {get { return 1; }} 
		public static bool SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_ReadOnly {get { return false; }} 
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_ArrayCount {get { return 0; }} 
		public static string SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_Description {get { return "SECONDARY_OUTBOUND_PROXY_PORT"; }} 
		/// <summary>
		/// 83 continues the run.
		/// </summary>
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_ParameterNumber {get { return 83; } } 
	    public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 83 + 1127 = 1210.
		/// </summary>
		public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_PropertyID {get { return 1210; } } 
        
		// Constants for DIGIT_MAP_SHORT_TIMER DIGIT_MAP_SHORT_TIMER 
		public static byte SYSTEM_DIGIT_MAP_SHORT_TIMER_Max {get { return 50; }} 
		/// <summary>
		/// Range 5 to 50 with default 10. With a step of 1, that is 50 − 5 + 1 = 46 distinct
		/// values.
		/// </summary>
		public static byte SYSTEM_DIGIT_MAP_SHORT_TIMER_Min {get { return 5; }} 
		/// <summary>
		/// Default 10 sits 5 steps above Min.
		/// </summary>
		public static byte SYSTEM_DIGIT_MAP_SHORT_TIMER_Default {get { return 10; }} 
		public static byte SYSTEM_DIGIT_MAP_SHORT_TIMER_Increment {get { return 1; }} 
		public static byte SYSTEM_DIGIT_MAP_SHORT_TIMER_Precision {get { return 1; }} 
		public static bool SYSTEM_DIGIT_MAP_SHORT_TIMER_ReadOnly {get { return false; }} 
		public static uint SYSTEM_DIGIT_MAP_SHORT_TIMER_ArrayCount {get { return 0; }} 
		public static string SYSTEM_DIGIT_MAP_SHORT_TIMER_Description {get { return "DIGIT_MAP_SHORT_TIMER"; }} 
		/// <summary>
		/// 84 continues the run.
		/// </summary>
		public static uint SYSTEM_DIGIT_MAP_SHORT_TIMER_ParameterNumber {get { return 84; } } 
	    public static uint SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 84 + 1127 = 1211.
		/// </summary>
		public static uint SYSTEM_DIGIT_MAP_SHORT_TIMER_PropertyID {get { return 1211; } } 
        
		// Constants for DIGIT_MAP_LONGTIMER DIGIT_MAP_LONGTIMER 
		public static byte SYSTEM_DIGIT_MAP_LONGTIMER_Max {get { return 100; }} 
		/// <summary>
		/// Range 10 to 100 with default 50. It overlaps the short timer's range 5 to 50 only
		/// between 10 and 50. No constant here ties the two settings to each other.
		/// </summary>
		public static byte SYSTEM_DIGIT_MAP_LONGTIMER_Min {get { return 10; }} 
		/// <summary>
		/// Default 50 equals the short timer's Max.
		/// </summary>
		public static byte SYSTEM_DIGIT_MAP_LONGTIMER_Default {get { return 50; }} 
		public static byte SYSTEM_DIGIT_MAP_LONGTIMER_Increment {get { return 1; }} 
		public static byte SYSTEM_DIGIT_MAP_LONGTIMER_Precision {get { return 1; }} 
		public static bool SYSTEM_DIGIT_MAP_LONGTIMER_ReadOnly {get { return false; }} 
		public static uint SYSTEM_DIGIT_MAP_LONGTIMER_ArrayCount {get { return 0; }} 
		public static string SYSTEM_DIGIT_MAP_LONGTIMER_Description {get { return "DIGIT_MAP_LONGTIMER"; }} 
		/// <summary>
		/// 85 continues the run.
		/// </summary>
		public static uint SYSTEM_DIGIT_MAP_LONGTIMER_ParameterNumber {get { return 85; } } 
	    public static uint SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 85 + 1127 = 1212.
		/// </summary>
		public static uint SYSTEM_DIGIT_MAP_LONGTIMER_PropertyID {get { return 1212; } } 
        
		// Constants for DIGIT_MAP_START_TIMEOUT DIGIT_MAP_START_TIMEOUT 
		public static ushort SYSTEM_DIGIT_MAP_START_TIMEOUT_Max {get { return 5000; }} 
		/// <summary>
		/// This group is typed ushort because its Max of 5000 is above a byte's 255. Min 100 and
		/// default 1500 would fit a byte only in the Min's case.
		/// </summary>
		public static ushort SYSTEM_DIGIT_MAP_START_TIMEOUT_Min {get { return 100; }} 
		/// <summary>
		/// Default 1500 lies inside 100 to 5000.
		/// </summary>
		public static ushort SYSTEM_DIGIT_MAP_START_TIMEOUT_Default {get { return 1500; }} 
		public static ushort SYSTEM_DIGIT_MAP_START_TIMEOUT_Increment {get { return 1; }} 
		public static byte SYSTEM_DIGIT_MAP_START_TIMEOUT_Precision {get { return 1; }} 
		public static bool SYSTEM_DIGIT_MAP_START_TIMEOUT_ReadOnly {get { return false; }} 
		public static uint SYSTEM_DIGIT_MAP_START_TIMEOUT_ArrayCount {get { return 0; }} 
		public static string SYSTEM_DIGIT_MAP_START_TIMEOUT_Description {get { return "DIGIT_MAP_START_TIMEOUT"; }} 
		/// <summary>
		/// 86 continues the run.
		/// </summary>
		public static uint SYSTEM_DIGIT_MAP_START_TIMEOUT_ParameterNumber {get { return 86; } } 
	    public static uint SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 86 + 1127 = 1213.
		/// </summary>
		public static uint SYSTEM_DIGIT_MAP_START_TIMEOUT_PropertyID {get { return 1213; } } 
        
		// Constants for SECONDARY_ENABLE SECONDARY_ENABLE 
		public static byte SYSTEM_SECONDARY_ENABLE_Max {get { return 1; }} 
		/// <summary>
		/// Bounds 0 and 1 with a step of 1 allow exactly two values, and the default is 0.
		/// </summary>
		public static byte SYSTEM_SECONDARY_ENABLE_Min {get { return 0; }} 
		/// <summary>
		/// Default 0 is the lower of the two values.
		/// </summary>
		public static byte SYSTEM_SECONDARY_ENABLE_Default {get { return 0; }} 
		public static byte SYSTEM_SECONDARY_ENABLE_Increment {get { return 1; }} 
		public static byte SYSTEM_SECONDARY_ENABLE_Precision {get { return 1; }} 
		public static bool SYSTEM_SECONDARY_ENABLE_ReadOnly {get { return false; }} 
		public static uint SYSTEM_SECONDARY_ENABLE_ArrayCount {get { return 0; }} 
		public static string SYSTEM_SECONDARY_ENABLE_Description {get { return "SECONDARY_ENABLE"; }} 
		/// <summary>
		/// 87 continues the run.
		/// </summary>
		public static uint SYSTEM_SECONDARY_ENABLE_ParameterNumber {get { return 87; } } 
	    public static uint SYSTEM_SECONDARY_ENABLE_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 87 + 1127 = 1214.
		/// </summary>
		public static uint SYSTEM_SECONDARY_ENABLE_PropertyID {get { return 1214; } } 
        
		// Constants for SIP_DSCP_PACKET_TAGGING SIP_DSCP_PACKET_TAGGING 
		public static byte SYSTEM_SIP_DSCP_PACKET_TAGGING_Max {get { return 63; }} 
		/// <summary>
		/// The range 0 to 63 covers exactly the 64 values of a 6-bit field, since 2^6 − 1 = 63.
		/// </summary>
		public static byte SYSTEM_SIP_DSCP_PACKET_TAGGING_Min {get { return 0; }} 
		/// <summary>
		/// Default 0 is the bottom of the 0 to 63 range.
		/// </summary>
		public static byte SYSTEM_SIP_DSCP_PACKET_TAGGING_Default {get { return 0; }} 
		public static byte SYSTEM_SIP_DSCP_PACKET_TAGGING_Increment {get { return 1; }} 
		public static byte SYSTEM_SIP_DSCP_PACKET_TAGGING_Precision {get { return 1; }} 
		public static bool SYSTEM_SIP_DSCP_PACKET_TAGGING_ReadOnly {get { return false; }} 
		public static uint SYSTEM_SIP_DSCP_PACKET_TAGGING_ArrayCount {get { return 0; }} 
		public static string SYSTEM_SIP_DSCP_PACKET_TAGGING_Description {get { return "SIP_DSCP_PACKET_TAGGING"; }} 
		/// <summary>
		/// 88 continues the run.
		/// </summary>
		public static uint SYSTEM_SIP_DSCP_PACKET_TAGGING_ParameterNumber {get { return 88; } } 
	    public static uint SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 88 + 1127 = 1215.
		/// </summary>
		public static uint SYSTEM_SIP_DSCP_PACKET_TAGGING_PropertyID {get { return 1215; } } 
        
		// Constants for SIP_VLAN_PRIORITY SIP_VLAN_PRIORITY 
		public static byte SYSTEM_SIP_VLAN_PRIORITY_Max {get { return 7; }} 
		/// <summary>
		/// The range 0 to 7 covers exactly the 8 values of a 3-bit field, since 2^3 − 1 = 7.
		/// </summary>
		public static byte SYSTEM_SIP_VLAN_PRIORITY_Min {get { return 0; }} 
		/// <summary>
		/// Default 0 is the bottom of the 0 to 7 range.
		/// </summary>
		public static byte SYSTEM_SIP_VLAN_PRIORITY_Default {get { return 0; }} 
		public static byte SYSTEM_SIP_VLAN_PRIORITY_Increment {get { return 1; }} 
		public static byte SYSTEM_SIP_VLAN_PRIORITY_Precision {get { return 1; }} 
		public static bool SYSTEM_SIP_VLAN_PRIORITY_ReadOnly {get { return false; }} 
		public static uint SYSTEM_SIP_VLAN_PRIORITY_ArrayCount {get { return 0; }} 
		public static string SYSTEM_SIP_VLAN_PRIORITY_Description {get { return "SIP_VLAN_PRIORITY"; }} 
		/// <summary>
		/// 89 continues the run.
		/// </summary>
		public static uint SYSTEM_SIP_VLAN_PRIORITY_ParameterNumber {get { return 89; } } 
	    public static uint SYSTEM_SIP_VLAN_PRIORITY_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 89 + 1127 = 1216.
		/// </summary>
		public static uint SYSTEM_SIP_VLAN_PRIORITY_PropertyID {get { return 1216; } } 
        
		// Constants for RTP_DSCP_PACKET_TAGGING RTP_DSCP_PACKET_TAGGING 
		public static byte SYSTEM_RTP_DSCP_PACKET_TAGGING_Max {get { return 63; }} 
		/// <summary>
		/// Same 0 to 63 range and default 0 as SIP_DSCP_PACKET_TAGGING. Only the description and
		/// numbering differ.
		/// </summary>
		public static byte SYSTEM_RTP_DSCP_PACKET_TAGGING_Min {get { return 0; }} 
		public static byte SYSTEM_RTP_DSCP_PACKET_TAGGING_Default {get { return 0; }} 
		public static byte SYSTEM_RTP_DSCP_PACKET_TAGGING_Increment {get { return 1; }} 
		public static byte SYSTEM_RTP_DSCP_PACKET_TAGGING_Precision {get { return 1; }} 
		public static bool SYSTEM_RTP_DSCP_PACKET_TAGGING_ReadOnly {get { return false; }} 
		public static uint SYSTEM_RTP_DSCP_PACKET_TAGGING_ArrayCount {get { return 0; }} 
		public static string SYSTEM_RTP_DSCP_PACKET_TAGGING_Description {get { return "RTP_DSCP_PACKET_TAGGING"; }} 
		/// <summary>
		/// 90 continues the run.
		/// </summary>
		public static uint SYSTEM_RTP_DSCP_PACKET_TAGGING_ParameterNumber {get { return 90; } } 
	    public static uint SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 90 + 1127 = 1217.
		/// </summary>
		public static uint SYSTEM_RTP_DSCP_PACKET_TAGGING_PropertyID {get { return 1217; } } 
        
		// Constants for RTP_VLAN_PRIORITY RTP_VLAN_PRIORITY 
		public static byte SYSTEM_RTP_VLAN_PRIORITY_Max {get { return 7; }} 
		/// <summary>
		/// Same 0 to 7 range and default 0 as SIP_VLAN_PRIORITY.
		/// </summary>
		public static byte SYSTEM_RTP_VLAN_PRIORITY_Min {get { return 0; }} 
		public static byte SYSTEM_RTP_VLAN_PRIORITY_Default {get { return 0; }} 
		public static byte SYSTEM_RTP_VLAN_PRIORITY_Increment {get { return 1; }} 
		public static byte SYSTEM_RTP_VLAN_PRIORITY_Precision {get { return 1; }} 
		public static bool SYSTEM_RTP_VLAN_PRIORITY_ReadOnly {get { return false; }} 
		public static uint SYSTEM_RTP_VLAN_PRIORITY_ArrayCount {get { return 0; }} 
		public static string SYSTEM_RTP_VLAN_PRIORITY_Description {get { return "RTP_VLAN_PRIORITY"; }} 
		/// <summary>
		/// 91 continues the run.
		/// </summary>
		public static uint SYSTEM_RTP_VLAN_PRIORITY_ParameterNumber {get { return 91; } } 
	    public static uint SYSTEM_RTP_VLAN_PRIORITY_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 91 + 1127 = 1218.
		/// </summary>
		public static uint SYSTEM_RTP_VLAN_PRIORITY_PropertyID {get { return 1218; } } 
        
		// Constants for RTP_START_PORT RTP_START_PORT 
		public static ushort SYSTEM_RTP_START_PORT_Max {get { return 65535; }} 
		/// <summary>
		/// Same ushort bounds, 1025 to 65535, as the secondary port groups, but the default is
		/// 30000 instead of 5060.
		/// </summary>
		public static ushort SYSTEM_RTP_START_PORT_Min {get { return 1025; }} 
		/// <summary>
		/// Default 30000 lies inside 1025 to 65535.
		/// </summary>
		public static ushort SYSTEM_RTP_START_PORT_Default {get { return 30000; }} 
		public static ushort SYSTEM_RTP_START_PORT_Increment {get { return 1; }} 
		public static byte SYSTEM_RTP_START_PORT_Precision {get { return 1; }} 
		public static bool SYSTEM_RTP_START_PORT_ReadOnly {get { return false; }} 
		public static uint SYSTEM_RTP_START_PORT_ArrayCount {get { return 0; }} 
		public static string SYSTEM_RTP_START_PORT_Description {get { return "RTP_START_PORT"; }} 
		/// <summary>
		/// 92 continues the run.
		/// </summary>
		public static uint SYSTEM_RTP_START_PORT_ParameterNumber {get { return 92; } } 
	    public static uint SYSTEM_RTP_START_PORT_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 92 + 1127 = 1219.
		/// </summary>
		public static uint SYSTEM_RTP_START_PORT_PropertyID {get { return 1219; } } 
        
		// Constants for RTP_RANGE RTP_RANGE 
		public static ushort SYSTEM_RTP_RANGE_Max {get { return 5000; }} 
		/// <summary>
		/// Range 10 to 5000 with default 200. It is typed ushort because 5000 is above a byte's
		/// 255.
		/// </summary>
		public static ushort SYSTEM_RTP_RANGE_Min {get { return 10; }} 
		/// <summary>
		/// Default 200 lies inside 10 to 5000.
		/// </summary>
		public static ushort SYSTEM_RTP_RANGE_Default {get { return 200; }} 
		public static ushort SYSTEM_RTP_RANGE_Increment {get { return 1; }} 
		public static byte SYSTEM_RTP_RANGE_Precision {get { return 1; }} 
		public static bool SYSTEM_RTP_RANGE_ReadOnly {get { return false; }} 
		public static uint SYSTEM_RTP_RANGE_ArrayCount {get { return 0; }} 
		public static string SYSTEM_RTP_RANGE_Description {get { return "RTP_RANGE"; }} 
		/// <summary>
		/// 93 continues the run.
		/// </summary>
		public static uint SYSTEM_RTP_RANGE_ParameterNumber {get { return 93; } } 
	    public static uint SYSTEM_RTP_RANGE_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 93 + 1127 = 1220.
		/// </summary>
		public static uint SYSTEM_RTP_RANGE_PropertyID {get { return 1220; } } 
        
		// Constants for VOIP_VLAN_ID VOIP_VLAN_ID 
		public static ushort SYSTEM_VOIP_VLAN_ID_Max {get { return 4094; }} 
		/// <summary>
		/// The range 1 to 4094 leaves out 0 and 4095, the two end values of a 12-bit field whose
		/// full span is 0 to 4095.
		/// </summary>
		public static ushort SYSTEM_VOIP_VLAN_ID_Min {get { return 1; }} 
		/// <summary>
		/// Default equals Min, so the seeded value is 1.
		/// </summary>
		public static ushort SYSTEM_VOIP_VLAN_ID_Default {get { return 1; }} 
		public static ushort SYSTEM_VOIP_VLAN_ID_Increment {get { return 1; }} 
		public static byte SYSTEM_VOIP_VLAN_ID_Precision {get { return 1; }} 
		public static bool SYSTEM_VOIP_VLAN_ID_ReadOnly {get { return false; }} 
		public static uint SYSTEM_VOIP_VLAN_ID_ArrayCount {get { return 0; }} 
		public static string SYSTEM_VOIP_VLAN_ID_Description {get { return "VOIP_VLAN_ID"; }} 
		/// <summary>
		/// 94 is the last parameter number in this block.
		/// </summary>
		public static uint SYSTEM_VOIP_VLAN_ID_ParameterNumber {get { return 94; } } 
	    public static uint SYSTEM_VOIP_VLAN_ID_MaxParameterSize {get { return 256; } } 
		/// <summary>
		/// 94 + 1127 = 1221, the last property ID in this block.
		/// </summary>
		public static uint SYSTEM_VOIP_VLAN_ID_PropertyID {get { return 1221; } } 
        
		// Constants for OBP_ENABLE OBP_ENABLE 
		public static byte SYSTEM_OBP_ENABLE_Max {get { return 1; }} 
		/// <summary>
		/// Bounds 0 and 1 with default 0, the same as SECONDARY_ENABLE.
		/// </summary>
		public static byte SYSTEM_OBP_ENABLE_Min {get { return 0; }} 
		/// <summary>
		/// Default 0 is the lower of the two values.
		/// </summary>
		public static byte SYSTEM_OBP_ENABLE_Default {get { return 0; }} 
		/// <summary>
		/// A step of 1 between 0 and 1 gives exactly two values.
		/// </summary>
		public static byte SYSTEM_OBP_ENABLE_Increment {get { return 1; }} 
		public static byte SYSTEM_OBP_ENABLE_Precision {get { return 1; }} 
		/// <summary>
		/// ReadOnly is false here as well, matching every other group in the block.
		/// </summary>
		public static bool SYSTEM_OBP_ENABLE_ReadOnly {get { return false; }} 
		#endregion
    }
	#endregion
}
