/*
 * Resets a CVoipSettingsSYSTEM to fixed starting values, or overwrites it with the values held by
 * another instance. It also exposes static, constant metadata for four of the settings: limits,
 * default, step, description, parameter number, maximum parameter size and property ID.
 * SetDefaultValues and SetValues assign the same settings in the same order, so a setting added to
 * one list must be added to the other. Neither method reads the metadata getters. The 0 written to
 * ID and SYSTEM_SECONDARY_OBPENABLE is a separate literal that happens to equal their _Default
 * getters. The two methods can be called in any order, and whichever runs last decides the values.
 */
using System.Linq;
using System.ComponentModel;

namespace AlmeLia
{
    #region Collection Class
    /// <summary>
    /// Container for all of the variables within a VoipSettingsSYSTEM object
    /// and some basic comparision functions.
    /// </summary>
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Sets default values for all properties within the class
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every port setting given a number in this method gets 5060, for both primary and
            // secondary, except SYSTEM_RTP_START_PORT. So a freshly reset object has identical
            // primary and secondary port values.
            SYSTEM_STACK_TCP_PORT = 5060;
            SYSTEM_STACK_UDP_PORT = 5060;
            // Text settings get the empty string rather than null, so this method leaves none of
            // the string settings it assigns as null.
            SYSTEM_USER_DOMAIN = "";
            // The secondary stack ports and domain copy the primary defaults one for one, so the
            // two sets differ only after something changes them.
            SYSTEM_SECONDARY_STACK_TCP_PORT = 5060;
            SYSTEM_SECONDARY_STACK_UDP_PORT = 5060;
            SYSTEM_SECONDARY_USER_DOMAIN = "";
            // After a reset the registrar port already holds 5060 while the address is empty. The
            // port alone therefore can't tell whether a registrar has been entered; only the
            // address can.
            SYSTEM_REGISTRAR_ADDRESS = "";
            SYSTEM_REGISTRAR_PORT = 5060;
            SYSTEM_OUTBOUND_PROXY_ADDRESS = "";
            SYSTEM_OUTBOUND_PROXY_PORT = 5060;
            // Primary and secondary transport types both start at 0, like most of the integer
            // flags in this method.
            SYSTEM_TRANSPORT_TYPE = 0;
            SYSTEM_SECONDARY_TRANSPORT_TYPE = 0;
            // The default is 3600, which is 60 × 60.
            SYSTEM_REGISTRATION_EXPIRE_INSEC = 3600;
            // The default is 2000, the smallest of the three timing values set in this part of the
            // method.
            SYSTEM_REFER_TIMEOUT_INMSEC = 2000;
            // The default is 60000, which is 60 × 1000 and thirty times the 2000 written to
            // SYSTEM_REFER_TIMEOUT_INMSEC just above.
            SYSTEM_DIALTONE_DURATION_INMSEC = 60000;
            // The default is 3. Among the integer settings between SYSTEM_TRANSPORT_TYPE and
            // SYSTEM_AUTO_ANSWER that are not timing values, this is the only nonzero one, so it
            // must not be folded into the surrounding zero block.
            SYSTEM_DTMF_RELAY = 3;
            // The three session timer settings all start at 0 together.
            SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = 0;
            SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = 0;
            SYSTEM_SESSION_TIMER_SESSION_EXPIRES = 0;
            SYSTEM_SEND_OLD_HOLD_FORMAT = 0;
            SYSTEM_ADD_UPDATE_SUPPORT = 0;
            SYSTEM_AUTO_ANSWER = 0;
            // Both file name settings start empty, not null.
            SYSTEM_SDP_FILENAME = "";
            SYSTEM_DIGIT_MAP_FILENAME = "";
            // The debug level is reset to 0 separately from the log flags that follow.
            SYSTEM_DEBUG_LEVEL = 0;
            // From here through SYSTEM_LOG_RVSIP_ADS, each of the 54 log settings is set to 0,
            // with no exception in between.
            SYSTEM_LOG_SOCKET = 0;
            SYSTEM_LOG_THREAD = 0;
            SYSTEM_LOG_MUTEX = 0;
            SYSTEM_LOG_SEMA4 = 0;
            SYSTEM_LOG_LOCK = 0;
            SYSTEM_LOG_MEMORY = 0;
            SYSTEM_LOG_TIMER = 0;
            SYSTEM_LOG_QUEUE = 0;
            SYSTEM_LOG_SELECT = 0;
            SYSTEM_LOG_CLOCK = 0;
            SYSTEM_LOG_TIMESTAMP = 0;
            // The IPP group of log settings, all reset to 0 like the rest of the block.
            SYSTEM_LOG_IPP_UTIL = 0;
            SYSTEM_LOG_IPP_USERAPP = 0;
            SYSTEM_LOG_IPP_CALLCON = 0;
            SYSTEM_LOG_IPP_MDM = 0;
            SYSTEM_LOG_IPP_MDMCONT = 0;
            SYSTEM_LOG_IPP_SIPCONT = 0;
            // SYSTEM_LOG_RPOOL and SYSTEM_LOG_RA stand between the IPP group and the RVSIP group
            // and get the same 0.
            SYSTEM_LOG_RPOOL = 0;
            SYSTEM_LOG_RA = 0;
            // The RVSIP log settings start here and run to the end of the block.
            SYSTEM_LOG_RVSIP_CALL = 0;
            SYSTEM_LOG_RVSIP_TRANSACTION = 0;
            SYSTEM_LOG_RVSIP_MESSAGE = 0;
            SYSTEM_LOG_RVSIP_TRANSPORT = 0;
            SYSTEM_LOG_RVSIP_PARSER = 0;
            SYSTEM_LOG_RVSIP_STACK = 0;
            SYSTEM_LOG_RVSIP_MSGBUILDER = 0;
            SYSTEM_LOG_RVSIP_AUTHENTICATOR = 0;
            SYSTEM_LOG_RVSIP_REGCLIENT = 0;
            SYSTEM_LOG_RVSIP_SUBSCRIPTION = 0;
            SYSTEM_LOG_RVSIP_COMPARTMENT = 0;
            SYSTEM_LOG_RVSIP_TRANSMITTER = 0;
            // The ADS sub-group, each set to 0.
            SYSTEM_LOG_RVSIP_ADS_RLIST = 0;
            SYSTEM_LOG_RVSIP_ADS_RA = 0;
            SYSTEM_LOG_RVSIP_ADS_RPOOL = 0;
            SYSTEM_LOG_RVSIP_ADS_HASH = 0;
            SYSTEM_LOG_RVSIP_ADS_PQUEUE = 0;
            // The CORE sub-group, each set to 0. SYSTEM_LOG_RVSIP_CORE_SEMAPHONE is used as named.
            SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = 0;
            SYSTEM_LOG_RVSIP_CORE_MUTEX = 0;
            SYSTEM_LOG_RVSIP_CORE_LOCK = 0;
            SYSTEM_LOG_RVSIP_CORE_MEMORY = 0;
            SYSTEM_LOG_RVSIP_CORE_THREAD = 0;
            SYSTEM_LOG_RVSIP_CORE_QUEUE = 0;
            SYSTEM_LOG_RVSIP_CORE_TIMER = 0;
            SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = 0;
            SYSTEM_LOG_RVSIP_CORE_CLOCK = 0;
            SYSTEM_LOG_RVSIP_CORE_TM = 0;
            SYSTEM_LOG_RVSIP_CORE_SOCKET = 0;
            SYSTEM_LOG_RVSIP_CORE_PORTRANGE = 0;
            SYSTEM_LOG_RVSIP_CORE_SELECT = 0;
            SYSTEM_LOG_RVSIP_CORE_HOST = 0;
            SYSTEM_LOG_RVSIP_CORE_TLS = 0;
            SYSTEM_LOG_RVSIP_CORE_ARES = 0;
            // SYSTEM_LOG_RVSIP_CORE and SYSTEM_LOG_RVSIP_ADS come after their sub-entries, and all
            // of them are 0.
            SYSTEM_LOG_RVSIP_CORE = 0;
            SYSTEM_LOG_RVSIP_ADS = 0;
            // The secondary registrar and proxy settings sit here, apart from the primary ones
            // near the top. Each line writes a literal and reads nothing, so their position in the
            // method does not change the result.
            SYSTEM_SECONDARY_REGISTRAR_ADDRESS = "";
            SYSTEM_SECONDARY_REGISTRAR_PORT = 5060;
            SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = "";
            SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = 5060;
            // The defaults are 10, 50 and 1500. The long timer is five times the short one, and
            // the start timeout is 150 times the short one.
            SYSTEM_DIGIT_MAP_SHORT_TIMER = 10;
            SYSTEM_DIGIT_MAP_LONGTIMER = 50;
            SYSTEM_DIGIT_MAP_START_TIMEOUT = 1500;
            // SYSTEM_SECONDARY_ENABLE starts at 0 even though all secondary address, port and
            // transport settings above already hold values.
            SYSTEM_SECONDARY_ENABLE = 0;
            // The SIP and RTP tagging and priority settings all start at 0.
            SYSTEM_SIP_DSCP_PACKET_TAGGING = 0;
            SYSTEM_SIP_VLAN_PRIORITY = 0;
            SYSTEM_RTP_DSCP_PACKET_TAGGING = 0;
            SYSTEM_RTP_VLAN_PRIORITY = 0;
            // SYSTEM_RTP_START_PORT is 30000, the only port setting here not given 5060, and
            // SYSTEM_RTP_RANGE is 200.
            SYSTEM_RTP_START_PORT = 30000;
            SYSTEM_RTP_RANGE = 200;
            // The VLAN ID defaults to 1 rather than 0.
            SYSTEM_VOIP_VLAN_ID = 1;
            // The primary and secondary OBP flags both start at 0. For the secondary flag this
            // matches SYSTEM_SECONDARY_OBPENABLE_Default and lies within its Min 0 and Max 1.
            SYSTEM_OBP_ENABLE = 0;
            SYSTEM_SECONDARY_OBPENABLE = 0;
            // 0 equals both ID_Default and ID_Min and is far below ID_Max, 0xffffff00.
            ID = 0;
            // Label is reset last, to the empty string like the other text settings.
            Label = "";
        }

        /// <summary>
        /// PropertyID SYSTEM_OBP_ENABLE
        /// </summary>
        public static uint SYSTEM_OBP_ENABLE_ArrayCount { get { return 0; } }
        /// <summary>
        /// PropertyID SYSTEM_OBP_ENABLE
        /// </summary>
        public static string SYSTEM_OBP_ENABLE_Description { get { return "OBP_ENABLE"; } }
        /// <summary>
        /// PropertyID SYSTEM_OBP_ENABLE
        /// </summary>
        public static uint SYSTEM_OBP_ENABLE_ParameterNumber { get { return 0x5f; } }
        /// <summary>
        /// PropertyID SYSTEM_OBP_ENABLE
        /// </summary>
        public static uint SYSTEM_OBP_ENABLE_MaxParameterSize { get { return 0x100; } }
        /// <summary>
        /// PropertyID SYSTEM_OBP_ENABLE
        /// </summary>
        public static uint SYSTEM_OBP_ENABLE_PropertyID { get { return 0x04c6; } }

        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static byte SYSTEM_SECONDARY_OBPENABLE_Max { get { return 1; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static byte SYSTEM_SECONDARY_OBPENABLE_Min { get { return 0; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static byte SYSTEM_SECONDARY_OBPENABLE_Default { get { return 0; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static byte SYSTEM_SECONDARY_OBPENABLE_Increment { get { return 1; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static byte SYSTEM_SECONDARY_OBPENABLE_Precision { get { return 1; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static bool SYSTEM_SECONDARY_OBPENABLE_ReadOnly { get { return false; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static uint SYSTEM_SECONDARY_OBPENABLE_ArrayCount { get { return 0; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static string SYSTEM_SECONDARY_OBPENABLE_Description { get { return "SECONDARY_OBPENABLE"; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static uint SYSTEM_SECONDARY_OBPENABLE_ParameterNumber { get { return 0x60; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static uint SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize { get { return 0x100; } }
        /// <summary>
        /// PropertyID SYSTEM_SECONDARY_OBPENABLE
        /// </summary>
        public static uint SYSTEM_SECONDARY_OBPENABLE_PropertyID { get { return 0x04c7; } }

        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static uint ID_Max { get { return 0xffffff00; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static uint ID_Min { get { return 0; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static uint ID_Increment { get { return 1; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0x0; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0x0; } }
        /// <summary>
        /// PropertyID ID
        /// </summary>
        public static uint ID_PropertyID { get { return 0x0636; } }

        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static uint Label_Max { get { return 0xff; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static uint Label_Min { get { return 0; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static uint Label_Default { get { return 0; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static uint Label_Increment { get { return 1; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static byte Label_Precision { get { return 1; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static uint Label_ArrayCount { get { return 0; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static string Label_Description { get { return ""; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static uint Label_ParameterNumber { get { return 0x0; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static uint Label_MaxParameterSize { get { return 0x0; } }
        /// <summary>
        /// PropertyID Label
        /// </summary>
        public static uint Label_PropertyID { get { return 0x10002; } }

        /// <summary>
        /// Set all properties in this class to the values of 
        /// another CVoipSettingsSYSTEM object.
        /// </summary>
        /// <param name="voipsettingssystem">Values are copied from this object</param>
        public void SetValues(CVoipSettingsSYSTEM voipsettingssystem)
        {
            // If the argument is null, this first read throws NullReferenceException before
            // anything is written, leaving this object unchanged. The assignments below follow the
            // same order as SetDefaultValues.
            this.SYSTEM_STACK_TCP_PORT = voipsettingssystem.SYSTEM_STACK_TCP_PORT;
            this.SYSTEM_STACK_UDP_PORT = voipsettingssystem.SYSTEM_STACK_UDP_PORT;
            // String settings are copied by reference. Because .NET strings are immutable, a later
            // assignment on either object replaces its own reference and does not alter the other.
            this.SYSTEM_USER_DOMAIN = voipsettingssystem.SYSTEM_USER_DOMAIN;
            this.SYSTEM_SECONDARY_STACK_TCP_PORT = voipsettingssystem.SYSTEM_SECONDARY_STACK_TCP_PORT;
            this.SYSTEM_SECONDARY_STACK_UDP_PORT = voipsettingssystem.SYSTEM_SECONDARY_STACK_UDP_PORT;
            this.SYSTEM_SECONDARY_USER_DOMAIN = voipsettingssystem.SYSTEM_SECONDARY_USER_DOMAIN;
            this.SYSTEM_REGISTRAR_ADDRESS = voipsettingssystem.SYSTEM_REGISTRAR_ADDRESS;
            this.SYSTEM_REGISTRAR_PORT = voipsettingssystem.SYSTEM_REGISTRAR_PORT;
            this.SYSTEM_OUTBOUND_PROXY_ADDRESS = voipsettingssystem.SYSTEM_OUTBOUND_PROXY_ADDRESS;
            this.SYSTEM_OUTBOUND_PROXY_PORT = voipsettingssystem.SYSTEM_OUTBOUND_PROXY_PORT;
            // Values are copied as they are. Nothing here checks them against the _Min or _Max
            // getters, so a value outside those limits in the source stays outside them in this
            // object.
            this.SYSTEM_TRANSPORT_TYPE = voipsettingssystem.SYSTEM_TRANSPORT_TYPE;
            this.SYSTEM_SECONDARY_TRANSPORT_TYPE = voipsettingssystem.SYSTEM_SECONDARY_TRANSPORT_TYPE;
            this.SYSTEM_REGISTRATION_EXPIRE_INSEC = voipsettingssystem.SYSTEM_REGISTRATION_EXPIRE_INSEC;
            this.SYSTEM_REFER_TIMEOUT_INMSEC = voipsettingssystem.SYSTEM_REFER_TIMEOUT_INMSEC;
            this.SYSTEM_DIALTONE_DURATION_INMSEC = voipsettingssystem.SYSTEM_DIALTONE_DURATION_INMSEC;
            this.SYSTEM_DTMF_RELAY = voipsettingssystem.SYSTEM_DTMF_RELAY;
            this.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = voipsettingssystem.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE;
            this.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = voipsettingssystem.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED;
            this.SYSTEM_SESSION_TIMER_SESSION_EXPIRES = voipsettingssystem.SYSTEM_SESSION_TIMER_SESSION_EXPIRES;
            this.SYSTEM_SEND_OLD_HOLD_FORMAT = voipsettingssystem.SYSTEM_SEND_OLD_HOLD_FORMAT;
            this.SYSTEM_ADD_UPDATE_SUPPORT = voipsettingssystem.SYSTEM_ADD_UPDATE_SUPPORT;
            this.SYSTEM_AUTO_ANSWER = voipsettingssystem.SYSTEM_AUTO_ANSWER;
            this.SYSTEM_SDP_FILENAME = voipsettingssystem.SYSTEM_SDP_FILENAME;
            this.SYSTEM_DIGIT_MAP_FILENAME = voipsettingssystem.SYSTEM_DIGIT_MAP_FILENAME;
            // The debug level and each log setting are copied one by one. There is no bulk step,
            // so a new log setting needs its own line here.
            this.SYSTEM_DEBUG_LEVEL = voipsettingssystem.SYSTEM_DEBUG_LEVEL;
            this.SYSTEM_LOG_SOCKET = voipsettingssystem.SYSTEM_LOG_SOCKET;
            this.SYSTEM_LOG_THREAD = voipsettingssystem.SYSTEM_LOG_THREAD;
            this.SYSTEM_LOG_MUTEX = voipsettingssystem.SYSTEM_LOG_MUTEX;
            this.SYSTEM_LOG_SEMA4 = voipsettingssystem.SYSTEM_LOG_SEMA4;
            this.SYSTEM_LOG_LOCK = voipsettingssystem.SYSTEM_LOG_LOCK;
            this.SYSTEM_LOG_MEMORY = voipsettingssystem.SYSTEM_LOG_MEMORY;
            this.SYSTEM_LOG_TIMER = voipsettingssystem.SYSTEM_LOG_TIMER;
            this.SYSTEM_LOG_QUEUE = voipsettingssystem.SYSTEM_LOG_QUEUE;
            this.SYSTEM_LOG_SELECT = voipsettingssystem.SYSTEM_LOG_SELECT;
            this.SYSTEM_LOG_CLOCK = voipsettingssystem.SYSTEM_LOG_CLOCK;
            this.SYSTEM_LOG_TIMESTAMP = voipsettingssystem.SYSTEM_LOG_TIMESTAMP;
            this.SYSTEM_LOG_IPP_UTIL = voipsettingssystem.SYSTEM_LOG_IPP_UTIL;
            this.SYSTEM_LOG_IPP_USERAPP = voipsettingssystem.SYSTEM_LOG_IPP_USERAPP;
            this.SYSTEM_LOG_IPP_CALLCON = voipsettingssystem.SYSTEM_LOG_IPP_CALLCON;
            this.SYSTEM_LOG_IPP_MDM = voipsettingssystem.SYSTEM_LOG_IPP_MDM;
            this.SYSTEM_LOG_IPP_MDMCONT = voipsettingssystem.SYSTEM_LOG_IPP_MDMCONT;
            this.SYSTEM_LOG_IPP_SIPCONT = voipsettingssystem.SYSTEM_LOG_IPP_SIPCONT;
            this.SYSTEM_LOG_RPOOL = voipsettingssystem.SYSTEM_LOG_RPOOL;
            this.SYSTEM_LOG_RA = voipsettingssystem.SYSTEM_LOG_RA;
            // The RVSIP log settings are copied in the same order as they are reset in
            // SetDefaultValues, which makes the two lists easy to compare line by line.
            this.SYSTEM_LOG_RVSIP_CALL = voipsettingssystem.SYSTEM_LOG_RVSIP_CALL;
            this.SYSTEM_LOG_RVSIP_TRANSACTION = voipsettingssystem.SYSTEM_LOG_RVSIP_TRANSACTION;
            this.SYSTEM_LOG_RVSIP_MESSAGE = voipsettingssystem.SYSTEM_LOG_RVSIP_MESSAGE;
            this.SYSTEM_LOG_RVSIP_TRANSPORT = voipsettingssystem.SYSTEM_LOG_RVSIP_TRANSPORT;
            this.SYSTEM_LOG_RVSIP_PARSER = voipsettingssystem.SYSTEM_LOG_RVSIP_PARSER;
            this.SYSTEM_LOG_RVSIP_STACK = voipsettingssystem.SYSTEM_LOG_RVSIP_STACK;
            this.SYSTEM_LOG_RVSIP_MSGBUILDER = voipsettingssystem.SYSTEM_LOG_RVSIP_MSGBUILDER;
            this.SYSTEM_LOG_RVSIP_AUTHENTICATOR = voipsettingssystem.SYSTEM_LOG_RVSIP_AUTHENTICATOR;
            this.SYSTEM_LOG_RVSIP_REGCLIENT = voipsettingssystem.SYSTEM_LOG_RVSIP_REGCLIENT;
            this.SYSTEM_LOG_RVSIP_SUBSCRIPTION = voipsettingssystem.SYSTEM_LOG_RVSIP_SUBSCRIPTION;
            this.SYSTEM_LOG_RVSIP_COMPARTMENT = voipsettingssystem.SYSTEM_LOG_RVSIP_COMPARTMENT;
            this.SYSTEM_LOG_RVSIP_TRANSMITTER = voipsettingssystem.SYSTEM_LOG_RVSIP_TRANSMITTER;
            this.SYSTEM_LOG_RVSIP_ADS_RLIST = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_RLIST;
            this.SYSTEM_LOG_RVSIP_ADS_RA = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_RA;
            this.SYSTEM_LOG_RVSIP_ADS_RPOOL = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_RPOOL;
            this.SYSTEM_LOG_RVSIP_ADS_HASH = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_HASH;
            this.SYSTEM_LOG_RVSIP_ADS_PQUEUE = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_PQUEUE;
            this.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE;
            this.SYSTEM_LOG_RVSIP_CORE_MUTEX = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_MUTEX;
            this.SYSTEM_LOG_RVSIP_CORE_LOCK = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_LOCK;
            this.SYSTEM_LOG_RVSIP_CORE_MEMORY = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_MEMORY;
            this.SYSTEM_LOG_RVSIP_CORE_THREAD = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_THREAD;
            this.SYSTEM_LOG_RVSIP_CORE_QUEUE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_QUEUE;
            this.SYSTEM_LOG_RVSIP_CORE_TIMER = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TIMER;
            this.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP;
            this.SYSTEM_LOG_RVSIP_CORE_CLOCK = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_CLOCK;
            this.SYSTEM_LOG_RVSIP_CORE_TM = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TM;
            this.SYSTEM_LOG_RVSIP_CORE_SOCKET = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_SOCKET;
            this.SYSTEM_LOG_RVSIP_CORE_PORTRANGE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_PORTRANGE;
            this.SYSTEM_LOG_RVSIP_CORE_SELECT = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_SELECT;
            this.SYSTEM_LOG_RVSIP_CORE_HOST = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_HOST;
            this.SYSTEM_LOG_RVSIP_CORE_TLS = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TLS;
            this.SYSTEM_LOG_RVSIP_CORE_ARES = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_ARES;
            this.SYSTEM_LOG_RVSIP_CORE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE;
            this.SYSTEM_LOG_RVSIP_ADS = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS;
            // The secondary registrar and proxy settings are copied here, matching their position
            // in SetDefaultValues.
            this.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = voipsettingssystem.SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
            this.SYSTEM_SECONDARY_REGISTRAR_PORT = voipsettingssystem.SYSTEM_SECONDARY_REGISTRAR_PORT;
            this.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = voipsettingssystem.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
            this.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = voipsettingssystem.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT;
            this.SYSTEM_DIGIT_MAP_SHORT_TIMER = voipsettingssystem.SYSTEM_DIGIT_MAP_SHORT_TIMER;
            this.SYSTEM_DIGIT_MAP_LONGTIMER = voipsettingssystem.SYSTEM_DIGIT_MAP_LONGTIMER;
            this.SYSTEM_DIGIT_MAP_START_TIMEOUT = voipsettingssystem.SYSTEM_DIGIT_MAP_START_TIMEOUT;
            // SYSTEM_SECONDARY_ENABLE is copied like every other setting. The secondary values
            // above are copied whether this flag is 0 or not.
            this.SYSTEM_SECONDARY_ENABLE = voipsettingssystem.SYSTEM_SECONDARY_ENABLE;
            this.SYSTEM_SIP_DSCP_PACKET_TAGGING = voipsettingssystem.SYSTEM_SIP_DSCP_PACKET_TAGGING;
            this.SYSTEM_SIP_VLAN_PRIORITY = voipsettingssystem.SYSTEM_SIP_VLAN_PRIORITY;
            this.SYSTEM_RTP_DSCP_PACKET_TAGGING = voipsettingssystem.SYSTEM_RTP_DSCP_PACKET_TAGGING;
            this.SYSTEM_RTP_VLAN_PRIORITY = voipsettingssystem.SYSTEM_RTP_VLAN_PRIORITY;
            // The RTP start port and range are copied as a pair, so the target takes on the
            // source's range as a whole.
            this.SYSTEM_RTP_START_PORT = voipsettingssystem.SYSTEM_RTP_START_PORT;
            this.SYSTEM_RTP_RANGE = voipsettingssystem.SYSTEM_RTP_RANGE;
            this.SYSTEM_VOIP_VLAN_ID = voipsettingssystem.SYSTEM_VOIP_VLAN_ID;
            // Both OBP flags are copied even though the primary one has no _Min or _Max getter in
            // this file.
            this.SYSTEM_OBP_ENABLE = voipsettingssystem.SYSTEM_OBP_ENABLE;
            this.SYSTEM_SECONDARY_OBPENABLE = voipsettingssystem.SYSTEM_SECONDARY_OBPENABLE;
            // ID is copied too, so after this call both objects report the same ID. Code that
            // tells instances apart by ID cannot distinguish them.
            this.ID = voipsettingssystem.ID;
            // Label is copied last, matching the end of SetDefaultValues. Passing this object as
            // the argument assigns every setting to itself, so values stay as they were.
            this.Label = voipsettingssystem.Label;
        }
    }
    #endregion
}
