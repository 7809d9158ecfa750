/*
 * Reads a flat settings payload string into this class's SYSTEM properties, and provides range
 * checks for some of those values. SetEPACommandPayload walks the payload with a single cursor and
 * takes fields in a fixed order. Numeric fields go through C1Packet.ConvertStringToNumber with a
 * per-field width constant and are then narrowed with Convert. Text fields sit in fixed
 * 256-character slots padded with NUL characters. Because each read starts where the previous one
 * left the cursor, the statement order is the payload layout. The IsValid methods are separate
 * predicates that change no state and return false for values outside a field's range.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public partial class CVoipSettingsSYSTEM:INotifyPropertyChanged
    {
        #region Get Set Method 

        /// <summary>
        /// Fills every SYSTEM property from one payload string in a single pass. No field names or
        /// separators are consulted; each value is found only by its position. The statements below
        /// must therefore match the sender's layout exactly, and inserting, removing or reordering
        /// a field shifts every later read. No read is wrapped in error handling. If one throws,
        /// properties assigned before it keep their new values and the rest keep their old ones.
        /// None of the IsValid checks in this class are called here.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Shared read cursor for the whole payload, starting at the first character. Every
            // numeric and text read below moves it forward, and nothing resets it between fields.
            int index = 0;
            #region Get Set Method 

            // The cursor is passed by reference, and the next field is read from whatever position
            // it holds when the call returns. Convert.ToUInt16 raises OverflowException when the
            // parsed number is outside 0 to 65535, so an oversized value fails here instead of
            // being truncated.
            SYSTEM_STACK_TCP_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_STACK_TCP_PORT_MaxParameterSize));

            SYSTEM_STACK_UDP_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_STACK_UDP_PORT_MaxParameterSize));

            // Text fields are fixed 256-character slots. Trim('\0') strips NUL padding from both
            // ends, so "abc" followed by 253 NULs yields "abc"; spaces and other characters are
            // kept. Substring throws ArgumentOutOfRangeException when fewer than 256 characters
            // remain after the cursor.
            SYSTEM_USER_DOMAIN = payload.Substring(index, 256).Trim('\0');
            // Substring does not move the cursor, so it is advanced by hand. For example, a slot
            // starting at 40 covers characters 40 through 295 and leaves the cursor at 296. This
            // 256 must stay equal to the Substring length above, or every later field is misread.
            index = index + 256;

            // The secondary stack ports use the same layout as the primary pair, each consuming
            // its own width constant.
            SYSTEM_SECONDARY_STACK_TCP_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize));

            SYSTEM_SECONDARY_STACK_UDP_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize));

            // Same slot handling as the primary user domain: take 256 characters, strip NULs, then
            // advance the cursor by hand.
            SYSTEM_SECONDARY_USER_DOMAIN = payload.Substring(index, 256).Trim('\0');
            index = index + 256;

            // Two text slots in a row: the registrar address begins right where the secondary
            // domain slot ends, with no numeric field between them.
            SYSTEM_REGISTRAR_ADDRESS = payload.Substring(index, 256).Trim('\0');
            index = index + 256;

            // The registrar port follows its address directly. The width constant passed in
            // decides how many characters are consumed before the outbound proxy address slot
            // starts.
            SYSTEM_REGISTRAR_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_REGISTRAR_PORT_MaxParameterSize));

            SYSTEM_OUTBOUND_PROXY_ADDRESS = payload.Substring(index, 256).Trim('\0');
            index = index + 256;

            SYSTEM_OUTBOUND_PROXY_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize));

            // Single-byte settings are narrowed with Convert.ToByte, which raises
            // OverflowException for anything above 255. No narrower range, such as the 0 or 1
            // accepted by IsValidSYSTEM_TRANSPORT_TYPE, is applied while parsing.
            SYSTEM_TRANSPORT_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_TRANSPORT_TYPE_MaxParameterSize));

            SYSTEM_SECONDARY_TRANSPORT_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize));

            // The value is stored as received. The 120 to 5000 window checked by
            // IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC is not applied here.
            SYSTEM_REGISTRATION_EXPIRE_INSEC = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize));

            SYSTEM_REFER_TIMEOUT_INMSEC = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize));

            // The only field narrowed to a 32-bit unsigned value, so durations above 65535 can be
            // held. Its width constant, not the target type, decides how many characters are read.
            SYSTEM_DIALTONE_DURATION_INMSEC = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize));

            SYSTEM_DTMF_RELAY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DTMF_RELAY_MaxParameterSize));

            SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize));

            SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize));

            SYSTEM_SESSION_TIMER_SESSION_EXPIRES = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize));

            SYSTEM_SEND_OLD_HOLD_FORMAT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize));

            SYSTEM_ADD_UPDATE_SUPPORT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize));

            SYSTEM_AUTO_ANSWER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_AUTO_ANSWER_MaxParameterSize));

            // Both file-name fields use the fixed 256-character slot format. The names are
            // returned without NUL padding but are not otherwise examined.
            SYSTEM_SDP_FILENAME = payload.Substring(index, 256).Trim('\0');
            index = index + 256;

            SYSTEM_DIGIT_MAP_FILENAME = payload.Substring(index, 256).Trim('\0');
            index = index + 256;

            // A long run of single-byte log settings follows, each consuming exactly its own width
            // constant. One wrong constant misaligns every later field, including the secondary
            // registrar text slot further down.
            SYSTEM_DEBUG_LEVEL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DEBUG_LEVEL_MaxParameterSize));

            SYSTEM_LOG_SOCKET = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_SOCKET_MaxParameterSize));

            SYSTEM_LOG_THREAD = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_THREAD_MaxParameterSize));

            SYSTEM_LOG_MUTEX = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_MUTEX_MaxParameterSize));

            SYSTEM_LOG_SEMA4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_SEMA4_MaxParameterSize));

            SYSTEM_LOG_LOCK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_LOCK_MaxParameterSize));

            SYSTEM_LOG_MEMORY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_MEMORY_MaxParameterSize));

            SYSTEM_LOG_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_TIMER_MaxParameterSize));

            SYSTEM_LOG_QUEUE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_QUEUE_MaxParameterSize));

            SYSTEM_LOG_SELECT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_SELECT_MaxParameterSize));

            SYSTEM_LOG_CLOCK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_CLOCK_MaxParameterSize));

            SYSTEM_LOG_TIMESTAMP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_TIMESTAMP_MaxParameterSize));

            SYSTEM_LOG_IPP_UTIL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_UTIL_MaxParameterSize));

            SYSTEM_LOG_IPP_USERAPP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_USERAPP_MaxParameterSize));

            SYSTEM_LOG_IPP_CALLCON = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_CALLCON_MaxParameterSize));

            SYSTEM_LOG_IPP_MDM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_MDM_MaxParameterSize));

            SYSTEM_LOG_IPP_MDMCONT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize));

            SYSTEM_LOG_IPP_SIPCONT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize));

            SYSTEM_LOG_RPOOL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RPOOL_MaxParameterSize));

            SYSTEM_LOG_RA = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RA_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CALL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CALL_MaxParameterSize));

            SYSTEM_LOG_RVSIP_TRANSACTION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize));

            SYSTEM_LOG_RVSIP_MESSAGE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize));

            SYSTEM_LOG_RVSIP_TRANSPORT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize));

            SYSTEM_LOG_RVSIP_PARSER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize));

            SYSTEM_LOG_RVSIP_STACK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_STACK_MaxParameterSize));

            SYSTEM_LOG_RVSIP_MSGBUILDER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize));

            SYSTEM_LOG_RVSIP_AUTHENTICATOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize));

            SYSTEM_LOG_RVSIP_REGCLIENT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize));

            SYSTEM_LOG_RVSIP_SUBSCRIPTION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize));

            SYSTEM_LOG_RVSIP_COMPARTMENT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize));

            SYSTEM_LOG_RVSIP_TRANSMITTER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize));

            SYSTEM_LOG_RVSIP_ADS_RLIST = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize));

            SYSTEM_LOG_RVSIP_ADS_RA = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize));

            SYSTEM_LOG_RVSIP_ADS_RPOOL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize));

            SYSTEM_LOG_RVSIP_ADS_HASH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize));

            SYSTEM_LOG_RVSIP_ADS_PQUEUE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_MUTEX = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_LOCK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_MEMORY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_THREAD = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_QUEUE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_CLOCK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_TM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_SOCKET = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_PORTRANGE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_SELECT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_HOST = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_TLS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize));

            SYSTEM_LOG_RVSIP_CORE_ARES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize));

            // These two general log settings come after all the per-component ones. Their place is
            // fixed by the layout, not by how the names group.
            SYSTEM_LOG_RVSIP_CORE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_MaxParameterSize));

            SYSTEM_LOG_RVSIP_ADS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_MaxParameterSize));

            // The secondary registrar and proxy text slots appear only after the logging block,
            // unlike their primary counterparts near the start of the payload.
            SYSTEM_SECONDARY_REGISTRAR_ADDRESS = payload.Substring(index, 256).Trim('\0');
            index = index + 256;

            SYSTEM_SECONDARY_REGISTRAR_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize));

            SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = payload.Substring(index, 256).Trim('\0');
            index = index + 256;

            SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize));

            // Among the digit map timers, the short and long timers are read as bytes and the
            // start timeout as a 16-bit value. Each is sized by its own width constant.
            SYSTEM_DIGIT_MAP_SHORT_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize));

            SYSTEM_DIGIT_MAP_LONGTIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize));

            SYSTEM_DIGIT_MAP_START_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize));

            SYSTEM_SECONDARY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_ENABLE_MaxParameterSize));

            // Tagging and priority settings alternate, SIP first and then RTP, and each is read as
            // a byte.
            SYSTEM_SIP_DSCP_PACKET_TAGGING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize));

            SYSTEM_SIP_VLAN_PRIORITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SIP_VLAN_PRIORITY_MaxParameterSize));

            SYSTEM_RTP_DSCP_PACKET_TAGGING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize));

            SYSTEM_RTP_VLAN_PRIORITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_RTP_VLAN_PRIORITY_MaxParameterSize));

            // The RTP start port and range are read independently as 16-bit values and are not
            // combined while parsing.
            SYSTEM_RTP_START_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_RTP_START_PORT_MaxParameterSize));

            SYSTEM_RTP_RANGE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_RTP_RANGE_MaxParameterSize));

            SYSTEM_VOIP_VLAN_ID = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_VOIP_VLAN_ID_MaxParameterSize));

            SYSTEM_OBP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_OBP_ENABLE_MaxParameterSize));

            // This is the last field read. Any characters left in the payload after it are
            // ignored, since the cursor is never compared with the payload length.
            SYSTEM_SECONDARY_OBPENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize));

            #endregion
        }
        #endregion

        #region Parameter Validity Check

         /// <summary>
         /// Returns true only for ports from 1025 through 65535, so 1024 and below are rejected.
         /// The value is only inspected; no property changes.
         /// </summary>
         protected bool IsValidSYSTEM_STACK_TCP_PORT(ushort system_stack_tcp_port)
        {
            // Starts as valid. Each failing test only clears it, so the result is true unless some
            // branch sets false.
            bool valid = true;
             // 65535 is the top of the ushort range, so in practice the lower bound decides: 1024
             // fails and 1025 passes.
             if (system_stack_tcp_port < 1025 || system_stack_tcp_port > 65535)
            {
                valid = false;
            }
            else if ((system_stack_tcp_port - 1025) % 1 != 0 && system_stack_tcp_port != 65535)
            {
                // The step used is 1, so (port - 1025) % 1 is 0 for every port in range. For 5060,
                // 4035 % 1 is 0 and the port stays valid, so only the range test above produces
                // false.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same rule as the TCP port check: 1025 through 65535 are accepted.
        /// </summary>
        protected bool IsValidSYSTEM_STACK_UDP_PORT(ushort system_stack_udp_port)
        {
            bool valid = true;
             if (system_stack_udp_port < 1025 || system_stack_udp_port > 65535)
            {
                valid = false;
            }
            else if ((system_stack_udp_port - 1025) % 1 != 0 && system_stack_udp_port != 65535)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 256 characters, including the empty string; null
        /// returns false. The 256 matches the slot width read by SetEPACommandPayload, so a parsed
        /// value, after trimming, is never longer than this limit.
        /// </summary>
        protected bool IsValidSYSTEM_USER_DOMAIN(string system_user_domain)
        {
            bool valid = true;
             if (system_user_domain == null || system_user_domain.Length < 0 || system_user_domain.Length > 256)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Secondary stack ports follow the same 1025 to 65535 rule as the primary ones.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_STACK_TCP_PORT(ushort system_secondary_stack_tcp_port)
        {
            bool valid = true;
             if (system_secondary_stack_tcp_port < 1025 || system_secondary_stack_tcp_port > 65535)
            {
                valid = false;
            }
            else if ((system_secondary_stack_tcp_port - 1025) % 1 != 0 && system_secondary_stack_tcp_port != 65535)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidSYSTEM_SECONDARY_STACK_UDP_PORT(ushort system_secondary_stack_udp_port)
        {
            bool valid = true;
             if (system_secondary_stack_udp_port < 1025 || system_secondary_stack_udp_port > 65535)
            {
                valid = false;
            }
            else if ((system_secondary_stack_udp_port - 1025) % 1 != 0 && system_secondary_stack_udp_port != 65535)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same length rule as the primary user domain: non-null and at most 256 characters.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_USER_DOMAIN(string system_secondary_user_domain)
        {
            bool valid = true;
             if (system_secondary_user_domain == null || system_secondary_user_domain.Length < 0 || system_secondary_user_domain.Length > 256)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Registrar address: non-null and at most 256 characters, with empty allowed.
        /// </summary>
        protected bool IsValidSYSTEM_REGISTRAR_ADDRESS(string system_registrar_address)
        {
            bool valid = true;
             if (system_registrar_address == null || system_registrar_address.Length < 0 || system_registrar_address.Length > 256)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The registrar port uses the same 1025 to 65535 window as the stack ports.
        /// </summary>
        protected bool IsValidSYSTEM_REGISTRAR_PORT(ushort system_registrar_port)
        {
            bool valid = true;
             if (system_registrar_port < 1025 || system_registrar_port > 65535)
            {
                valid = false;
            }
            else if ((system_registrar_port - 1025) % 1 != 0 && system_registrar_port != 65535)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Outbound proxy address: non-null and at most 256 characters.
        /// </summary>
        protected bool IsValidSYSTEM_OUTBOUND_PROXY_ADDRESS(string system_outbound_proxy_address)
        {
            bool valid = true;
             if (system_outbound_proxy_address == null || system_outbound_proxy_address.Length < 0 || system_outbound_proxy_address.Length > 256)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The outbound proxy port also accepts 1025 through 65535.
        /// </summary>
        protected bool IsValidSYSTEM_OUTBOUND_PROXY_PORT(ushort system_outbound_proxy_port)
        {
            bool valid = true;
             if (system_outbound_proxy_port < 1025 || system_outbound_proxy_port > 65535)
            {
                valid = false;
            }
            else if ((system_outbound_proxy_port - 1025) % 1 != 0 && system_outbound_proxy_port != 65535)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts only 0 and 1. Any byte from 2 to 255 returns false.
        /// </summary>
        protected bool IsValidSYSTEM_TRANSPORT_TYPE(byte system_transport_type)
        {
            bool valid = true;
             if (system_transport_type < 0 || system_transport_type > 1)
            {
                valid = false;
            }
            else if (system_transport_type % 1 != 0 && system_transport_type != 1)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The secondary transport type has the same 0 or 1 rule as the primary one.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_TRANSPORT_TYPE(byte system_secondary_transport_type)
        {
            bool valid = true;
             if (system_secondary_transport_type < 0 || system_secondary_transport_type > 1)
            {
                valid = false;
            }
            else if (system_secondary_transport_type % 1 != 0 && system_secondary_transport_type != 1)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 120 through 5000 inclusive. For example, 119 and 5001 return false, while 3600
        /// returns true.
        /// </summary>
        protected bool IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC(ushort system_registration_expire_insec)
        {
            bool valid = true;
             if (system_registration_expire_insec < 120 || system_registration_expire_insec > 5000)
            {
                valid = false;
            }
            else if ((system_registration_expire_insec - 120) % 1 != 0 && system_registration_expire_insec != 5000)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 500 through 10000 inclusive. For example, 499 fails and 500 passes.
        /// </summary>
        protected bool IsValidSYSTEM_REFER_TIMEOUT_INMSEC(ushort system_refer_timeout_inmsec)
        {
            bool valid = true;
             if (system_refer_timeout_inmsec < 500 || system_refer_timeout_inmsec > 10000)
            {
                valid = false;
            }
            else if ((system_refer_timeout_inmsec - 500) % 1 != 0 && system_refer_timeout_inmsec != 10000)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 120000. With an unsigned parameter only the upper bound can reject, so
        /// 120001 is the smallest failing value.
        /// </summary>
        protected bool IsValidSYSTEM_DIALTONE_DURATION_INMSEC(uint system_dialtone_duration_inmsec)
        {
            bool valid = true;
             if (system_dialtone_duration_inmsec < 0 || system_dialtone_duration_inmsec > 120000)
            {
                valid = false;
            }
            else if (system_dialtone_duration_inmsec % 1 != 0 && system_dialtone_duration_inmsec != 120000)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 3. For a byte parameter, 4 is the smallest value rejected.
        /// </summary>
        protected bool IsValidSYSTEM_DTMF_RELAY(byte system_dtmf_relay)
        {
            bool valid = true;
             if (system_dtmf_relay < 0 || system_dtmf_relay > 3)
            {
                valid = false;
            }
            else if (system_dtmf_relay % 1 != 0 && system_dtmf_relay != 3)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 or 1 only.
        /// </summary>
        protected bool IsValidSYSTEM_SESSION_TIMER_REFRESH_BYUPDATE(byte system_session_timer_refresh_byupdate)
        {
            bool valid = true;
             if (system_session_timer_refresh_byupdate < 0 || system_session_timer_refresh_byupdate > 1)
            {
                valid = false;
            }
            else if (system_session_timer_refresh_byupdate % 1 != 0 && system_session_timer_refresh_byupdate != 1)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The range 0 to 65535 covers every ushort, so this returns true for any value passed in.
        /// </summary>
        protected bool IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED(ushort system_session_timer_minimum_allowed)
        {
            bool valid = true;
             if (system_session_timer_minimum_allowed < 0 || system_session_timer_minimum_allowed > 65535)
            {
                valid = false;
            }
            else if (system_session_timer_minimum_allowed % 1 != 0 && system_session_timer_minimum_allowed != 65535)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// As with the minimum allowed check, every ushort value passes.
        /// </summary>
        protected bool IsValidSYSTEM_SESSION_TIMER_SESSION_EXPIRES(ushort system_session_timer_session_expires)
        {
            bool valid = true;
             if (system_session_timer_session_expires < 0 || system_session_timer_session_expires > 65535)
            {
                valid = false;
            }
            else if (system_session_timer_session_expires % 1 != 0 && system_session_timer_session_expires != 65535)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 or 1 only. Values from 2 upward return false.
        /// </summary>
        protected bool IsValidSYSTEM_SEND_OLD_HOLD_FORMAT(byte system_send_old_hold_format)
        {
            bool valid = true;
             if (system_send_old_hold_format < 0 || system_send_old_hold_format > 1)
            {
                valid = false;
            }
            else if (system_send_old_hold_format % 1 != 0 && system_send_old_hold_format != 1)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 or 1 only.
        /// </summary>
        protected bool IsValidSYSTEM_ADD_UPDATE_SUPPORT(byte system_add_update_support)
        {
            bool valid = true;
             if (system_add_update_support < 0 || system_add_update_support > 1)
            {
                valid = false;
            }
            else if (system_add_update_support % 1 != 0 && system_add_update_support != 1)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 or 1 only.
        /// </summary>
        protected bool IsValidSYSTEM_AUTO_ANSWER(byte system_auto_answer)
        {
            bool valid = true;
             if (system_auto_answer < 0 || system_auto_answer > 1)
            {
                valid = false;
            }
            else if (system_auto_answer % 1 != 0 && system_auto_answer != 1)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// SDP file name: non-null and at most 256 characters, matching its slot width in the
        /// payload.
        /// </summary>
        protected bool IsValidSYSTEM_SDP_FILENAME(string system_sdp_filename)
        {
            bool valid = true;
             if (system_sdp_filename == null || system_sdp_filename.Length < 0 || system_sdp_filename.Length > 256)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Digit map file name: non-null and at most 256 characters.
        /// </summary>
        protected bool IsValidSYSTEM_DIGIT_MAP_FILENAME(string system_digit_map_filename)
        {
            bool valid = true;
             if (system_digit_map_filename == null || system_digit_map_filename.Length < 0 || system_digit_map_filename.Length > 256)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 3. For example, 4 returns false.
        /// </summary>
        protected bool IsValidSYSTEM_DEBUG_LEVEL(byte system_debug_level)
        {
            bool valid = true;
             if (system_debug_level < 0 || system_debug_level > 3)
            {
                valid = false;
            }
            else if (system_debug_level % 1 != 0 && system_debug_level != 3)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Log settings in this group accept 0 through 8. For a byte parameter, 9 is the smallest
        /// value rejected.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_SOCKET(byte system_log_socket)
        {
            bool valid = true;
             if (system_log_socket < 0 || system_log_socket > 8)
            {
                valid = false;
            }
            else if (system_log_socket % 1 != 0 && system_log_socket != 8)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same 0 through 8 window as the socket log setting.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_THREAD(byte system_log_thread)
        {
            bool valid = true;
             if (system_log_thread < 0 || system_log_thread > 8)
            {
                valid = false;
            }
            else if (system_log_thread % 1 != 0 && system_log_thread != 8)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 8.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_MUTEX(byte system_log_mutex)
        {
            bool valid = true;
             if (system_log_mutex < 0 || system_log_mutex > 8)
            {
                valid = false;
            }
            else if (system_log_mutex % 1 != 0 && system_log_mutex != 8)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 8.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_SEMA4(byte system_log_sema4)
        {
            bool valid = true;
             if (system_log_sema4 < 0 || system_log_sema4 > 8)
            {
                valid = false;
            }
            else if (system_log_sema4 % 1 != 0 && system_log_sema4 != 8)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 8.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_LOCK(byte system_log_lock)
        {
            bool valid = true;
             if (system_log_lock < 0 || system_log_lock > 8)
            {
                valid = false;
            }
            else if (system_log_lock % 1 != 0 && system_log_lock != 8)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 8. This is the last check in the group.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_MEMORY(byte system_log_memory)
        {
            bool valid = true;
             if (system_log_memory < 0 || system_log_memory > 8)
            {
                valid = false;
            }
            else if (system_log_memory % 1 != 0 && system_log_memory != 8)
            {
                valid = false;
            }
            return valid;
        }
        #endregion
    }
}
