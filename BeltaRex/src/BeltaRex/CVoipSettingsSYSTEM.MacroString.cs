/*
 * Turns the class's SYSTEM_ settings into comma-separated text and reports the largest size that
 * text can take. GetEPAMacroString takes a sub-block and parameter number and picks one setting.
 * It writes "prefix,value" into the caller's ref string. GetEPAPayloadLength ignores the current
 * values and adds up the matching _MaxParameterSize members plus ID_MaxParameterSize, then returns
 * the total as a decimal string. The two methods share only those class members, so they can be
 * called in any order and any number of times.
 */
using System;
using System.ComponentModel;

namespace BeltaRex
{

    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {

        /// <summary>
        /// Builds the text for one setting, chosen by the sub-block and parameter number, and hands
        /// it back through macrostring. Only sub-block 1 with parameter numbers 1 to 96 is
        /// recognised. For any other pair the ref string is never assigned, so the caller gets back
        /// exactly what it passed in and must tell "no match" apart itself. The output holds just
        /// the prefix and the value; the sub-block and parameter numbers are not repeated in it.
        /// Values go through String.Format's default conversion, and a null value comes out as an
        /// empty field. For example, prefix "P" with a null value gives "P,".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string query = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Any sub-block other than 1, including 0, falls straight through with macrostring
            // unchanged. A caller walking several sub-blocks gets no text for the others from this
            // method.
            if (subBlockNumber == 1)
            {
                // The cases run without gaps from 1 to 96, and there is no default branch. A
                // parameter number of 0, or 97 and above, matches nothing and leaves macrostring
                // as it was. The case order is the same as the order of the size lines in
                // GetEPAPayloadLength, which makes it easy to check the two lists side by side.
                switch (parameterNumber)
                {
                    case 1:
                            // Each case keeps the same two-field layout: the prefix, a comma, then
                            // the value. For example, prefix "P" with parameter 1 and a TCP port
                            // value of 5060 gives "P,5060". No trailing comma is added, unlike the
                            // query string built just above.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_STACK_TCP_PORT);
                            break;
                    case 2:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_STACK_UDP_PORT);
                            break;
                    case 3:
                            // Text settings such as the domain, addresses and file names go out
                            // through the same layout as numeric ones, with no quoting or length
                            // check here. The matching _MaxParameterSize member is only summed in
                            // GetEPAPayloadLength and is not enforced in this method.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_USER_DOMAIN);
                            break;
                    case 4:
                            // Parameters 4 to 6 are the secondary versions of 1 to 3, in the same
                            // order: TCP port, UDP port, then domain. Each one is read from its
                            // own member, so the secondary values are never taken from the primary
                            // ones.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_STACK_TCP_PORT);
                            break;
                    case 5:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_STACK_UDP_PORT);
                            break;
                    case 6:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_USER_DOMAIN);
                            break;
                    case 7:
                            // Parameters 7 to 10 are the primary registrar address and port, then
                            // the outbound proxy address and port. Their secondary versions are
                            // numbered 80 to 83, not placed next to these. The numbering is
                            // therefore a fixed position for each setting and not a way of
                            // grouping related settings.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_REGISTRAR_ADDRESS);
                            break;
                    case 8:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_REGISTRAR_PORT);
                            break;
                    case 9:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_OUTBOUND_PROXY_ADDRESS);
                            break;
                    case 10:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_OUTBOUND_PROXY_PORT);
                            break;
                    case 11:
                            // Parameters 11 and 12 carry the primary and secondary transport type.
                            // They are formatted like any other value, with no check that the
                            // value is valid at this point.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_TRANSPORT_TYPE);
                            break;
                    case 12:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_TRANSPORT_TYPE);
                            break;
                    case 13:
                            // Parameters 13 to 15 are timing values whose units appear in the
                            // member names: seconds for registration expiry, milliseconds for the
                            // refer timeout and dial tone. The number is written as it is stored,
                            // with no unit change.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_REGISTRATION_EXPIRE_INSEC);
                            break;
                    case 14:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_REFER_TIMEOUT_INMSEC);
                            break;
                    case 15:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIALTONE_DURATION_INMSEC);
                            break;
                    case 16:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_DTMF_RELAY);
                            break;
                    case 17:
                            // Parameters 17 to 22 cover the session timer and call-handling
                            // options. Each is a single member turned into text with no change, so
                            // a bool member would come out as the text String.Format gives for a
                            // bool.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE);
                            break;
                    case 18:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED);
                            break;
                    case 19:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SESSION_TIMER_SESSION_EXPIRES);
                            break;
                    case 20:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SEND_OLD_HOLD_FORMAT);
                            break;
                    case 21:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_ADD_UPDATE_SUPPORT);
                            break;
                    case 22:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_AUTO_ANSWER);
                            break;
                    case 23:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SDP_FILENAME);
                            break;
                    case 24:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_FILENAME);
                            break;
                    case 25:
                            // Parameter 25 is the debug level. Parameters 26 to 79 that follow are
                            // a long unbroken run of SYSTEM_LOG_ members, one per case, each
                            // formatted the same way. Inserting a new number anywhere in this run
                            // would shift every later number, so new settings go at the end.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_DEBUG_LEVEL);
                            break;
                    case 26:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_SOCKET);
                            break;
                    case 27:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_THREAD);
                            break;
                    case 28:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_MUTEX);
                            break;
                    case 29:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_SEMA4);
                            break;
                    case 30:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_LOCK);
                            break;
                    case 31:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_MEMORY);
                            break;
                    case 32:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_TIMER);
                            break;
                    case 33:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_QUEUE);
                            break;
                    case 34:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_SELECT);
                            break;
                    case 35:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_CLOCK);
                            break;
                    case 36:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_TIMESTAMP);
                            break;
                    case 37:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_UTIL);
                            break;
                    case 38:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_USERAPP);
                            break;
                    case 39:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_CALLCON);
                            break;
                    case 40:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_MDM);
                            break;
                    case 41:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_MDMCONT);
                            break;
                    case 42:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_SIPCONT);
                            break;
                    case 43:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RPOOL);
                            break;
                    case 44:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RA);
                            break;
                    case 45:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CALL);
                            break;
                    case 46:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_TRANSACTION);
                            break;
                    case 47:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_MESSAGE);
                            break;
                    case 48:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_TRANSPORT);
                            break;
                    case 49:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_PARSER);
                            break;
                    case 50:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_STACK);
                            break;
                    case 51:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_MSGBUILDER);
                            break;
                    case 52:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_AUTHENTICATOR);
                            break;
                    case 53:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_REGCLIENT);
                            break;
                    case 54:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_SUBSCRIPTION);
                            break;
                    case 55:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_COMPARTMENT);
                            break;
                    case 56:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_TRANSMITTER);
                            break;
                    case 57:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_RLIST);
                            break;
                    case 58:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_RA);
                            break;
                    case 59:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_RPOOL);
                            break;
                    case 60:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_HASH);
                            break;
                    case 61:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_PQUEUE);
                            break;
                    case 62:
                            // The member name is used exactly as declared; the text this case
                            // produces depends only on the member's value, not on its name.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE);
                            break;
                    case 63:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_MUTEX);
                            break;
                    case 64:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_LOCK);
                            break;
                    case 65:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_MEMORY);
                            break;
                    case 66:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_THREAD);
                            break;
                    case 67:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_QUEUE);
                            break;
                    case 68:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_TIMER);
                            break;
                    case 69:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP);
                            break;
                    case 70:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_CLOCK);
                            break;
                    case 71:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_TM);
                            break;
                    case 72:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_SOCKET);
                            break;
                    case 73:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_PORTRANGE);
                            break;
                    case 74:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_SELECT);
                            break;
                    case 75:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_HOST);
                            break;
                    case 76:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_TLS);
                            break;
                    case 77:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_ARES);
                            break;
                    case 78:
                            // Parameters 78 and 79 are the overall RVSIP core and ADS log members.
                            // They come after the finer-grained core (62 to 77) and ADS (57 to 61)
                            // members rather than before them.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE);
                            break;
                    case 79:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS);
                            break;
                    case 80:
                            // Parameters 80 to 83 are the secondary registrar and outbound proxy,
                            // in the same address-then-port order as the primary ones at 7 to 10.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_REGISTRAR_ADDRESS);
                            break;
                    case 81:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_REGISTRAR_PORT);
                            break;
                    case 82:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS);
                            break;
                    case 83:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT);
                            break;
                    case 84:
                            // Parameters 84 to 86 are the digit map short timer, long timer and
                            // start timeout. Their values pass through unchanged, like the other
                            // numeric settings.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_SHORT_TIMER);
                            break;
                    case 85:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_LONGTIMER);
                            break;
                    case 86:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_START_TIMEOUT);
                            break;
                    case 87:
                            // Parameter 87 is the secondary enable flag. Its value is written out
                            // as it stands, whatever the secondary settings above contain.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_ENABLE);
                            break;
                    case 88:
                            // Parameters 88 to 91 are the packet tagging and VLAN priority values,
                            // first for SIP and then for RTP, in matching pairs.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SIP_DSCP_PACKET_TAGGING);
                            break;
                    case 89:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SIP_VLAN_PRIORITY);
                            break;
                    case 90:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_RTP_DSCP_PACKET_TAGGING);
                            break;
                    case 91:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_RTP_VLAN_PRIORITY);
                            break;
                    case 92:
                            // Parameters 92 and 93 are written as two separate fields, the start
                            // port and the range. This method does not check that their sum stays
                            // a valid port.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_RTP_START_PORT);
                            break;
                    case 93:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_RTP_RANGE);
                            break;
                    case 94:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_VOIP_VLAN_ID);
                            break;
                    case 95:
                            // Parameters 95 and 96 are the primary and secondary outbound proxy
                            // enable flags. Parameter 96 is the highest number handled; anything
                            // above it falls through like an unknown number.
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_OBP_ENABLE);
                            break;
                    case 96:
                            macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_OBPENABLE);
                            break;
                }
            }
        }

        /// <summary>
        /// Works out the total maximum payload size from the per-setting _MaxParameterSize members
        /// only, so the result stays the same however the current setting values change. It always
        /// overwrites payloadLength, unlike GetEPAMacroString, which may leave its ref string
        /// untouched. The uint additions are unchecked unless the project turns on overflow
        /// checking, so a total above uint.MaxValue would wrap around.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total starts at zero and only grows. Every size is added exactly once, so
            // listing a size twice would count it twice.
            uint pLen = 0;
            // One line per setting, in the same order as the parameter numbers 1 to 96 in
            // GetEPAMacroString. The order does not affect the sum. Keeping the two lists
            // parallel makes a missing entry easy to spot. A setting added to the switch also
            // needs its size added here, or the reported length will be too small.
            pLen += SYSTEM_STACK_TCP_PORT_MaxParameterSize;
            pLen += SYSTEM_STACK_UDP_PORT_MaxParameterSize;
            // The domain's size is added like any other. It is the allowed upper size for that
            // field, not the length of the domain that is currently set.
            pLen += SYSTEM_USER_DOMAIN_MaxParameterSize;
            pLen += SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize;
            pLen += SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize;
            pLen += SYSTEM_SECONDARY_USER_DOMAIN_MaxParameterSize;
            pLen += SYSTEM_REGISTRAR_ADDRESS_MaxParameterSize;
            pLen += SYSTEM_REGISTRAR_PORT_MaxParameterSize;
            pLen += SYSTEM_OUTBOUND_PROXY_ADDRESS_MaxParameterSize;
            pLen += SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize;
            pLen += SYSTEM_TRANSPORT_TYPE_MaxParameterSize;
            pLen += SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize;
            pLen += SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize;
            pLen += SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize;
            pLen += SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize;
            pLen += SYSTEM_DTMF_RELAY_MaxParameterSize;
            pLen += SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize;
            pLen += SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize;
            pLen += SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize;
            pLen += SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize;
            pLen += SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize;
            pLen += SYSTEM_AUTO_ANSWER_MaxParameterSize;
            // Parameters 23 and 24 are file-name settings, and their sizes go into the same total
            // as the numeric ones. The total treats each setting only as its allowed size,
            // whatever its type.
            pLen += SYSTEM_SDP_FILENAME_MaxParameterSize;
            pLen += SYSTEM_DIGIT_MAP_FILENAME_MaxParameterSize;
            pLen += SYSTEM_DEBUG_LEVEL_MaxParameterSize;
            // This is the first of the log sizes, which match parameters 26 to 79 one for one.
            // There are 54 lines here, the same as the number of cases in that run of the switch.
            pLen += SYSTEM_LOG_SOCKET_MaxParameterSize;
            pLen += SYSTEM_LOG_THREAD_MaxParameterSize;
            pLen += SYSTEM_LOG_MUTEX_MaxParameterSize;
            pLen += SYSTEM_LOG_SEMA4_MaxParameterSize;
            pLen += SYSTEM_LOG_LOCK_MaxParameterSize;
            pLen += SYSTEM_LOG_MEMORY_MaxParameterSize;
            pLen += SYSTEM_LOG_TIMER_MaxParameterSize;
            pLen += SYSTEM_LOG_QUEUE_MaxParameterSize;
            pLen += SYSTEM_LOG_SELECT_MaxParameterSize;
            pLen += SYSTEM_LOG_CLOCK_MaxParameterSize;
            pLen += SYSTEM_LOG_TIMESTAMP_MaxParameterSize;
            pLen += SYSTEM_LOG_IPP_UTIL_MaxParameterSize;
            pLen += SYSTEM_LOG_IPP_USERAPP_MaxParameterSize;
            pLen += SYSTEM_LOG_IPP_CALLCON_MaxParameterSize;
            pLen += SYSTEM_LOG_IPP_MDM_MaxParameterSize;
            pLen += SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize;
            pLen += SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize;
            pLen += SYSTEM_LOG_RPOOL_MaxParameterSize;
            pLen += SYSTEM_LOG_RA_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CALL_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_STACK_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_CORE_MaxParameterSize;
            pLen += SYSTEM_LOG_RVSIP_ADS_MaxParameterSize;
            // The secondary registrar and proxy sizes match parameters 80 to 83. They are added at
            // the same position those parameters hold in the switch, not next to the primary
            // sizes.
            pLen += SYSTEM_SECONDARY_REGISTRAR_ADDRESS_MaxParameterSize;
            pLen += SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize;
            pLen += SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_MaxParameterSize;
            pLen += SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize;
            pLen += SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize;
            pLen += SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize;
            pLen += SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize;
            pLen += SYSTEM_SECONDARY_ENABLE_MaxParameterSize;
            pLen += SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize;
            pLen += SYSTEM_SIP_VLAN_PRIORITY_MaxParameterSize;
            pLen += SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize;
            pLen += SYSTEM_RTP_VLAN_PRIORITY_MaxParameterSize;
            pLen += SYSTEM_RTP_START_PORT_MaxParameterSize;
            pLen += SYSTEM_RTP_RANGE_MaxParameterSize;
            pLen += SYSTEM_VOIP_VLAN_ID_MaxParameterSize;
            pLen += SYSTEM_OBP_ENABLE_MaxParameterSize;
            // This is the last setting size and matches parameter 96. Only the ID size is added
            // after it.
            pLen += SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize;
            // ID is counted in the total even though no parameter number in GetEPAMacroString
            // produces it. The reported length is therefore the sum of the 96 setting sizes plus
            // the ID size. For example, if every setting allowed 10 and ID allowed 4, the result
            // would be 96 × 10 + 4 = 964.
            pLen += ID_MaxParameterSize;
            // The total is written as a plain decimal number with no padding and no separators.
            // For example, a total of 1234 gives "1234".
            payloadLength = String.Format("{0}", pLen);
        }
    }
}
