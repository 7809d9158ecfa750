/*
 * Declares the private backing struct for CVoipSettingsSYSTEM, one flat record of VOIP system
 * settings. It covers primary and secondary stack ports and domains, registrar and outbound proxy
 * endpoints, transport types, timer values, a long run of one-byte SYSTEM_LOG_ fields, digit-map
 * timers, DSCP and VLAN values, the RTP port range and a VLAN ID. It ends with an ID and a Label
 * in the same way as the CVOIPUPDATE struct. The struct only stores values and holds no checks of
 * its own.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 means that, when marshalled, fields follow declaration
        /// order with no padding. Inserting or reordering a field therefore shifts every offset
        /// after it; string fields follow CharSet.Auto.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SVoipSettingsSYSTEM
        {
            /// <summary>
            /// A UInt16 covers 0 to 65535, the whole port number range.
            /// </summary>
            public UInt16 SYSTEM_STACK_TCP_PORT;
            public UInt16 SYSTEM_STACK_UDP_PORT;
            /// <summary>
            /// In a fresh struct, string fields are null until something assigns them.
            /// </summary>
            public string SYSTEM_USER_DOMAIN;
            public UInt16 SYSTEM_SECONDARY_STACK_TCP_PORT;
            public UInt16 SYSTEM_SECONDARY_STACK_UDP_PORT;
            public string SYSTEM_SECONDARY_USER_DOMAIN;
            public string SYSTEM_REGISTRAR_ADDRESS;
            public UInt16 SYSTEM_REGISTRAR_PORT;
            public string SYSTEM_OUTBOUND_PROXY_ADDRESS;
            public UInt16 SYSTEM_OUTBOUND_PROXY_PORT;
            /// <summary>
            /// Byte fields hold 0 to 255, and nothing in this struct limits them further.
            /// </summary>
            public Byte SYSTEM_TRANSPORT_TYPE;
            public Byte SYSTEM_SECONDARY_TRANSPORT_TYPE;
            /// <summary>
            /// As a UInt16, the value tops out at 65535 of the unit its name gives.
            /// </summary>
            public UInt16 SYSTEM_REGISTRATION_EXPIRE_INSEC;
            public UInt16 SYSTEM_REFER_TIMEOUT_INMSEC;
            /// <summary>
            /// The only UInt32 among the timer values, with room for up to 4294967295.
            /// </summary>
            public UInt32 SYSTEM_DIALTONE_DURATION_INMSEC;
            public Byte SYSTEM_DTMF_RELAY;
            public Byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE;
            public UInt16 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED;
            public UInt16 SYSTEM_SESSION_TIMER_SESSION_EXPIRES;
            public Byte SYSTEM_SEND_OLD_HOLD_FORMAT;
            public Byte SYSTEM_ADD_UPDATE_SUPPORT;
            public Byte SYSTEM_AUTO_ANSWER;
            public string SYSTEM_SDP_FILENAME;
            public string SYSTEM_DIGIT_MAP_FILENAME;
            /// <summary>
            /// A long block of one-byte SYSTEM_LOG_ fields starts here, and when marshalled every
            /// later offset depends on its length and order.
            /// </summary>
            public Byte SYSTEM_DEBUG_LEVEL;
            public Byte SYSTEM_LOG_SOCKET;
            public Byte SYSTEM_LOG_THREAD;
            public Byte SYSTEM_LOG_MUTEX;
            public Byte SYSTEM_LOG_SEMA4;
            public Byte SYSTEM_LOG_LOCK;
            public Byte SYSTEM_LOG_MEMORY;
            public Byte SYSTEM_LOG_TIMER;
            public Byte SYSTEM_LOG_QUEUE;
            public Byte SYSTEM_LOG_SELECT;
            public Byte SYSTEM_LOG_CLOCK;
            public Byte SYSTEM_LOG_TIMESTAMP;
            public Byte SYSTEM_LOG_IPP_UTIL;
            public Byte SYSTEM_LOG_IPP_USERAPP;
            public Byte SYSTEM_LOG_IPP_CALLCON;
            public Byte SYSTEM_LOG_IPP_MDM;
            public Byte SYSTEM_LOG_IPP_MDMCONT;
            public Byte SYSTEM_LOG_IPP_SIPCONT;
            public Byte SYSTEM_LOG_RPOOL;
            public Byte SYSTEM_LOG_RA;
            public Byte SYSTEM_LOG_RVSIP_CALL;
            public Byte SYSTEM_LOG_RVSIP_TRANSACTION;
            public Byte SYSTEM_LOG_RVSIP_MESSAGE;
            public Byte SYSTEM_LOG_RVSIP_TRANSPORT;
            public Byte SYSTEM_LOG_RVSIP_PARSER;
            public Byte SYSTEM_LOG_RVSIP_STACK;
            public Byte SYSTEM_LOG_RVSIP_MSGBUILDER;
            public Byte SYSTEM_LOG_RVSIP_AUTHENTICATOR;
            public Byte SYSTEM_LOG_RVSIP_REGCLIENT;
            public Byte SYSTEM_LOG_RVSIP_SUBSCRIPTION;
            public Byte SYSTEM_LOG_RVSIP_COMPARTMENT;
            public Byte SYSTEM_LOG_RVSIP_TRANSMITTER;
            public Byte SYSTEM_LOG_RVSIP_ADS_RLIST;
            public Byte SYSTEM_LOG_RVSIP_ADS_RA;
            public Byte SYSTEM_LOG_RVSIP_ADS_RPOOL;
            public Byte SYSTEM_LOG_RVSIP_ADS_HASH;
            public Byte SYSTEM_LOG_RVSIP_ADS_PQUEUE;
            public Byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE;
            public Byte SYSTEM_LOG_RVSIP_CORE_MUTEX;
            public Byte SYSTEM_LOG_RVSIP_CORE_LOCK;
            public Byte SYSTEM_LOG_RVSIP_CORE_MEMORY;
            public Byte SYSTEM_LOG_RVSIP_CORE_THREAD;
            public Byte SYSTEM_LOG_RVSIP_CORE_QUEUE;
            public Byte SYSTEM_LOG_RVSIP_CORE_TIMER;
            public Byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP;
            public Byte SYSTEM_LOG_RVSIP_CORE_CLOCK;
            public Byte SYSTEM_LOG_RVSIP_CORE_TM;
            public Byte SYSTEM_LOG_RVSIP_CORE_SOCKET;
            public Byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE;
            public Byte SYSTEM_LOG_RVSIP_CORE_SELECT;
            public Byte SYSTEM_LOG_RVSIP_CORE_HOST;
            public Byte SYSTEM_LOG_RVSIP_CORE_TLS;
            public Byte SYSTEM_LOG_RVSIP_CORE_ARES;
            public Byte SYSTEM_LOG_RVSIP_CORE;
            public Byte SYSTEM_LOG_RVSIP_ADS;
            /// <summary>
            /// The secondary registrar and outbound proxy endpoints sit after the log block, away
            /// from the secondary ports and domain near the top.
            /// </summary>
            public string SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
            public UInt16 SYSTEM_SECONDARY_REGISTRAR_PORT;
            public string SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
            public UInt16 SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT;
            public Byte SYSTEM_DIGIT_MAP_SHORT_TIMER;
            public Byte SYSTEM_DIGIT_MAP_LONGTIMER;
            public UInt16 SYSTEM_DIGIT_MAP_START_TIMEOUT;
            public Byte SYSTEM_SECONDARY_ENABLE;
            public Byte SYSTEM_SIP_DSCP_PACKET_TAGGING;
            public Byte SYSTEM_SIP_VLAN_PRIORITY;
            public Byte SYSTEM_RTP_DSCP_PACKET_TAGGING;
            public Byte SYSTEM_RTP_VLAN_PRIORITY;
            /// <summary>
            /// Start port and range are separate UInt16 values, so their sum can exceed 65535
            /// without either field overflowing: 60000 plus 10000 is 70000.
            /// </summary>
            public UInt16 SYSTEM_RTP_START_PORT;
            public UInt16 SYSTEM_RTP_RANGE;
            public UInt16 SYSTEM_VOIP_VLAN_ID;
            public Byte SYSTEM_OBP_ENABLE;
            public Byte SYSTEM_SECONDARY_OBPENABLE;
            /// <summary>
            /// ID and Label close the struct, in the same last positions as in SVOIPUPDATE.
            /// </summary>
            public UInt32 ID;
            public string Label;
        }
    }
}
