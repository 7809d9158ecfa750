
/*
 * Supplies fixed metadata for a handful of settings, plus two routines that assign every setting
 * of the VoIP system settings class at once. The static getters return constant numbers for each
 * of those settings: a parameter number, a maximum parameter size and a property id. Callers can
 * read these without an instance. SetDefaultValues writes a constant into every setting member,
 * and SetValues copies the same members, in the same order, from another instance. Both methods
 * list identical members, so a setting added to one must be added to the other, or a reset or copy
 * will leave it untouched.
 */
#region using directives

using ComponentModel = System.ComponentModel;

#endregion

namespace BeltaRex
{
    public partial class CVoipSettingsSYSTEM : System.ComponentModel.INotifyPropertyChanged
    {
        #region CVoipSettingsSYSTEM properties

        /// <summary>
        /// Each getter returns a literal constant, so every read gives the same value. Every
        /// SYSTEM_ entry reports a maximum size of 256, while ID and RmrLabel report 0.
        /// </summary>
        public static uint SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize
        {
            get { return 256; }
        }

        /// <summary>
        /// Property ids for the SYSTEM_ entries run one apart in declaration order. They go from
        /// 611 for RTP DSCP tagging up to 617 for the secondary OBP enable.
        /// </summary>
        public static uint SYSTEM_RTP_DSCP_PACKET_TAGGING_PropertyID
        {
            get { return 611; }
        }

        /// <summary>
        /// Parameter numbers also rise one at a time, from 91 here to 96 for the secondary OBP
        /// enable. Each pairs with the property id declared two getters below it, for example 91
        /// with 612.
        /// </summary>
        public static uint SYSTEM_RTP_VLAN_PRIORITY_ParameterNumber
        {
            get { return 91; }
        }

        public static uint SYSTEM_RTP_VLAN_PRIORITY_MaxParameterSize
        {
            get { return 256; }
        }

        public static uint SYSTEM_RTP_VLAN_PRIORITY_PropertyID
        {
            get { return 612; }
        }

        public static uint SYSTEM_RTP_START_PORT_ParameterNumber
        {
            get { return 92; }
        }

        public static uint SYSTEM_RTP_START_PORT_MaxParameterSize
        {
            get { return 256; }
        }

        public static uint SYSTEM_RTP_START_PORT_PropertyID
        {
            get { return 613; }
        }

        public static uint SYSTEM_RTP_RANGE_ParameterNumber
        {
            get { return 93; }
        }

        public static uint SYSTEM_RTP_RANGE_MaxParameterSize
        {
            get { return 256; }
        }

        public static uint SYSTEM_RTP_RANGE_PropertyID
        {
            get { return 614; }
        }

        public static uint SYSTEM_VOIP_VLAN_ID_ParameterNumber
        {
            get { return 94; }
        }

        public static uint SYSTEM_VOIP_VLAN_ID_MaxParameterSize
        {
            get { return 256; }
        }

        public static uint SYSTEM_VOIP_VLAN_ID_PropertyID
        {
            get { return 615; }
        }

        public static uint SYSTEM_OBP_ENABLE_ParameterNumber
        {
            get { return 95; }
        }

        public static uint SYSTEM_OBP_ENABLE_MaxParameterSize
        {
            get { return 256; }
        }

        public static uint SYSTEM_OBP_ENABLE_PropertyID
        {
            get { return 616; }
        }

        public static uint SYSTEM_SECONDARY_OBPENABLE_ParameterNumber
        {
            get { return 96; }
        }

        public static uint SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize
        {
            get { return 256; }
        }

        public static uint SYSTEM_SECONDARY_OBPENABLE_PropertyID
        {
            get { return 617; }
        }

        /// <summary>
        /// ID and RmrLabel share a parameter number of 0 and a maximum size of 0. Only their
        /// property ids, 1041 and 65538, tell them apart.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 1041; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// 65538 is above the ushort limit of 65535, so this id fits only because the getter
        /// returns uint.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        #endregion CVoipSettingsSYSTEM properties

        #region CVoipSettingsSYSTEM public methods

        /// <summary>
        /// Virtual, so a subclass can override it. The hex in each trailing comment repeats the
        /// decimal value, padded to the width of the cast type. That is two digits for byte, four
        /// for ushort and eight for uint; for example 5060 is 0x13C4 and 60000 is 0x0000EA60.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        	// Every port, primary and secondary, defaults to 5060: stack TCP and UDP, registrar
        	// and outbound proxy. Each literal is cast as a constant, so a new default outside the
        	// cast type's range, such as 70000 for ushort, fails to compile rather than wrapping.
        	SYSTEM_STACK_TCP_PORT = (ushort)5060;//=> 0x13C4
        	SYSTEM_STACK_UDP_PORT = (ushort)5060;//=> 0x13C4
        	// Domain, address, file-name and label strings, including RmrLabel at the end, default
        	// to the empty string and not to null.
        	SYSTEM_USER_DOMAIN = "";
        	SYSTEM_SECONDARY_STACK_TCP_PORT = (ushort)5060;//=> 0x13C4
        	SYSTEM_SECONDARY_STACK_UDP_PORT = (ushort)5060;//=> 0x13C4
        	SYSTEM_SECONDARY_USER_DOMAIN = "";
        	SYSTEM_REGISTRAR_ADDRESS = "";
        	SYSTEM_REGISTRAR_PORT = (ushort)5060;//=> 0x13C4
        	SYSTEM_OUTBOUND_PROXY_ADDRESS = "";
        	SYSTEM_OUTBOUND_PROXY_PORT = (ushort)5060;//=> 0x13C4
        	SYSTEM_TRANSPORT_TYPE = (byte)0;//=> 0x00
        	SYSTEM_SECONDARY_TRANSPORT_TYPE = (byte)0;//=> 0x00
        	// The unit of each timer default is in the member name: 3600 seconds for registration
        	// expiry, 2000 milliseconds for the refer timeout and 60000 milliseconds, one minute,
        	// for the dial tone. Only the dial tone is cast to uint.
        	SYSTEM_REGISTRATION_EXPIRE_INSEC = (ushort)3600;//=> 0x0E10
        	SYSTEM_REFER_TIMEOUT_INMSEC = (ushort)2000;//=> 0x07D0
        	SYSTEM_DIALTONE_DURATION_INMSEC = (uint)60000;//=> 0x0000EA60
        	// Apart from the two digit-map timers further down, DTMF relay is the only byte
        	// setting with a non-zero default, 3.
        	SYSTEM_DTMF_RELAY = (byte)3;//=> 0x03
        	SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = (byte)0;//=> 0x00
        	// Both session-timer durations default to 0, as does the refresh-by-update flag above
        	// them.
        	SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = (ushort)0;//=> 0x0000
        	SYSTEM_SESSION_TIMER_SESSION_EXPIRES = (ushort)0;//=> 0x0000
        	SYSTEM_SEND_OLD_HOLD_FORMAT = (byte)0;//=> 0x00
        	SYSTEM_ADD_UPDATE_SUPPORT = (byte)0;//=> 0x00
        	SYSTEM_AUTO_ANSWER = (byte)0;//=> 0x00
        	SYSTEM_SDP_FILENAME = "";
        	SYSTEM_DIGIT_MAP_FILENAME = "";
        	// The debug level and every logging switch from here down to SYSTEM_LOG_RVSIP_ADS
        	// default to 0. A single call therefore sets all of them to 0 together.
        	SYSTEM_DEBUG_LEVEL = (byte)0;//=> 0x00
        	SYSTEM_LOG_SOCKET = (byte)0;//=> 0x00
        	SYSTEM_LOG_THREAD = (byte)0;//=> 0x00
        	SYSTEM_LOG_MUTEX = (byte)0;//=> 0x00
        	SYSTEM_LOG_SEMA4 = (byte)0;//=> 0x00
        	SYSTEM_LOG_LOCK = (byte)0;//=> 0x00
        	SYSTEM_LOG_MEMORY = (byte)0;//=> 0x00
        	SYSTEM_LOG_TIMER = (byte)0;//=> 0x00
        	SYSTEM_LOG_QUEUE = (byte)0;//=> 0x00
        	SYSTEM_LOG_SELECT = (byte)0;//=> 0x00
        	SYSTEM_LOG_CLOCK = (byte)0;//=> 0x00
        	SYSTEM_LOG_TIMESTAMP = (byte)0;//=> 0x00
        	SYSTEM_LOG_IPP_UTIL = (byte)0;//=> 0x00
        	SYSTEM_LOG_IPP_USERAPP = (byte)0;//=> 0x00
        	SYSTEM_LOG_IPP_CALLCON = (byte)0;//=> 0x00
        	SYSTEM_LOG_IPP_MDM = (byte)0;//=> 0x00
        	SYSTEM_LOG_IPP_MDMCONT = (byte)0;//=> 0x00
        	SYSTEM_LOG_IPP_SIPCONT = (byte)0;//=> 0x00
        	SYSTEM_LOG_RPOOL = (byte)0;//=> 0x00
        	SYSTEM_LOG_RA = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CALL = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_TRANSACTION = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_MESSAGE = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_TRANSPORT = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_PARSER = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_STACK = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_MSGBUILDER = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_AUTHENTICATOR = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_REGCLIENT = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_SUBSCRIPTION = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_COMPARTMENT = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_TRANSMITTER = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_ADS_RLIST = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_ADS_RA = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_ADS_RPOOL = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_ADS_HASH = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_ADS_PQUEUE = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_MUTEX = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_LOCK = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_MEMORY = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_THREAD = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_QUEUE = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_TIMER = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_CLOCK = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_TM = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_SOCKET = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_PORTRANGE = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_SELECT = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_HOST = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_TLS = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE_ARES = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_CORE = (byte)0;//=> 0x00
        	SYSTEM_LOG_RVSIP_ADS = (byte)0;//=> 0x00
        	// The secondary registrar and outbound proxy get the same defaults as the primary
        	// ones: an empty address and port 5060.
        	SYSTEM_SECONDARY_REGISTRAR_ADDRESS = "";
        	SYSTEM_SECONDARY_REGISTRAR_PORT = (ushort)5060;//=> 0x13C4
        	SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = "";
        	SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = (ushort)5060;//=> 0x13C4
        	// The short and long digit-map timers, 10 and 50, are bytes, so neither can be set
        	// above 255. The start timeout, 1500, is cast to ushort.
        	SYSTEM_DIGIT_MAP_SHORT_TIMER = (byte)10;//=> 0x0A
        	SYSTEM_DIGIT_MAP_LONGTIMER = (byte)50;//=> 0x32
        	SYSTEM_DIGIT_MAP_START_TIMEOUT = (ushort)1500;//=> 0x05DC
        	// The secondary enable flag starts at 0. So do the DSCP tagging and VLAN priority
        	// settings for both SIP and RTP, and both OBP enable flags below.
        	SYSTEM_SECONDARY_ENABLE = (byte)0;//=> 0x00
        	SYSTEM_SIP_DSCP_PACKET_TAGGING = (byte)0;//=> 0x00
        	SYSTEM_SIP_VLAN_PRIORITY = (byte)0;//=> 0x00
        	SYSTEM_RTP_DSCP_PACKET_TAGGING = (byte)0;//=> 0x00
        	SYSTEM_RTP_VLAN_PRIORITY = (byte)0;//=> 0x00
        	// The RTP start port and range are stored as separate ushort values. 30000 + 200 =
        	// 30200, which stays below the ushort limit of 65535.
        	SYSTEM_RTP_START_PORT = (ushort)30000;//=> 0x7530
        	SYSTEM_RTP_RANGE = (ushort)200;//=> 0x00C8
        	// Among the numeric settings, only the VLAN id defaults to 1 rather than 0.
        	SYSTEM_VOIP_VLAN_ID = (ushort)1;//=> 0x0001
        	SYSTEM_OBP_ENABLE = (byte)0;//=> 0x00
        	SYSTEM_SECONDARY_OBPENABLE = (byte)0;//=> 0x00
        	// ID is reset to 0 along with everything else. A caller that wants to keep an
        	// instance's existing ID must save it before this call and restore it afterwards.
        	ID = (uint)0;//=> 0x00000000
        	RmrLabel = "";
        }

        /// <summary>
        /// Copies each member from the given instance onto this one, in the same order as
        /// SetDefaultValues. Unlike that method, it is not virtual. The values shown are numbers
        /// and strings, and strings are immutable, so sharing their references does not tie the two
        /// instances together.
        /// </summary>
        public void SetValues(CVoipSettingsSYSTEM voipsettingssystem)
        {
        	   // A null argument throws NullReferenceException here, on the first read, before any
        	   // member of this instance has been changed.
        	   SYSTEM_STACK_TCP_PORT = voipsettingssystem.SYSTEM_STACK_TCP_PORT;
        	   SYSTEM_STACK_UDP_PORT = voipsettingssystem.SYSTEM_STACK_UDP_PORT;
        	   SYSTEM_USER_DOMAIN = voipsettingssystem.SYSTEM_USER_DOMAIN;
        	   SYSTEM_SECONDARY_STACK_TCP_PORT = voipsettingssystem.SYSTEM_SECONDARY_STACK_TCP_PORT;
        	   SYSTEM_SECONDARY_STACK_UDP_PORT = voipsettingssystem.SYSTEM_SECONDARY_STACK_UDP_PORT;
        	   SYSTEM_SECONDARY_USER_DOMAIN = voipsettingssystem.SYSTEM_SECONDARY_USER_DOMAIN;
        	   SYSTEM_REGISTRAR_ADDRESS = voipsettingssystem.SYSTEM_REGISTRAR_ADDRESS;
        	   SYSTEM_REGISTRAR_PORT = voipsettingssystem.SYSTEM_REGISTRAR_PORT;
        	   SYSTEM_OUTBOUND_PROXY_ADDRESS = voipsettingssystem.SYSTEM_OUTBOUND_PROXY_ADDRESS;
        	   SYSTEM_OUTBOUND_PROXY_PORT = voipsettingssystem.SYSTEM_OUTBOUND_PROXY_PORT;
        	   SYSTEM_TRANSPORT_TYPE = voipsettingssystem.SYSTEM_TRANSPORT_TYPE;
        	   SYSTEM_SECONDARY_TRANSPORT_TYPE = voipsettingssystem.SYSTEM_SECONDARY_TRANSPORT_TYPE;
        	   SYSTEM_REGISTRATION_EXPIRE_INSEC = voipsettingssystem.SYSTEM_REGISTRATION_EXPIRE_INSEC;
        	   SYSTEM_REFER_TIMEOUT_INMSEC = voipsettingssystem.SYSTEM_REFER_TIMEOUT_INMSEC;
        	   SYSTEM_DIALTONE_DURATION_INMSEC = voipsettingssystem.SYSTEM_DIALTONE_DURATION_INMSEC;
        	   SYSTEM_DTMF_RELAY = voipsettingssystem.SYSTEM_DTMF_RELAY;
        	   SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = voipsettingssystem.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE;
        	   SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = voipsettingssystem.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED;
        	   SYSTEM_SESSION_TIMER_SESSION_EXPIRES = voipsettingssystem.SYSTEM_SESSION_TIMER_SESSION_EXPIRES;
        	   SYSTEM_SEND_OLD_HOLD_FORMAT = voipsettingssystem.SYSTEM_SEND_OLD_HOLD_FORMAT;
        	   SYSTEM_ADD_UPDATE_SUPPORT = voipsettingssystem.SYSTEM_ADD_UPDATE_SUPPORT;
        	   SYSTEM_AUTO_ANSWER = voipsettingssystem.SYSTEM_AUTO_ANSWER;
        	   SYSTEM_SDP_FILENAME = voipsettingssystem.SYSTEM_SDP_FILENAME;
        	   SYSTEM_DIGIT_MAP_FILENAME = voipsettingssystem.SYSTEM_DIGIT_MAP_FILENAME;
        	   SYSTEM_DEBUG_LEVEL = voipsettingssystem.SYSTEM_DEBUG_LEVEL;
        	   SYSTEM_LOG_SOCKET = voipsettingssystem.SYSTEM_LOG_SOCKET;
        	   SYSTEM_LOG_THREAD = voipsettingssystem.SYSTEM_LOG_THREAD;
        	   SYSTEM_LOG_MUTEX = voipsettingssystem.SYSTEM_LOG_MUTEX;
        	   SYSTEM_LOG_SEMA4 = voipsettingssystem.SYSTEM_LOG_SEMA4;
        	   SYSTEM_LOG_LOCK = voipsettingssystem.SYSTEM_LOG_LOCK;
        	   SYSTEM_LOG_MEMORY = voipsettingssystem.SYSTEM_LOG_MEMORY;
        	   SYSTEM_LOG_TIMER = voipsettingssystem.SYSTEM_LOG_TIMER;
        	   SYSTEM_LOG_QUEUE = voipsettingssystem.SYSTEM_LOG_QUEUE;
        	   SYSTEM_LOG_SELECT = voipsettingssystem.SYSTEM_LOG_SELECT;
        	   SYSTEM_LOG_CLOCK = voipsettingssystem.SYSTEM_LOG_CLOCK;
        	   SYSTEM_LOG_TIMESTAMP = voipsettingssystem.SYSTEM_LOG_TIMESTAMP;
        	   SYSTEM_LOG_IPP_UTIL = voipsettingssystem.SYSTEM_LOG_IPP_UTIL;
        	   SYSTEM_LOG_IPP_USERAPP = voipsettingssystem.SYSTEM_LOG_IPP_USERAPP;
        	   SYSTEM_LOG_IPP_CALLCON = voipsettingssystem.SYSTEM_LOG_IPP_CALLCON;
        	   SYSTEM_LOG_IPP_MDM = voipsettingssystem.SYSTEM_LOG_IPP_MDM;
        	   SYSTEM_LOG_IPP_MDMCONT = voipsettingssystem.SYSTEM_LOG_IPP_MDMCONT;
        	   SYSTEM_LOG_IPP_SIPCONT = voipsettingssystem.SYSTEM_LOG_IPP_SIPCONT;
        	   SYSTEM_LOG_RPOOL = voipsettingssystem.SYSTEM_LOG_RPOOL;
        	   SYSTEM_LOG_RA = voipsettingssystem.SYSTEM_LOG_RA;
        	   SYSTEM_LOG_RVSIP_CALL = voipsettingssystem.SYSTEM_LOG_RVSIP_CALL;
        	   SYSTEM_LOG_RVSIP_TRANSACTION = voipsettingssystem.SYSTEM_LOG_RVSIP_TRANSACTION;
        	   SYSTEM_LOG_RVSIP_MESSAGE = voipsettingssystem.SYSTEM_LOG_RVSIP_MESSAGE;
        	   SYSTEM_LOG_RVSIP_TRANSPORT = voipsettingssystem.SYSTEM_LOG_RVSIP_TRANSPORT;
        	   SYSTEM_LOG_RVSIP_PARSER = voipsettingssystem.SYSTEM_LOG_RVSIP_PARSER;
        	   SYSTEM_LOG_RVSIP_STACK = voipsettingssystem.SYSTEM_LOG_RVSIP_STACK;
        	   SYSTEM_LOG_RVSIP_MSGBUILDER = voipsettingssystem.SYSTEM_LOG_RVSIP_MSGBUILDER;
        	   SYSTEM_LOG_RVSIP_AUTHENTICATOR = voipsettingssystem.SYSTEM_LOG_RVSIP_AUTHENTICATOR;
        	   SYSTEM_LOG_RVSIP_REGCLIENT = voipsettingssystem.SYSTEM_LOG_RVSIP_REGCLIENT;
        	   SYSTEM_LOG_RVSIP_SUBSCRIPTION = voipsettingssystem.SYSTEM_LOG_RVSIP_SUBSCRIPTION;
        	   SYSTEM_LOG_RVSIP_COMPARTMENT = voipsettingssystem.SYSTEM_LOG_RVSIP_COMPARTMENT;
        	   SYSTEM_LOG_RVSIP_TRANSMITTER = voipsettingssystem.SYSTEM_LOG_RVSIP_TRANSMITTER;
        	   SYSTEM_LOG_RVSIP_ADS_RLIST = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_RLIST;
        	   SYSTEM_LOG_RVSIP_ADS_RA = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_RA;
        	   SYSTEM_LOG_RVSIP_ADS_RPOOL = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_RPOOL;
        	   SYSTEM_LOG_RVSIP_ADS_HASH = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_HASH;
        	   SYSTEM_LOG_RVSIP_ADS_PQUEUE = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_PQUEUE;
        	   SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE;
        	   SYSTEM_LOG_RVSIP_CORE_MUTEX = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_MUTEX;
        	   SYSTEM_LOG_RVSIP_CORE_LOCK = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_LOCK;
        	   SYSTEM_LOG_RVSIP_CORE_MEMORY = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_MEMORY;
        	   SYSTEM_LOG_RVSIP_CORE_THREAD = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_THREAD;
        	   SYSTEM_LOG_RVSIP_CORE_QUEUE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_QUEUE;
        	   SYSTEM_LOG_RVSIP_CORE_TIMER = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TIMER;
        	   SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP;
        	   SYSTEM_LOG_RVSIP_CORE_CLOCK = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_CLOCK;
        	   SYSTEM_LOG_RVSIP_CORE_TM = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TM;
        	   SYSTEM_LOG_RVSIP_CORE_SOCKET = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_SOCKET;
        	   SYSTEM_LOG_RVSIP_CORE_PORTRANGE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_PORTRANGE;
        	   SYSTEM_LOG_RVSIP_CORE_SELECT = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_SELECT;
        	   SYSTEM_LOG_RVSIP_CORE_HOST = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_HOST;
        	   SYSTEM_LOG_RVSIP_CORE_TLS = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TLS;
        	   SYSTEM_LOG_RVSIP_CORE_ARES = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_ARES;
        	   SYSTEM_LOG_RVSIP_CORE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE;
        	   SYSTEM_LOG_RVSIP_ADS = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS;
        	   SYSTEM_SECONDARY_REGISTRAR_ADDRESS = voipsettingssystem.SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
        	   SYSTEM_SECONDARY_REGISTRAR_PORT = voipsettingssystem.SYSTEM_SECONDARY_REGISTRAR_PORT;
        	   SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = voipsettingssystem.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
        	   SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = voipsettingssystem.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT;
        	   SYSTEM_DIGIT_MAP_SHORT_TIMER = voipsettingssystem.SYSTEM_DIGIT_MAP_SHORT_TIMER;
        	   SYSTEM_DIGIT_MAP_LONGTIMER = voipsettingssystem.SYSTEM_DIGIT_MAP_LONGTIMER;
        	   SYSTEM_DIGIT_MAP_START_TIMEOUT = voipsettingssystem.SYSTEM_DIGIT_MAP_START_TIMEOUT;
        	   SYSTEM_SECONDARY_ENABLE = voipsettingssystem.SYSTEM_SECONDARY_ENABLE;
        	   SYSTEM_SIP_DSCP_PACKET_TAGGING = voipsettingssystem.SYSTEM_SIP_DSCP_PACKET_TAGGING;
        	   SYSTEM_SIP_VLAN_PRIORITY = voipsettingssystem.SYSTEM_SIP_VLAN_PRIORITY;
        	   SYSTEM_RTP_DSCP_PACKET_TAGGING = voipsettingssystem.SYSTEM_RTP_DSCP_PACKET_TAGGING;
        	   SYSTEM_RTP_VLAN_PRIORITY = voipsettingssystem.SYSTEM_RTP_VLAN_PRIORITY;
        	   SYSTEM_RTP_START_PORT = voipsettingssystem.SYSTEM_RTP_START_PORT;
        	   SYSTEM_RTP_RANGE = voipsettingssystem.SYSTEM_RTP_RANGE;
        	   SYSTEM_VOIP_VLAN_ID = voipsettingssystem.SYSTEM_VOIP_VLAN_ID;
        	   SYSTEM_OBP_ENABLE = voipsettingssystem.SYSTEM_OBP_ENABLE;
        	   SYSTEM_SECONDARY_OBPENABLE = voipsettingssystem.SYSTEM_SECONDARY_OBPENABLE;
        	   // ID is copied as well, so afterwards this instance carries the source's ID along
        	   // with its settings.
        	   ID = voipsettingssystem.ID;
        	   RmrLabel = voipsettingssystem.RmrLabel;
        }

        #endregion CVoipSettingsSYSTEM public methods
    }
}
