/*
 * Serializes the VOIP system settings held on this object into one command payload string,
 * appending each setting to the caller's string in a fixed order. Numeric settings go through
 * C1Packet.ConvertNumberToString, which receives the value, that setting's size member converted
 * to int, and the character count of the value's decimal text. Text settings are appended
 * directly, padded to 256 characters. The position of a field in the result depends only on the
 * order of the appends and the widths of the fields before it.
 */
using System.ComponentModel;

namespace AlmeLia{
	public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged{

		/// <summary>
		/// Returns nothing and adds to the end of the string passed by ref, so the caller keeps any
		/// prefix it already built. If payload starts as null, the first += treats it as empty, as
		/// C# string concatenation does. Each += creates a new string, and the caller's variable
		/// ends up holding the final one. Because the method is virtual, a subclass can override it
		/// and change or extend the layout.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload){ 
			// The primary stack TCP and UDP ports come first. For a port of 5060 the third
			// argument is "5060".Length, which is 4. For a value of 0 it is 1. A negative value
			// would count its minus sign. This argument is the digit count of the value, not the
			// width of its slot; the slot width is the second argument.
			payload += C1Packet.ConvertNumberToString(SYSTEM_STACK_TCP_PORT, (int)(SYSTEM_STACK_TCP_PORT_MaxParameterSize), SYSTEM_STACK_TCP_PORT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_STACK_UDP_PORT, (int)(SYSTEM_STACK_UDP_PORT_MaxParameterSize), SYSTEM_STACK_UDP_PORT.ToString().Length);
			// String settings are padded with NUL characters to their 256-character slots, with no
			// length count.
			payload += SYSTEM_USER_DOMAIN.PadRight(256, '\0');
			// The secondary stack ports repeat the primary pair's encoding. They come after the
			// primary user domain rather than next to the primary ports, so they must stay in this
			// spot for the later fields to keep their positions.
			payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_STACK_TCP_PORT, (int)(SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize), SYSTEM_SECONDARY_STACK_TCP_PORT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_STACK_UDP_PORT, (int)(SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize), SYSTEM_SECONDARY_STACK_UDP_PORT.ToString().Length);
			// The secondary user domain and the registrar address each take a 256-character padded
			// slot. The registrar port follows immediately as a number.
			payload += SYSTEM_SECONDARY_USER_DOMAIN.PadRight(256, '\0');
			payload += SYSTEM_REGISTRAR_ADDRESS.PadRight(256, '\0');
			payload += C1Packet.ConvertNumberToString(SYSTEM_REGISTRAR_PORT, (int)(SYSTEM_REGISTRAR_PORT_MaxParameterSize), SYSTEM_REGISTRAR_PORT.ToString().Length);
			// The outbound proxy is written as an address slot followed by its port. This is the
			// same address-then-port pattern the registrar uses.
			payload += SYSTEM_OUTBOUND_PROXY_ADDRESS.PadRight(256, '\0');
			payload += C1Packet.ConvertNumberToString(SYSTEM_OUTBOUND_PROXY_PORT, (int)(SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize), SYSTEM_OUTBOUND_PROXY_PORT.ToString().Length);
			// The primary and secondary transport types are written one after the other as
			// numbers. The timing values that follow use the same numeric encoding. Units such as
			// INSEC and INMSEC appear only in the member names, so any conversion has to happen
			// before this method is called.
			payload += C1Packet.ConvertNumberToString(SYSTEM_TRANSPORT_TYPE, (int)(SYSTEM_TRANSPORT_TYPE_MaxParameterSize), SYSTEM_TRANSPORT_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_TRANSPORT_TYPE, (int)(SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize), SYSTEM_SECONDARY_TRANSPORT_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_REGISTRATION_EXPIRE_INSEC, (int)(SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize), SYSTEM_REGISTRATION_EXPIRE_INSEC.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_REFER_TIMEOUT_INMSEC, (int)(SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize), SYSTEM_REFER_TIMEOUT_INMSEC.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_DIALTONE_DURATION_INMSEC, (int)(SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize), SYSTEM_DIALTONE_DURATION_INMSEC.ToString().Length);
			// The DTMF relay setting and the three session timer values are written in this order.
			// Swapping any two would put each value in the other's slot, with no error raised
			// here.
			payload += C1Packet.ConvertNumberToString(SYSTEM_DTMF_RELAY, (int)(SYSTEM_DTMF_RELAY_MaxParameterSize), SYSTEM_DTMF_RELAY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE, (int)(SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize), SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED, (int)(SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize), SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_SESSION_TIMER_SESSION_EXPIRES, (int)(SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize), SYSTEM_SESSION_TIMER_SESSION_EXPIRES.ToString().Length);
			// These three settings are encoded exactly like every other number in this method.
			// Nothing in this method limits them to 0 and 1; any range check belongs to
			// ConvertNumberToString or to the property setters.
			payload += C1Packet.ConvertNumberToString(SYSTEM_SEND_OLD_HOLD_FORMAT, (int)(SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize), SYSTEM_SEND_OLD_HOLD_FORMAT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_ADD_UPDATE_SUPPORT, (int)(SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize), SYSTEM_ADD_UPDATE_SUPPORT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_AUTO_ANSWER, (int)(SYSTEM_AUTO_ANSWER_MaxParameterSize), SYSTEM_AUTO_ANSWER.ToString().Length);
			// The two filename settings each take a padded 256-character slot. The same rule about
			// over-long and null strings applies here as to the address fields.
			payload += SYSTEM_SDP_FILENAME.PadRight(256, '\0');
			payload += SYSTEM_DIGIT_MAP_FILENAME.PadRight(256, '\0');
			// The debug level comes first in a long run of numeric logging settings. Each one is
			// written with its own size member, so the width of each slot is set per setting
			// rather than shared across the group.
			payload += C1Packet.ConvertNumberToString(SYSTEM_DEBUG_LEVEL, (int)(SYSTEM_DEBUG_LEVEL_MaxParameterSize), SYSTEM_DEBUG_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_SOCKET, (int)(SYSTEM_LOG_SOCKET_MaxParameterSize), SYSTEM_LOG_SOCKET.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_THREAD, (int)(SYSTEM_LOG_THREAD_MaxParameterSize), SYSTEM_LOG_THREAD.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_MUTEX, (int)(SYSTEM_LOG_MUTEX_MaxParameterSize), SYSTEM_LOG_MUTEX.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_SEMA4, (int)(SYSTEM_LOG_SEMA4_MaxParameterSize), SYSTEM_LOG_SEMA4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_LOCK, (int)(SYSTEM_LOG_LOCK_MaxParameterSize), SYSTEM_LOG_LOCK.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_MEMORY, (int)(SYSTEM_LOG_MEMORY_MaxParameterSize), SYSTEM_LOG_MEMORY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_TIMER, (int)(SYSTEM_LOG_TIMER_MaxParameterSize), SYSTEM_LOG_TIMER.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_QUEUE, (int)(SYSTEM_LOG_QUEUE_MaxParameterSize), SYSTEM_LOG_QUEUE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_SELECT, (int)(SYSTEM_LOG_SELECT_MaxParameterSize), SYSTEM_LOG_SELECT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_CLOCK, (int)(SYSTEM_LOG_CLOCK_MaxParameterSize), SYSTEM_LOG_CLOCK.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_TIMESTAMP, (int)(SYSTEM_LOG_TIMESTAMP_MaxParameterSize), SYSTEM_LOG_TIMESTAMP.ToString().Length);
			// The IPP logging settings follow the general log settings. After them comes RPOOL,
			// then RA, and then the RVSIP group.
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_UTIL, (int)(SYSTEM_LOG_IPP_UTIL_MaxParameterSize), SYSTEM_LOG_IPP_UTIL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_USERAPP, (int)(SYSTEM_LOG_IPP_USERAPP_MaxParameterSize), SYSTEM_LOG_IPP_USERAPP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_CALLCON, (int)(SYSTEM_LOG_IPP_CALLCON_MaxParameterSize), SYSTEM_LOG_IPP_CALLCON.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_MDM, (int)(SYSTEM_LOG_IPP_MDM_MaxParameterSize), SYSTEM_LOG_IPP_MDM.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_MDMCONT, (int)(SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize), SYSTEM_LOG_IPP_MDMCONT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_SIPCONT, (int)(SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize), SYSTEM_LOG_IPP_SIPCONT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RPOOL, (int)(SYSTEM_LOG_RPOOL_MaxParameterSize), SYSTEM_LOG_RPOOL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RA, (int)(SYSTEM_LOG_RA_MaxParameterSize), SYSTEM_LOG_RA.ToString().Length);
			// The RVSIP logging settings start here, one append per setting. Adding a new log
			// setting anywhere in this run moves every later field, including the secondary
			// registrar and the RTP settings at the end.
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CALL, (int)(SYSTEM_LOG_RVSIP_CALL_MaxParameterSize), SYSTEM_LOG_RVSIP_CALL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_TRANSACTION, (int)(SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize), SYSTEM_LOG_RVSIP_TRANSACTION.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_MESSAGE, (int)(SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize), SYSTEM_LOG_RVSIP_MESSAGE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_TRANSPORT, (int)(SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize), SYSTEM_LOG_RVSIP_TRANSPORT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_PARSER, (int)(SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize), SYSTEM_LOG_RVSIP_PARSER.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_STACK, (int)(SYSTEM_LOG_RVSIP_STACK_MaxParameterSize), SYSTEM_LOG_RVSIP_STACK.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_MSGBUILDER, (int)(SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize), SYSTEM_LOG_RVSIP_MSGBUILDER.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_AUTHENTICATOR, (int)(SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize), SYSTEM_LOG_RVSIP_AUTHENTICATOR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_REGCLIENT, (int)(SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize), SYSTEM_LOG_RVSIP_REGCLIENT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_SUBSCRIPTION, (int)(SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize), SYSTEM_LOG_RVSIP_SUBSCRIPTION.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_COMPARTMENT, (int)(SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize), SYSTEM_LOG_RVSIP_COMPARTMENT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_TRANSMITTER, (int)(SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize), SYSTEM_LOG_RVSIP_TRANSMITTER.ToString().Length);
			// The ADS entries RLIST, RA, RPOOL, HASH and PQUEUE are written as a group. The
			// combined RVSIP_ADS setting is written much later, after the core entries.
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_RLIST, (int)(SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize), SYSTEM_LOG_RVSIP_ADS_RLIST.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_RA, (int)(SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize), SYSTEM_LOG_RVSIP_ADS_RA.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_RPOOL, (int)(SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize), SYSTEM_LOG_RVSIP_ADS_RPOOL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_HASH, (int)(SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize), SYSTEM_LOG_RVSIP_ADS_HASH.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_PQUEUE, (int)(SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize), SYSTEM_LOG_RVSIP_ADS_PQUEUE.ToString().Length);
			// The CORE logging entries run from SEMAPHONE through ARES, using the member names as
			// written. They use the same numeric encoding as the rest of the logging block.
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_SEMAPHONE, (int)(SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_SEMAPHONE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_MUTEX, (int)(SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_MUTEX.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_LOCK, (int)(SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_LOCK.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_MEMORY, (int)(SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_MEMORY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_THREAD, (int)(SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_THREAD.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_QUEUE, (int)(SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_QUEUE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TIMER, (int)(SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_TIMER.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TIMESTAMP, (int)(SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_TIMESTAMP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_CLOCK, (int)(SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_CLOCK.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TM, (int)(SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_TM.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_SOCKET, (int)(SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_SOCKET.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_PORTRANGE, (int)(SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_PORTRANGE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_SELECT, (int)(SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_SELECT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_HOST, (int)(SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_HOST.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TLS, (int)(SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_TLS.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_ARES, (int)(SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE_ARES.ToString().Length);
			// The combined CORE and ADS settings come after all of their individual entries. This
			// order has to match the order the receiver reads fields in.
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE, (int)(SYSTEM_LOG_RVSIP_CORE_MaxParameterSize), SYSTEM_LOG_RVSIP_CORE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS, (int)(SYSTEM_LOG_RVSIP_ADS_MaxParameterSize), SYSTEM_LOG_RVSIP_ADS.ToString().Length);
			// The secondary registrar and secondary outbound proxy come after the logging block,
			// even though the other secondary settings appear earlier. Each is written as an
			// address slot followed by its port, like the primary pairs.
			payload += SYSTEM_SECONDARY_REGISTRAR_ADDRESS.PadRight(256, '\0');
			payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_REGISTRAR_PORT, (int)(SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize), SYSTEM_SECONDARY_REGISTRAR_PORT.ToString().Length);
			payload += SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS.PadRight(256, '\0');
			payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT, (int)(SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize), SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT.ToString().Length);
			// The three digit map timers are written here, separated from the digit map filename
			// slot written earlier in the payload.
			payload += C1Packet.ConvertNumberToString(SYSTEM_DIGIT_MAP_SHORT_TIMER, (int)(SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize), SYSTEM_DIGIT_MAP_SHORT_TIMER.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_DIGIT_MAP_LONGTIMER, (int)(SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize), SYSTEM_DIGIT_MAP_LONGTIMER.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_DIGIT_MAP_START_TIMEOUT, (int)(SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize), SYSTEM_DIGIT_MAP_START_TIMEOUT.ToString().Length);
			// The secondary enable setting is written as a number. It is always appended, whatever
			// its value, so the fields after it stay at fixed positions.
			payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_ENABLE, (int)(SYSTEM_SECONDARY_ENABLE_MaxParameterSize), SYSTEM_SECONDARY_ENABLE.ToString().Length);
			// The DSCP tagging and VLAN priority values are written for SIP first, then for RTP.
			// Each pair is tagging followed by priority.
			payload += C1Packet.ConvertNumberToString(SYSTEM_SIP_DSCP_PACKET_TAGGING, (int)(SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize), SYSTEM_SIP_DSCP_PACKET_TAGGING.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_SIP_VLAN_PRIORITY, (int)(SYSTEM_SIP_VLAN_PRIORITY_MaxParameterSize), SYSTEM_SIP_VLAN_PRIORITY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_RTP_DSCP_PACKET_TAGGING, (int)(SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize), SYSTEM_RTP_DSCP_PACKET_TAGGING.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_RTP_VLAN_PRIORITY, (int)(SYSTEM_RTP_VLAN_PRIORITY_MaxParameterSize), SYSTEM_RTP_VLAN_PRIORITY.ToString().Length);
			// The RTP start port and RTP range are written as two separate numbers. Any arithmetic
			// relating the two, such as an end port, is not done here.
			payload += C1Packet.ConvertNumberToString(SYSTEM_RTP_START_PORT, (int)(SYSTEM_RTP_START_PORT_MaxParameterSize), SYSTEM_RTP_START_PORT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_RTP_RANGE, (int)(SYSTEM_RTP_RANGE_MaxParameterSize), SYSTEM_RTP_RANGE.ToString().Length);
			// The VOIP VLAN ID and the two OBP enable settings are the last fields written. The
			// payload therefore ends with SYSTEM_SECONDARY_OBPENABLE, and anything the caller
			// appends afterwards starts right after it.
			payload += C1Packet.ConvertNumberToString(SYSTEM_VOIP_VLAN_ID, (int)(SYSTEM_VOIP_VLAN_ID_MaxParameterSize), SYSTEM_VOIP_VLAN_ID.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_OBP_ENABLE, (int)(SYSTEM_OBP_ENABLE_MaxParameterSize), SYSTEM_OBP_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_OBPENABLE, (int)(SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize), SYSTEM_SECONDARY_OBPENABLE.ToString().Length);
		}
	}
}
