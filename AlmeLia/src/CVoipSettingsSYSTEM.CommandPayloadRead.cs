/*
 * Reads a VoIP system configuration payload into this class's SYSTEM_ properties and provides
 * range checks for individual settings. The payload is a single string made of fields in a fixed
 * order. SetEPACommandPayload walks it with one cursor, payloadIndex, which every field read
 * consumes. Numeric fields are read through C1Packet.ConvertStringToNumber with a per-field
 * maximum size, and text fields take fixed 256-character slots. The IsValid methods each take one
 * candidate value, change no state, and return false when the value is outside the bounds coded
 * for that setting. The read order is the layout of the payload, so changing it shifts every field
 * read after the change.
 */
using System;
using System.ComponentModel;
using AlmeLia;

namespace AlmeLia
{  
    public partial class CVoipSettingsSYSTEM: System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Fills the SYSTEM_ properties from payload strictly in sequence. Each numeric read and
        /// each 256-character text slot starts where the previous field ended. If any read throws
        /// partway through, the properties assigned before that point keep their new values and the
        /// rest keep their old ones.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        	// The cursor starts at 0, so the payload must begin directly with the TCP port field.
        	// Nothing here skips a header or prefix.
        	int payloadIndex = 0;
        	// payloadIndex is passed by ref. Between numeric fields this method never moves the
        	// cursor itself, so the layout depends on the call leaving it just past the field it
        	// read. Convert.ToUInt16 throws OverflowException if the value does not fit in 0 to
        	// 65535.
        	SYSTEM_STACK_TCP_PORT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_STACK_TCP_PORT_MaxParameterSize));
        	// Read from the cursor position left by the TCP port read, using the UDP port's own
        	// maximum size.
        	SYSTEM_STACK_UDP_PORT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_STACK_UDP_PORT_MaxParameterSize));
         	// Text fields are fixed 256-character slots. Trim('\0') strips NUL padding from both
         	// ends, so "abc" followed by 253 NULs becomes "abc". Substring throws
         	// ArgumentOutOfRangeException if fewer than 256 characters remain after the cursor.
         	SYSTEM_USER_DOMAIN     =payload.Substring(payloadIndex, 256).Trim('\0');
        	// Substring does not move the cursor, so it is advanced by hand. Without this step,
        	// the next numeric read would start inside the domain slot.
        	payloadIndex += 256;
        	// The secondary stack ports repeat the primary layout and read from the position just
        	// after the user-domain slot.
        	SYSTEM_SECONDARY_STACK_TCP_PORT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize));
        	SYSTEM_SECONDARY_STACK_UDP_PORT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize));
         	// Same fixed 256-character slot as the primary domain. The result is at most 256
         	// characters after trimming.
         	SYSTEM_SECONDARY_USER_DOMAIN     =payload.Substring(payloadIndex, 256).Trim('\0');
        	// Each manual advance must match the 256 passed to Substring just above it. If the two
        	// differ, every later field is misaligned.
        	payloadIndex += 256;
         	// The registrar address takes its own 256-character slot directly after the secondary
         	// domain slot.
         	SYSTEM_REGISTRAR_ADDRESS     =payload.Substring(payloadIndex, 256).Trim('\0');
        	payloadIndex += 256;
        	// The registrar port follows its address slot immediately, so its position depends on
        	// the += 256 just above.
        	SYSTEM_REGISTRAR_PORT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_REGISTRAR_PORT_MaxParameterSize));
         	// The outbound proxy address slot, trimmed of NUL padding like the other text fields.
         	SYSTEM_OUTBOUND_PROXY_ADDRESS     =payload.Substring(payloadIndex, 256).Trim('\0');
        	payloadIndex += 256;
        	// Read from the cursor left after the proxy address slot.
        	SYSTEM_OUTBOUND_PROXY_PORT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize));
        	// Flag and level fields are converted to byte. Convert.ToByte throws OverflowException
        	// for values above 255.
        	SYSTEM_TRANSPORT_TYPE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_TRANSPORT_TYPE_MaxParameterSize));
        	// The secondary transport type is read right after the primary one, using its own
        	// maximum parameter size.
        	SYSTEM_SECONDARY_TRANSPORT_TYPE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize));
        	// The registration expiry and refer timeout are stored as UInt16, so values above
        	// 65535 make Convert throw.
        	SYSTEM_REGISTRATION_EXPIRE_INSEC= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize));
        	SYSTEM_REFER_TIMEOUT_INMSEC= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize));
        	// The dial tone duration is the only field here converted to UInt32, which leaves room
        	// for durations beyond 65535 milliseconds.
        	SYSTEM_DIALTONE_DURATION_INMSEC= Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize));
        	// The DTMF relay mode is read as a byte. Its validator further down accepts only 0 to
        	// 3.
        	SYSTEM_DTMF_RELAY= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_DTMF_RELAY_MaxParameterSize));
        	// The session timer refresh flag and the two session timer values that follow are
        	// consecutive numeric fields.
        	SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize));
        	SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize));
        	SYSTEM_SESSION_TIMER_SESSION_EXPIRES= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize));
        	// The hold format, update support and auto answer are three consecutive byte flags.
        	SYSTEM_SEND_OLD_HOLD_FORMAT= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize));
        	SYSTEM_ADD_UPDATE_SUPPORT= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize));
        	SYSTEM_AUTO_ANSWER= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_AUTO_ANSWER_MaxParameterSize));
         	// Text slot for the SDP file name. The trimmed result is at most 256 characters, so it
         	// satisfies the length check in its validator.
         	SYSTEM_SDP_FILENAME     =payload.Substring(payloadIndex, 256).Trim('\0');
        	payloadIndex += 256;
         	// The digit map file name slot follows the SDP slot directly. Both advance the cursor
         	// by 256.
         	SYSTEM_DIGIT_MAP_FILENAME     =payload.Substring(payloadIndex, 256).Trim('\0');
        	payloadIndex += 256;
        	// Debug level, then a long run of per-subsystem log levels, each read as a byte in
        	// this exact order. Inserting or removing one entry shifts all later fields, including
        	// the text slots further down.
        	SYSTEM_DEBUG_LEVEL= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_DEBUG_LEVEL_MaxParameterSize));
        	// Log levels for the socket, thread, mutex, semaphore, lock and memory subsystems.
        	// Their validators below accept 0 to 8.
        	SYSTEM_LOG_SOCKET= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_SOCKET_MaxParameterSize));
        	SYSTEM_LOG_THREAD= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_THREAD_MaxParameterSize));
        	SYSTEM_LOG_MUTEX= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_MUTEX_MaxParameterSize));
        	SYSTEM_LOG_SEMA4= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_SEMA4_MaxParameterSize));
        	SYSTEM_LOG_LOCK= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_LOCK_MaxParameterSize));
        	SYSTEM_LOG_MEMORY= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_MEMORY_MaxParameterSize));
        	// More per-subsystem log levels for timer, queue, select, clock, timestamp and the IPP
        	// subsystems. Each is read with its own maximum size.
        	SYSTEM_LOG_TIMER= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_TIMER_MaxParameterSize));
        	SYSTEM_LOG_QUEUE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_QUEUE_MaxParameterSize));
        	SYSTEM_LOG_SELECT= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_SELECT_MaxParameterSize));
        	SYSTEM_LOG_CLOCK= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_CLOCK_MaxParameterSize));
        	SYSTEM_LOG_TIMESTAMP= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_TIMESTAMP_MaxParameterSize));
        	SYSTEM_LOG_IPP_UTIL= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_IPP_UTIL_MaxParameterSize));
        	SYSTEM_LOG_IPP_USERAPP= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_IPP_USERAPP_MaxParameterSize));
        	SYSTEM_LOG_IPP_CALLCON= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_IPP_CALLCON_MaxParameterSize));
        	SYSTEM_LOG_IPP_MDM= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_IPP_MDM_MaxParameterSize));
        	SYSTEM_LOG_IPP_MDMCONT= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize));
        	SYSTEM_LOG_IPP_SIPCONT= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize));
        	// The remaining log levels read below all use the same byte conversion pattern.
        	SYSTEM_LOG_RPOOL= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RPOOL_MaxParameterSize));
        	SYSTEM_LOG_RA= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RA_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CALL= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CALL_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_TRANSACTION= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_MESSAGE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_TRANSPORT= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_PARSER= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_STACK= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_STACK_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_MSGBUILDER= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_AUTHENTICATOR= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_REGCLIENT= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_SUBSCRIPTION= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_COMPARTMENT= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_TRANSMITTER= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_ADS_RLIST= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_ADS_RA= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_ADS_RPOOL= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_ADS_HASH= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_ADS_PQUEUE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize));
        	// The CORE log levels follow the ADS group. The field name SEMAPHONE is spelled as it
        	// is declared elsewhere.
        	SYSTEM_LOG_RVSIP_CORE_SEMAPHONE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_MUTEX= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_LOCK= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_MEMORY= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_THREAD= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_QUEUE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_TIMER= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_TIMESTAMP= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_CLOCK= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_TM= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_SOCKET= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_PORTRANGE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_SELECT= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_HOST= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_TLS= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_CORE_ARES= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize));
        	// The aggregate CORE and ADS log levels come last in the log block, after their
        	// individual sub-entries.
        	SYSTEM_LOG_RVSIP_CORE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_CORE_MaxParameterSize));
        	SYSTEM_LOG_RVSIP_ADS= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_LOG_RVSIP_ADS_MaxParameterSize));
         	// The secondary registrar and proxy slots come after the log block, not next to the
         	// primary ones. The layout is therefore not grouped by primary and secondary.
         	SYSTEM_SECONDARY_REGISTRAR_ADDRESS     =payload.Substring(payloadIndex, 256).Trim('\0');
        	payloadIndex += 256;
        	// The secondary registrar port follows its 256-character address slot.
        	SYSTEM_SECONDARY_REGISTRAR_PORT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize));
         	// The secondary outbound proxy address slot. The cursor advance must stay paired with
         	// it.
         	SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS     =payload.Substring(payloadIndex, 256).Trim('\0');
        	payloadIndex += 256;
        	// Read from the cursor left after the secondary proxy address slot.
        	SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize));
        	// The two digit map timers are bytes, while the start timeout that follows is a
        	// UInt16.
        	SYSTEM_DIGIT_MAP_SHORT_TIMER= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize));
        	SYSTEM_DIGIT_MAP_LONGTIMER= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize));
        	SYSTEM_DIGIT_MAP_START_TIMEOUT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize));
        	// Enable flag for the secondary settings, read as a byte.
        	SYSTEM_SECONDARY_ENABLE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SECONDARY_ENABLE_MaxParameterSize));
        	// DSCP tagging and VLAN priority are read for SIP first, then for RTP, each as a byte.
        	SYSTEM_SIP_DSCP_PACKET_TAGGING= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize));
        	SYSTEM_SIP_VLAN_PRIORITY= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SIP_VLAN_PRIORITY_MaxParameterSize));
        	SYSTEM_RTP_DSCP_PACKET_TAGGING= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize));
        	SYSTEM_RTP_VLAN_PRIORITY= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_RTP_VLAN_PRIORITY_MaxParameterSize));
        	// The RTP start port and range are both UInt16 fields read back to back.
        	SYSTEM_RTP_START_PORT= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_RTP_START_PORT_MaxParameterSize));
        	SYSTEM_RTP_RANGE= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_RTP_RANGE_MaxParameterSize));
        	// The VLAN ID is read as a UInt16.
        	SYSTEM_VOIP_VLAN_ID= Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_VOIP_VLAN_ID_MaxParameterSize));
        	// The two outbound proxy enable flags are the last fields read. Any characters after
        	// them in the payload are ignored.
        	SYSTEM_OBP_ENABLE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_OBP_ENABLE_MaxParameterSize));
        	SYSTEM_SECONDARY_OBPENABLE= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts a primary stack TCP port only from 1025 to 65535, which excludes 0 to 1024. It
        /// returns true unless one of the two tests below clears validEntry.
        /// </summary>
        protected bool IsValidSYSTEM_STACK_TCP_PORT(UInt16 system_stack_tcp_port) 
        {
            bool validEntry = true;

            // Bounds test: 1024 fails here and 1025 passes.
            if ((system_stack_tcp_port < 1025) || (system_stack_tcp_port > 65535))            	
            {
                // Marks the value invalid, for example 80, which is below 1025.
                validEntry = false;
            }
            else if ( ( ((system_stack_tcp_port - 1025) % 1) != 0 ) && (system_stack_tcp_port != 65535) ) 
            {
                // Reached only when the offset from the minimum 1025 is not a multiple of the step
                // 1 and the value is not the maximum. For 5060 the offset is 4035 and 4035 % 1 is
                // 0, so 5060 stays valid.
                validEntry = false;
            }

            // A single return of the flag, so both tests are always evaluated through the same
            // path.
            return validEntry;
        }

        /// <summary>
        /// The UDP port follows the same 1025 to 65535 rule and step test as the TCP port.
        /// </summary>
        protected bool IsValidSYSTEM_STACK_UDP_PORT(UInt16 system_stack_udp_port) 
        {
            bool validEntry = true;

            // For example, 5060 passes this test and 53 fails it.
            if ((system_stack_udp_port < 1025) || (system_stack_udp_port > 65535))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_stack_udp_port - 1025) % 1) != 0 ) && (system_stack_udp_port != 65535) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// Accepts any non-null user domain of at most 256 characters, matching the 256-character
        /// slot the payload reader uses. An empty string is accepted.
        /// </summary>
        protected bool IsValidSYSTEM_USER_DOMAIN(string system_user_domain) 
        {
            bool validEntry = true;

            // The null check comes first, so Length is never read on a null reference. A
            // 257-character string is rejected.
            if ((system_user_domain == null) || (system_user_domain.Length < 0) || (system_user_domain.Length > 256))
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The secondary TCP port uses the same 1025 to 65535 bounds as the primary.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_STACK_TCP_PORT(UInt16 system_secondary_stack_tcp_port) 
        {
            bool validEntry = true;

            if ((system_secondary_stack_tcp_port < 1025) || (system_secondary_stack_tcp_port > 65535))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_secondary_stack_tcp_port - 1025) % 1) != 0 ) && (system_secondary_stack_tcp_port != 65535) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The secondary UDP port uses the same bounds and step test as the primary ones.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_STACK_UDP_PORT(UInt16 system_secondary_stack_udp_port) 
        {
            bool validEntry = true;

            if ((system_secondary_stack_udp_port < 1025) || (system_secondary_stack_udp_port > 65535))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_secondary_stack_udp_port - 1025) % 1) != 0 ) && (system_secondary_stack_udp_port != 65535) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The same null and length limit as the primary domain, including accepting an empty
        /// string.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_USER_DOMAIN(string system_secondary_user_domain) 
        {
            bool validEntry = true;

            if ((system_secondary_user_domain == null) || (system_secondary_user_domain.Length < 0) || (system_secondary_user_domain.Length > 256))
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The registrar address is limited to 256 characters and must not be null. An empty string
        /// passes.
        /// </summary>
        protected bool IsValidSYSTEM_REGISTRAR_ADDRESS(string system_registrar_address) 
        {
            bool validEntry = true;

            if ((system_registrar_address == null) || (system_registrar_address.Length < 0) || (system_registrar_address.Length > 256))
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The registrar port must be from 1025 to 65535. For example, 5060 passes and 1000 fails.
        /// </summary>
        protected bool IsValidSYSTEM_REGISTRAR_PORT(UInt16 system_registrar_port) 
        {
            bool validEntry = true;

            if ((system_registrar_port < 1025) || (system_registrar_port > 65535))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_registrar_port - 1025) % 1) != 0 ) && (system_registrar_port != 65535) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The outbound proxy address follows the same non-null rule and 256-character limit as the
        /// other text settings.
        /// </summary>
        protected bool IsValidSYSTEM_OUTBOUND_PROXY_ADDRESS(string system_outbound_proxy_address) 
        {
            bool validEntry = true;

            if ((system_outbound_proxy_address == null) || (system_outbound_proxy_address.Length < 0) || (system_outbound_proxy_address.Length > 256))
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The outbound proxy port has the same 1025 to 65535 range as the other ports.
        /// </summary>
        protected bool IsValidSYSTEM_OUTBOUND_PROXY_PORT(UInt16 system_outbound_proxy_port) 
        {
            bool validEntry = true;

            if ((system_outbound_proxy_port < 1025) || (system_outbound_proxy_port > 65535))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_outbound_proxy_port - 1025) % 1) != 0 ) && (system_outbound_proxy_port != 65535) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The transport type may be only 0 or 1. A value of 2 fails the bounds test below.
        /// </summary>
        protected bool IsValidSYSTEM_TRANSPORT_TYPE(byte system_transport_type) 
        {
            bool validEntry = true;

            // For a byte parameter only the upper bound can exclude a value, so 0 and 1 pass and 2
            // to 255 fail.
            if ((system_transport_type <  0) || (system_transport_type > 1))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_transport_type - 0) % 1) != 0 ) && (system_transport_type != 1) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The secondary transport type is restricted to 0 or 1, like the primary.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_TRANSPORT_TYPE(byte system_secondary_transport_type) 
        {
            bool validEntry = true;

            if ((system_secondary_transport_type <  0) || (system_secondary_transport_type > 1))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_secondary_transport_type - 0) % 1) != 0 ) && (system_secondary_transport_type != 1) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The registration expiry must be from 120 to 5000 seconds. For example, 119 fails, and
        /// 3600 passes because 3600 - 120 = 3480 and 3480 % 1 = 0.
        /// </summary>
        protected bool IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC(UInt16 system_registration_expire_insec) 
        {
            bool validEntry = true;

            // 5000 is the largest accepted value and 5001 is rejected.
            if ((system_registration_expire_insec < 120) || (system_registration_expire_insec > 5000))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_registration_expire_insec - 120) % 1) != 0 ) && (system_registration_expire_insec != 5000) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The refer timeout must be from 500 to 10000 milliseconds. For example, 499 fails and
        /// 10000 passes.
        /// </summary>
        protected bool IsValidSYSTEM_REFER_TIMEOUT_INMSEC(UInt16 system_refer_timeout_inmsec) 
        {
            bool validEntry = true;

            if ((system_refer_timeout_inmsec < 500) || (system_refer_timeout_inmsec > 10000))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_refer_timeout_inmsec - 500) % 1) != 0 ) && (system_refer_timeout_inmsec != 10000) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The dial tone duration is a UInt32 accepted from 0 to 120000 milliseconds. For example,
        /// 120001 is rejected.
        /// </summary>
        protected bool IsValidSYSTEM_DIALTONE_DURATION_INMSEC(UInt32 system_dialtone_duration_inmsec) 
        {
            bool validEntry = true;

            // The parameter is unsigned, so 0 is the smallest possible value and is accepted.
            if ((system_dialtone_duration_inmsec <  0) || (system_dialtone_duration_inmsec > 120000))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_dialtone_duration_inmsec - 0) % 1) != 0 ) && (system_dialtone_duration_inmsec != 120000) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The DTMF relay mode is accepted from 0 to 3. A value of 4 fails the bounds test.
        /// </summary>
        protected bool IsValidSYSTEM_DTMF_RELAY(byte system_dtmf_relay) 
        {
            bool validEntry = true;

            if ((system_dtmf_relay <  0) || (system_dtmf_relay > 3))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_dtmf_relay - 0) % 1) != 0 ) && (system_dtmf_relay != 3) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The session timer refresh flag is accepted only as 0 or 1.
        /// </summary>
        protected bool IsValidSYSTEM_SESSION_TIMER_REFRESH_BYUPDATE(byte system_session_timer_refresh_byupdate) 
        {
            bool validEntry = true;

            if ((system_session_timer_refresh_byupdate <  0) || (system_session_timer_refresh_byupdate > 1))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_session_timer_refresh_byupdate - 0) % 1) != 0 ) && (system_session_timer_refresh_byupdate != 1) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The bounds 0 and 65535 cover the whole UInt16 range, so every value of this parameter is
        /// accepted.
        /// </summary>
        protected bool IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED(UInt16 system_session_timer_minimum_allowed) 
        {
            bool validEntry = true;

            if ((system_session_timer_minimum_allowed <  0) || (system_session_timer_minimum_allowed > 65535))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_session_timer_minimum_allowed - 0) % 1) != 0 ) && (system_session_timer_minimum_allowed != 65535) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The session expiry uses the same 0 to 65535 bounds, which also span the full UInt16
        /// range.
        /// </summary>
        protected bool IsValidSYSTEM_SESSION_TIMER_SESSION_EXPIRES(UInt16 system_session_timer_session_expires) 
        {
            bool validEntry = true;

            if ((system_session_timer_session_expires <  0) || (system_session_timer_session_expires > 65535))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_session_timer_session_expires - 0) % 1) != 0 ) && (system_session_timer_session_expires != 65535) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The old hold format flag is accepted only as 0 or 1. A value of 2 is rejected.
        /// </summary>
        protected bool IsValidSYSTEM_SEND_OLD_HOLD_FORMAT(byte system_send_old_hold_format) 
        {
            bool validEntry = true;

            if ((system_send_old_hold_format <  0) || (system_send_old_hold_format > 1))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_send_old_hold_format - 0) % 1) != 0 ) && (system_send_old_hold_format != 1) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The update support flag is accepted only as 0 or 1.
        /// </summary>
        protected bool IsValidSYSTEM_ADD_UPDATE_SUPPORT(byte system_add_update_support) 
        {
            bool validEntry = true;

            if ((system_add_update_support <  0) || (system_add_update_support > 1))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_add_update_support - 0) % 1) != 0 ) && (system_add_update_support != 1) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The auto answer flag is accepted only as 0 or 1.
        /// </summary>
        protected bool IsValidSYSTEM_AUTO_ANSWER(byte system_auto_answer) 
        {
            bool validEntry = true;

            if ((system_auto_answer <  0) || (system_auto_answer > 1))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_auto_answer - 0) % 1) != 0 ) && (system_auto_answer != 1) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The SDP file name must not be null and may be up to 256 characters. An empty name
        /// passes.
        /// </summary>
        protected bool IsValidSYSTEM_SDP_FILENAME(string system_sdp_filename) 
        {
            bool validEntry = true;

            if ((system_sdp_filename == null) || (system_sdp_filename.Length < 0) || (system_sdp_filename.Length > 256))
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The digit map file name has the same non-null rule and 256-character limit as the SDP
        /// file name.
        /// </summary>
        protected bool IsValidSYSTEM_DIGIT_MAP_FILENAME(string system_digit_map_filename) 
        {
            bool validEntry = true;

            if ((system_digit_map_filename == null) || (system_digit_map_filename.Length < 0) || (system_digit_map_filename.Length > 256))
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The debug level is accepted from 0 to 3. For example, 3 passes and 4 fails.
        /// </summary>
        protected bool IsValidSYSTEM_DEBUG_LEVEL(byte system_debug_level) 
        {
            bool validEntry = true;

            if ((system_debug_level <  0) || (system_debug_level > 3))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_debug_level - 0) % 1) != 0 ) && (system_debug_level != 3) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The socket log level is accepted from 0 to 8. For example, 8 passes and 9 fails the
        /// bounds test.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_SOCKET(byte system_log_socket) 
        {
            bool validEntry = true;

            if ((system_log_socket <  0) || (system_log_socket > 8))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_log_socket - 0) % 1) != 0 ) && (system_log_socket != 8) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The thread log level uses the same 0 to 8 range as the socket log level.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_THREAD(byte system_log_thread) 
        {
            bool validEntry = true;

            if ((system_log_thread <  0) || (system_log_thread > 8))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_log_thread - 0) % 1) != 0 ) && (system_log_thread != 8) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The mutex log level is accepted from 0 to 8.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_MUTEX(byte system_log_mutex) 
        {
            bool validEntry = true;

            if ((system_log_mutex <  0) || (system_log_mutex > 8))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_log_mutex - 0) % 1) != 0 ) && (system_log_mutex != 8) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The semaphore log level is accepted from 0 to 8.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_SEMA4(byte system_log_sema4) 
        {
            bool validEntry = true;

            if ((system_log_sema4 <  0) || (system_log_sema4 > 8))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_log_sema4 - 0) % 1) != 0 ) && (system_log_sema4 != 8) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The lock log level is accepted from 0 to 8. A value of 9 is rejected.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_LOCK(byte system_log_lock) 
        {
            bool validEntry = true;

            if ((system_log_lock <  0) || (system_log_lock > 8))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_log_lock - 0) % 1) != 0 ) && (system_log_lock != 8) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }

        /// <summary>
        /// The memory log level is accepted from 0 to 8, the same range as the other subsystem log
        /// levels.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_MEMORY(byte system_log_memory) 
        {
            bool validEntry = true;

            if ((system_log_memory <  0) || (system_log_memory > 8))            	
            {
                validEntry = false;
            }
            else if ( ( ((system_log_memory - 0) % 1) != 0 ) && (system_log_memory != 8) ) 
            {
                validEntry = false;
            }

            return validEntry;
        }
    }
}
