/*
 * Appends every SYSTEM_ setting of this partial class to a caller-supplied string, one field after
 * another, to form a command payload. Numeric settings go through C1Packet.ConvertNumberToString,
 * and text settings are NUL-padded to 256 characters. No separators or tags are written between
 * fields, so the order of the appends is the layout a reader of the payload must follow. The
 * method reads the properties without changing them. It returns nothing; the result is the longer
 * string left in the caller's variable.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RenneMex;

namespace BeltaRex
{
    public partial class CVoipSettingsSYSTEM:INotifyPropertyChanged

        
    {
        /// <summary>
        /// The ref parameter is appended to with +=, so any text the caller already put in payload
        /// stays in front as a prefix, and the caller's variable ends up pointing at the longer
        /// string. The method is virtual, so a derived class can replace the layout. Each string
        /// property must be non-null when this runs, because calling PadRight on null throws
        /// NullReferenceException, and the exception ends the append sequence at that field.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each numeric field passes three things to ConvertNumberToString: the value, the
            // MaxParameterSize constant that goes with that property, and the length of the
            // value's ToString text. For example, a port of 5060 gives "5060", so 4 is passed. A
            // value of 0 passes 1, and a negative value counts its minus sign. How these three
            // arguments become characters is decided inside C1Packet, not here.
            payload += C1Packet.ConvertNumberToString(SYSTEM_STACK_TCP_PORT, SYSTEM_STACK_TCP_PORT_MaxParameterSize, SYSTEM_STACK_TCP_PORT.ToString().Length);
            // The UDP port comes right after the TCP port and before the user domain slot.
            // Swapping any two appends changes the position of every field that follows them.
            payload += C1Packet.ConvertNumberToString(SYSTEM_STACK_UDP_PORT, SYSTEM_STACK_UDP_PORT_MaxParameterSize, SYSTEM_STACK_UDP_PORT.ToString().Length);
            // String fields are padded with NUL characters to their 256-character slots, with no
            // length added here.
            payload += SYSTEM_USER_DOMAIN.PadRight(256, '\0');
            // The secondary stack repeats the primary group in the same order: TCP port, UDP port,
            // then a 256-character domain slot. A reader can decode both groups with the same
            // steps.
            payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_STACK_TCP_PORT, SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize, SYSTEM_SECONDARY_STACK_TCP_PORT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_STACK_UDP_PORT, SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize, SYSTEM_SECONDARY_STACK_UDP_PORT.ToString().Length);
            // PadRight only adds characters and never cuts them. A domain of at most 256
            // characters fills exactly 256. A longer one is appended whole, and every later field
            // starts further along than a fixed 256-character slot would put it.
            payload += SYSTEM_SECONDARY_USER_DOMAIN.PadRight(256, '\0');
            // The registrar address slot is immediately followed by the registrar port digits.
            payload += SYSTEM_REGISTRAR_ADDRESS.PadRight(256, '\0');
            payload += C1Packet.ConvertNumberToString(SYSTEM_REGISTRAR_PORT, SYSTEM_REGISTRAR_PORT_MaxParameterSize, SYSTEM_REGISTRAR_PORT.ToString().Length);
            // The outbound proxy uses the same address-then-port pair as the registrar. The
            // address slot is fixed by PadRight, while the port's width comes from
            // ConvertNumberToString.
            payload += SYSTEM_OUTBOUND_PROXY_ADDRESS.PadRight(256, '\0');
            payload += C1Packet.ConvertNumberToString(SYSTEM_OUTBOUND_PROXY_PORT, SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize, SYSTEM_OUTBOUND_PROXY_PORT.ToString().Length);
            // The primary and secondary transport types sit next to each other here. In the port
            // and domain groups above, primary and secondary values are kept apart.
            payload += C1Packet.ConvertNumberToString(SYSTEM_TRANSPORT_TYPE, SYSTEM_TRANSPORT_TYPE_MaxParameterSize, SYSTEM_TRANSPORT_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_TRANSPORT_TYPE, SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize, SYSTEM_SECONDARY_TRANSPORT_TYPE.ToString().Length);
            // The registration expiry, refer timeout and dial-tone duration are sent as plain
            // numbers. Any unit scaling has to be applied to the property values before this call,
            // because nothing is converted here.
            payload += C1Packet.ConvertNumberToString(SYSTEM_REGISTRATION_EXPIRE_INSEC, SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize, SYSTEM_REGISTRATION_EXPIRE_INSEC.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_REFER_TIMEOUT_INMSEC, SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize, SYSTEM_REFER_TIMEOUT_INMSEC.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_DIALTONE_DURATION_INMSEC, SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize, SYSTEM_DIALTONE_DURATION_INMSEC.ToString().Length);
            // The settings from here to SYSTEM_AUTO_ANSWER go through the same numeric call as the
            // ports. Flags and durations are encoded the same way, and the only per-field
            // difference is the MaxParameterSize constant each one supplies.
            payload += C1Packet.ConvertNumberToString(SYSTEM_DTMF_RELAY, SYSTEM_DTMF_RELAY_MaxParameterSize, SYSTEM_DTMF_RELAY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_SESSION_TIMER_SESSION_EXPIRES, SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize, SYSTEM_SESSION_TIMER_SESSION_EXPIRES.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_SEND_OLD_HOLD_FORMAT, SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize, SYSTEM_SEND_OLD_HOLD_FORMAT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_ADD_UPDATE_SUPPORT, SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize, SYSTEM_ADD_UPDATE_SUPPORT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_AUTO_ANSWER, SYSTEM_AUTO_ANSWER_MaxParameterSize, SYSTEM_AUTO_ANSWER.ToString().Length);
            // Two file names are appended in a row with nothing between them, each in its own
            // 256-character slot.
            payload += SYSTEM_SDP_FILENAME.PadRight(256, '\0');
            // After this slot, if every string so far has 256 characters or fewer, the text fields
            // have added exactly 6 × 256 = 1536 characters. The numeric fields add whatever
            // ConvertNumberToString returns.
            payload += SYSTEM_DIGIT_MAP_FILENAME.PadRight(256, '\0');
            // The debug level starts a long run of numeric logging settings that continues to
            // SYSTEM_LOG_RVSIP_ADS. There is no string slot anywhere inside the run, so its start
            // and end can only be found by counting the fields in order.
            payload += C1Packet.ConvertNumberToString(SYSTEM_DEBUG_LEVEL, SYSTEM_DEBUG_LEVEL_MaxParameterSize, SYSTEM_DEBUG_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_SOCKET, SYSTEM_LOG_SOCKET_MaxParameterSize, SYSTEM_LOG_SOCKET.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_THREAD, SYSTEM_LOG_THREAD_MaxParameterSize, SYSTEM_LOG_THREAD.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_MUTEX, SYSTEM_LOG_MUTEX_MaxParameterSize, SYSTEM_LOG_MUTEX.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_SEMA4, SYSTEM_LOG_SEMA4_MaxParameterSize, SYSTEM_LOG_SEMA4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_LOCK, SYSTEM_LOG_LOCK_MaxParameterSize, SYSTEM_LOG_LOCK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_MEMORY, SYSTEM_LOG_MEMORY_MaxParameterSize, SYSTEM_LOG_MEMORY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_TIMER, SYSTEM_LOG_TIMER_MaxParameterSize, SYSTEM_LOG_TIMER.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_QUEUE, SYSTEM_LOG_QUEUE_MaxParameterSize, SYSTEM_LOG_QUEUE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_SELECT, SYSTEM_LOG_SELECT_MaxParameterSize, SYSTEM_LOG_SELECT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_CLOCK, SYSTEM_LOG_CLOCK_MaxParameterSize, SYSTEM_LOG_CLOCK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_TIMESTAMP, SYSTEM_LOG_TIMESTAMP_MaxParameterSize, SYSTEM_LOG_TIMESTAMP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_UTIL, SYSTEM_LOG_IPP_UTIL_MaxParameterSize, SYSTEM_LOG_IPP_UTIL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_USERAPP, SYSTEM_LOG_IPP_USERAPP_MaxParameterSize, SYSTEM_LOG_IPP_USERAPP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_CALLCON, SYSTEM_LOG_IPP_CALLCON_MaxParameterSize, SYSTEM_LOG_IPP_CALLCON.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_MDM, SYSTEM_LOG_IPP_MDM_MaxParameterSize, SYSTEM_LOG_IPP_MDM.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_MDMCONT, SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize, SYSTEM_LOG_IPP_MDMCONT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_SIPCONT, SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize, SYSTEM_LOG_IPP_SIPCONT.ToString().Length);
            // The per-module log settings are appended one by one, each with its own
            // MaxParameterSize. Adding a module to this list, or removing one, moves every field
            // after it, including the secondary registrar and QoS values at the end.
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RPOOL, SYSTEM_LOG_RPOOL_MaxParameterSize, SYSTEM_LOG_RPOOL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RA, SYSTEM_LOG_RA_MaxParameterSize, SYSTEM_LOG_RA.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CALL, SYSTEM_LOG_RVSIP_CALL_MaxParameterSize, SYSTEM_LOG_RVSIP_CALL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_TRANSACTION, SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize, SYSTEM_LOG_RVSIP_TRANSACTION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_MESSAGE, SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize, SYSTEM_LOG_RVSIP_MESSAGE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_TRANSPORT, SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize, SYSTEM_LOG_RVSIP_TRANSPORT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_PARSER, SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize, SYSTEM_LOG_RVSIP_PARSER.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_STACK, SYSTEM_LOG_RVSIP_STACK_MaxParameterSize, SYSTEM_LOG_RVSIP_STACK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_MSGBUILDER, SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize, SYSTEM_LOG_RVSIP_MSGBUILDER.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_AUTHENTICATOR, SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize, SYSTEM_LOG_RVSIP_AUTHENTICATOR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_REGCLIENT, SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize, SYSTEM_LOG_RVSIP_REGCLIENT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_SUBSCRIPTION, SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize, SYSTEM_LOG_RVSIP_SUBSCRIPTION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_COMPARTMENT, SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize, SYSTEM_LOG_RVSIP_COMPARTMENT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_TRANSMITTER, SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize, SYSTEM_LOG_RVSIP_TRANSMITTER.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_RLIST, SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_RLIST.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_RA, SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_RA.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_RPOOL, SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_RPOOL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_HASH, SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_HASH.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_PQUEUE, SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_PQUEUE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_SEMAPHONE, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_MUTEX, SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_MUTEX.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_LOCK, SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_LOCK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_MEMORY, SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_MEMORY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_THREAD, SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_THREAD.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_QUEUE, SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_QUEUE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TIMER, SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_TIMER.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TIMESTAMP, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_CLOCK, SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_CLOCK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TM, SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_TM.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_SOCKET, SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_SOCKET.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_PORTRANGE, SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_PORTRANGE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_SELECT, SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_SELECT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_HOST, SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_HOST.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TLS, SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_TLS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_ARES, SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_ARES.ToString().Length);
            // SYSTEM_LOG_RVSIP_CORE comes after all the SYSTEM_LOG_RVSIP_CORE_ entries, not before
            // them. SYSTEM_LOG_RVSIP_ADS likewise follows its own sub-entries. A decoder has to
            // expect the group setting after its members.
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE, SYSTEM_LOG_RVSIP_CORE_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS, SYSTEM_LOG_RVSIP_ADS_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS.ToString().Length);
            // The secondary registrar and secondary outbound proxy come here, after the logging
            // run, rather than next to the primary pair near the start. Each one is laid out as
            // the primary is: a 256-character address slot, then a numeric port.
            payload += SYSTEM_SECONDARY_REGISTRAR_ADDRESS.PadRight(256, '\0');
            payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_REGISTRAR_PORT, SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize, SYSTEM_SECONDARY_REGISTRAR_PORT.ToString().Length);
            // This is the last padded string. With all eight text values at 256 characters or
            // fewer, the text slots add up to 8 × 256 = 2048 characters of the payload.
            payload += SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS.PadRight(256, '\0');
            payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT.ToString().Length);
            // The three digit-map timers are numeric. They are placed far from
            // SYSTEM_DIGIT_MAP_FILENAME, which was written much earlier in its 256-character slot.
            payload += C1Packet.ConvertNumberToString(SYSTEM_DIGIT_MAP_SHORT_TIMER, SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize, SYSTEM_DIGIT_MAP_SHORT_TIMER.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_DIGIT_MAP_LONGTIMER, SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize, SYSTEM_DIGIT_MAP_LONGTIMER.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_DIGIT_MAP_START_TIMEOUT, SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize, SYSTEM_DIGIT_MAP_START_TIMEOUT.ToString().Length);
            // The secondary enable flag comes after all the secondary addresses, ports and
            // transport type. The other secondary values are written whatever its value is, so the
            // layout stays the same when it is off.
            payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_ENABLE, SYSTEM_SECONDARY_ENABLE_MaxParameterSize, SYSTEM_SECONDARY_ENABLE.ToString().Length);
            // SIP and RTP each get a DSCP tag value followed by a VLAN priority, SIP first. The
            // same kind of setting therefore appears twice in a row with a different meaning in
            // each position.
            payload += C1Packet.ConvertNumberToString(SYSTEM_SIP_DSCP_PACKET_TAGGING, SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize, SYSTEM_SIP_DSCP_PACKET_TAGGING.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_SIP_VLAN_PRIORITY, SYSTEM_SIP_VLAN_PRIORITY_MaxParameterSize, SYSTEM_SIP_VLAN_PRIORITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_RTP_DSCP_PACKET_TAGGING, SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize, SYSTEM_RTP_DSCP_PACKET_TAGGING.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_RTP_VLAN_PRIORITY, SYSTEM_RTP_VLAN_PRIORITY_MaxParameterSize, SYSTEM_RTP_VLAN_PRIORITY.ToString().Length);
            // The RTP start port and range are two separate numbers. Any check that the start plus
            // the range stays within the port space has to happen before this method, because
            // nothing here compares them.
            payload += C1Packet.ConvertNumberToString(SYSTEM_RTP_START_PORT, SYSTEM_RTP_START_PORT_MaxParameterSize, SYSTEM_RTP_START_PORT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_RTP_RANGE, SYSTEM_RTP_RANGE_MaxParameterSize, SYSTEM_RTP_RANGE.ToString().Length);
            // The VLAN ID is encoded like the other numbers. Its width depends on its own
            // MaxParameterSize constant, not on the VLAN priority fields above it.
            payload += C1Packet.ConvertNumberToString(SYSTEM_VOIP_VLAN_ID, SYSTEM_VOIP_VLAN_ID_MaxParameterSize, SYSTEM_VOIP_VLAN_ID.ToString().Length);
            // The primary and secondary outbound proxy enable flags close the payload, far from
            // the proxy addresses they relate to. New fields are added after this line only if the
            // reader of the payload expects them at the end.
            payload += C1Packet.ConvertNumberToString(SYSTEM_OBP_ENABLE, SYSTEM_OBP_ENABLE_MaxParameterSize, SYSTEM_OBP_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_OBPENABLE, SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize, SYSTEM_SECONDARY_OBPENABLE.ToString().Length);

        }
    }
}
