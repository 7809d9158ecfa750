/*
 * Declares, inside the partial settings class, a private flat record of the VoIP system settings
 * whose field order and packing fix its layout for interop marshaling. Ports, timers and the
 * identifier are unsigned integers, switches and log selections are single bytes, and addresses,
 * domains and file names are strings. It holds no logic, so its shape is its whole contract.
 */
using BeltaRex;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BeltaRex
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 means that, when marshaled, fields sit in declaration
        /// order with no padding, so inserting, removing or reordering a field shifts every later
        /// offset. CharSet.Auto makes string fields use the platform default character width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SVoipSettingsSYSTEM
        {
            /// <summary>
            /// Ports are ushort, so any value from 0 to 65535 fits and nothing larger can be
            /// stored.
            /// </summary>
            public ushort SYSTEM_STACK_TCP_PORT;
            public ushort SYSTEM_STACK_UDP_PORT;
            /// <summary>
            /// With no MarshalAs attribute, a string field in a sequential struct marshals as a
            /// pointer to a character buffer, not as inline characters, so each string adds a
            /// pointer-sized slot to the layout.
            /// </summary>
            public string SYSTEM_USER_DOMAIN;
            public ushort SYSTEM_SECONDARY_STACK_TCP_PORT;
            public ushort SYSTEM_SECONDARY_STACK_UDP_PORT;
            public string SYSTEM_SECONDARY_USER_DOMAIN;
            public string SYSTEM_REGISTRAR_ADDRESS;
            public ushort SYSTEM_REGISTRAR_PORT;
            public string SYSTEM_OUTBOUND_PROXY_ADDRESS;
            public ushort SYSTEM_OUTBOUND_PROXY_PORT;
            /// <summary>
            /// Byte fields accept any value from 0 to 255; the struct itself does not limit them to
            /// particular codes.
            /// </summary>
            public byte SYSTEM_TRANSPORT_TYPE;
            public byte SYSTEM_SECONDARY_TRANSPORT_TYPE;
            /// <summary>
            /// A ushort expiry tops out at 65535, so a larger value cannot be held here without
            /// changing the type and the layout.
            /// </summary>
            public ushort SYSTEM_REGISTRATION_EXPIRE_INSEC;
            public ushort SYSTEM_REFER_TIMEOUT_INMSEC;
            /// <summary>
            /// This is the only uint timer besides ID, so it takes four bytes where the
            /// neighbouring timers take two.
            /// </summary>
            public uint SYSTEM_DIALTONE_DURATION_INMSEC;
            public byte SYSTEM_DTMF_RELAY;
            public byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE;
            public ushort SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED;
            public ushort SYSTEM_SESSION_TIMER_SESSION_EXPIRES;
            public byte SYSTEM_SEND_OLD_HOLD_FORMAT;
            public byte SYSTEM_ADD_UPDATE_SUPPORT;
            public byte SYSTEM_AUTO_ANSWER;

            public string SYSTEM_SDP_FILENAME;

            public string SYSTEM_DIGIT_MAP_FILENAME;

            /// <summary>
            /// From here to SYSTEM_LOG_RVSIP_ADS, each logging selection takes one byte, so adding
            /// a logging field moves the offsets of all later fields.
            /// </summary>
            public byte SYSTEM_DEBUG_LEVEL;
            public byte SYSTEM_LOG_SOCKET;
            public byte SYSTEM_LOG_THREAD;
            public byte SYSTEM_LOG_MUTEX;
            public byte SYSTEM_LOG_SEMA4;
            public byte SYSTEM_LOG_LOCK;
            public byte SYSTEM_LOG_MEMORY;
            public byte SYSTEM_LOG_TIMER;
            public byte SYSTEM_LOG_QUEUE;
            public byte SYSTEM_LOG_SELECT;
            public byte SYSTEM_LOG_CLOCK;
            public byte SYSTEM_LOG_TIMESTAMP;
            public byte SYSTEM_LOG_IPP_UTIL;
            public byte SYSTEM_LOG_IPP_USERAPP;
            public byte SYSTEM_LOG_IPP_CALLCON;
            public byte SYSTEM_LOG_IPP_MDM;
            public byte SYSTEM_LOG_IPP_MDMCONT;
            public byte SYSTEM_LOG_IPP_SIPCONT;
            public byte SYSTEM_LOG_RPOOL;
            public byte SYSTEM_LOG_RA;
            public byte SYSTEM_LOG_RVSIP_CALL;
            public byte SYSTEM_LOG_RVSIP_TRANSACTION;
            public byte SYSTEM_LOG_RVSIP_MESSAGE;
            public byte SYSTEM_LOG_RVSIP_TRANSPORT;
            public byte SYSTEM_LOG_RVSIP_PARSER;
            public byte SYSTEM_LOG_RVSIP_STACK;
            public byte SYSTEM_LOG_RVSIP_MSGBUILDER;
            public byte SYSTEM_LOG_RVSIP_AUTHENTICATOR;
            public byte SYSTEM_LOG_RVSIP_REGCLIENT;
            public byte SYSTEM_LOG_RVSIP_SUBSCRIPTION;
            public byte SYSTEM_LOG_RVSIP_COMPARTMENT;
            public byte SYSTEM_LOG_RVSIP_TRANSMITTER;
            public byte SYSTEM_LOG_RVSIP_ADS_RLIST;
            public byte SYSTEM_LOG_RVSIP_ADS_RA;
            public byte SYSTEM_LOG_RVSIP_ADS_RPOOL;
            public byte SYSTEM_LOG_RVSIP_ADS_HASH;
            public byte SYSTEM_LOG_RVSIP_ADS_PQUEUE;
            public byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE;
            public byte SYSTEM_LOG_RVSIP_CORE_MUTEX;
            public byte SYSTEM_LOG_RVSIP_CORE_LOCK;
            public byte SYSTEM_LOG_RVSIP_CORE_MEMORY;
            public byte SYSTEM_LOG_RVSIP_CORE_THREAD;
            public byte SYSTEM_LOG_RVSIP_CORE_QUEUE;
            public byte SYSTEM_LOG_RVSIP_CORE_TIMER;
            public byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP;
            public byte SYSTEM_LOG_RVSIP_CORE_CLOCK;
            public byte SYSTEM_LOG_RVSIP_CORE_TM;
            public byte SYSTEM_LOG_RVSIP_CORE_SOCKET;
            public byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE;
            public byte SYSTEM_LOG_RVSIP_CORE_SELECT;
            public byte SYSTEM_LOG_RVSIP_CORE_HOST;
            public byte SYSTEM_LOG_RVSIP_CORE_TLS;
            public byte SYSTEM_LOG_RVSIP_CORE_ARES;
            public byte SYSTEM_LOG_RVSIP_CORE;
            public byte SYSTEM_LOG_RVSIP_ADS;

            /// <summary>
            /// The secondary registrar and proxy fields come after the logging block, not beside
            /// their primary counterparts, so they must stay in this position to keep the layout.
            /// </summary>
            public string SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
            public ushort SYSTEM_SECONDARY_REGISTRAR_PORT;

            public string SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
            public ushort SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT;

            public byte SYSTEM_DIGIT_MAP_SHORT_TIMER;
            public byte SYSTEM_DIGIT_MAP_LONGTIMER;
            /// <summary>
            /// The start timeout is a ushort, while the short and long timers before it are single
            /// bytes.
            /// </summary>
            public ushort SYSTEM_DIGIT_MAP_START_TIMEOUT;
            public byte SYSTEM_SECONDARY_ENABLE;
            public byte SYSTEM_SIP_DSCP_PACKET_TAGGING;
            public byte SYSTEM_SIP_VLAN_PRIORITY;
            public byte SYSTEM_RTP_DSCP_PACKET_TAGGING;
            public byte SYSTEM_RTP_VLAN_PRIORITY;
            public ushort SYSTEM_RTP_START_PORT;
            public ushort SYSTEM_RTP_RANGE;
            public ushort SYSTEM_VOIP_VLAN_ID;
            public byte SYSTEM_OBP_ENABLE;
            public byte SYSTEM_SECONDARY_OBPENABLE;
            /// <summary>
            /// ID is the last numeric field, four bytes wide.
            /// </summary>
            public uint ID;

            /// <summary>
            /// This string closes the struct, so a field added after it leaves every earlier offset
            /// unchanged.
            /// </summary>
            public string RmrLabel;
        }
    }
}
