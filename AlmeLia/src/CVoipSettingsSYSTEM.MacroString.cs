/*
 * Turns the VoIP system settings held by this partial class into text. GetEPAMacroString formats
 * one setting, chosen by a sub-block and parameter number, as a comma-separated "prefix,value"
 * pair. GetEPAPayloadLength adds up the per-setting maximum sizes into one decimal length string.
 * Both methods cover the same 96 SYSTEM_ settings in the same order, parameter 1 through 96, so
 * the macro numbering and the length total describe the same set. Neither method assigns to any
 * member of the class, and each returns its result through a ref string argument, so the two can
 * be called in either order.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace AlmeLia
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Writes "prefix,value" into macrostring, where value is the property that parameterNumber
        /// selects inside sub-block 1. The sub-block and parameter numbers only pick the property
        /// and do not appear in the output. For any other sub-block, or for a parameter number
        /// outside 1 to 96, no branch runs and macrostring keeps the value the caller passed in. A
        /// caller can tell a miss from a hit only by presetting macrostring and comparing it
        /// afterwards.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            String str = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 is handled, and every setting in this class is addressed as a
            // parameter of that one sub-block.
            if (subBlockNumber == 1)
            {
                // Each case formats with "{0},{1}", so the value is rendered through its ToString
                // and a null value becomes an empty field. With prefix "P" and a value of 5060 the
                // result is "P,5060"; with a null string value it is "P,". A value that itself
                // contains a comma is copied unchanged, so the output then has more than two
                // comma-separated fields.
                switch (parameterNumber)
                {
                    // Only the case label fixes which setting a number reaches. Moving a case
                    // block elsewhere in the switch changes nothing, but editing a label remaps
                    // that parameter number, and GetEPAPayloadLength does not follow such a change
                    // on its own.
                    case 1:
                        // Parameters 1 to 3 read the TCP port, UDP port and user domain of the
                        // primary set, and 4 to 6 read the same three properties of the secondary
                        // set in the same order.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_STACK_TCP_PORT);
                        break;

                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_STACK_UDP_PORT);
                        break;

                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_USER_DOMAIN);
                        break;

                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_STACK_TCP_PORT);
                        break;

                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_STACK_UDP_PORT);
                        break;

                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_USER_DOMAIN);
                        break;

                    case 7:
                        // 7 to 10 are the primary registrar and outbound proxy address and port.
                        // Their secondary counterparts are not next to them but at 80 to 83, so a
                        // secondary number cannot be found by adding a fixed offset to the primary
                        // one.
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
                        // 11 and 12 give the primary and secondary transport type as adjacent
                        // numbers.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_TRANSPORT_TYPE);
                        break;

                    case 12:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_TRANSPORT_TYPE);
                        break;

                    case 13:
                        // 13 to 15 are time values whose unit is given by the property name:
                        // seconds for 13, milliseconds for 14 and 15. Each value is written as it
                        // stands, with no unit conversion.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_REGISTRATION_EXPIRE_INSEC);
                        break;

                    case 14:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_REFER_TIMEOUT_INMSEC);
                        break;

                    case 15:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIALTONE_DURATION_INMSEC);
                        break;

                    case 16:
                        // 16 to 22 cover the DTMF relay, the session timer, the hold format,
                        // UPDATE support and auto answer. The session timer properties at 17 to 19
                        // are emitted raw, like every other case.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_DTMF_RELAY);
                        break;

                    case 17:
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
                        // 23 and 24 emit file names. A name is inserted without quoting or
                        // escaping, so a name with a comma would split into extra fields for any
                        // reader that separates on commas.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_SDP_FILENAME);
                        break;

                    case 24:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_FILENAME);
                        break;

                    case 25:
                        // 25 is the overall debug level. 26 to 79 are per-module log settings, one
                        // parameter per module, making this the longest run of the table at 54
                        // entries.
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
                        // 37 to 42 cover the IPP_ modules, 43 and 44 the RPOOL and RA modules, and
                        // 45 onward the RVSIP_ modules.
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
                        // 62 to 77 are the RVSIP_CORE_ submodules. The property for 62 is spelled
                        // SYSTEM_LOG_RVSIP_CORE_SEMAPHONE, and the matching size term in
                        // GetEPAPayloadLength uses the same spelling.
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
                        // 78 and 79 are the group-level RVSIP_CORE and RVSIP_ADS log settings.
                        // They are numbered after their submodules, not before them.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE);
                        break;

                    case 79:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS);
                        break;

                    case 80:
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
                        // 84 to 86 are the digit-map timers, numbered apart from the digit map
                        // file name at 24.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_SHORT_TIMER);
                        break;

                    case 85:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_LONGTIMER);
                        break;

                    case 86:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_START_TIMEOUT);
                        break;

                    case 87:
                        // 87 enables the secondary set. The two outbound-proxy switches sit at the
                        // very end, 95 for the primary set and 96 for the secondary set.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_ENABLE);
                        break;

                    case 88:
                        // 88 to 91 pair a DSCP tagging value with a VLAN priority, first for SIP
                        // at 88 and 89 and then for RTP at 90 and 91.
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
                        // 92 and 93 give the RTP start port and the RTP range. The two are emitted
                        // as separate parameters, and no end port is derived from them here.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_RTP_START_PORT);
                        break;

                    case 93:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_RTP_RANGE);
                        break;

                    case 94:
                        // 94 is the VoIP VLAN id. The switch ends at 96, so any higher parameter
                        // number leaves macrostring as it was.
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_VOIP_VLAN_ID);
                        break;

                    case 95:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_OBP_ENABLE);
                        break;

                    case 96:
                        macrostring = String.Format("{0},{1}", prefix, SYSTEM_SECONDARY_OBPENABLE);
                        break;
                }
            }
        }
        /// <summary>
        /// Writes into payloadLength the decimal total of the declared maximum sizes of all
        /// parameters plus ID_MaxParameterSize. It reads only those maxima and never the current
        /// setting values, so the result does not change when the settings change.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // The terms run in the same order as cases 1 to 96 of GetEPAMacroString, followed by
            // one ID term, 97 sizes in all. A parameter added to or removed from that switch is
            // counted here only if its _MaxParameterSize term is added or removed as well. For
            // example, a maximum of 5 for each of the 96 parameters and 4 for the ID gives 96 × 5
            // + 4 = 484.
            uint length = SYSTEM_STACK_TCP_PORT_MaxParameterSize + 
                                       SYSTEM_STACK_UDP_PORT_MaxParameterSize + 
                                       SYSTEM_USER_DOMAIN_MaxParameterSize + 
                                       SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize + 
                                       SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize + 
                                       SYSTEM_SECONDARY_USER_DOMAIN_MaxParameterSize + 
                                       SYSTEM_REGISTRAR_ADDRESS_MaxParameterSize + 
                                       SYSTEM_REGISTRAR_PORT_MaxParameterSize + 
                                       SYSTEM_OUTBOUND_PROXY_ADDRESS_MaxParameterSize + 
                                       SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize + 
                                       SYSTEM_TRANSPORT_TYPE_MaxParameterSize + 
                                       SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize + 
                                       SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize + 
                                       SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize + 
                                       SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize + 
                                       SYSTEM_DTMF_RELAY_MaxParameterSize + 
                                       SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize + 
                                       SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize + 
                                       SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize + 
                                       SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize + 
                                       SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize + 
                                       SYSTEM_AUTO_ANSWER_MaxParameterSize + 
                                       SYSTEM_SDP_FILENAME_MaxParameterSize + 
                                       SYSTEM_DIGIT_MAP_FILENAME_MaxParameterSize + 
                                       SYSTEM_DEBUG_LEVEL_MaxParameterSize + 
                                       SYSTEM_LOG_SOCKET_MaxParameterSize + 
                                       SYSTEM_LOG_THREAD_MaxParameterSize + 
                                       SYSTEM_LOG_MUTEX_MaxParameterSize + 
                                       SYSTEM_LOG_SEMA4_MaxParameterSize + 
                                       SYSTEM_LOG_LOCK_MaxParameterSize + 
                                       SYSTEM_LOG_MEMORY_MaxParameterSize + 
                                       SYSTEM_LOG_TIMER_MaxParameterSize + 
                                       SYSTEM_LOG_QUEUE_MaxParameterSize + 
                                       SYSTEM_LOG_SELECT_MaxParameterSize + 
                                       SYSTEM_LOG_CLOCK_MaxParameterSize + 
                                       SYSTEM_LOG_TIMESTAMP_MaxParameterSize + 
                                       SYSTEM_LOG_IPP_UTIL_MaxParameterSize + 
                                       SYSTEM_LOG_IPP_USERAPP_MaxParameterSize + 
                                       SYSTEM_LOG_IPP_CALLCON_MaxParameterSize + 
                                       SYSTEM_LOG_IPP_MDM_MaxParameterSize + 
                                       SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize + 
                                       SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize + 
                                       SYSTEM_LOG_RPOOL_MaxParameterSize + 
                                       SYSTEM_LOG_RA_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CALL_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_STACK_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_CORE_MaxParameterSize + 
                                       SYSTEM_LOG_RVSIP_ADS_MaxParameterSize + 
                                       SYSTEM_SECONDARY_REGISTRAR_ADDRESS_MaxParameterSize + 
                                       SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize + 
                                       SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_MaxParameterSize + 
                                       SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize + 
                                       SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize + 
                                       SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize + 
                                       SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize + 
                                       SYSTEM_SECONDARY_ENABLE_MaxParameterSize + 
                                       SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize + 
                                       SYSTEM_SIP_VLAN_PRIORITY_MaxParameterSize + 
                                       SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize + 
                                       SYSTEM_RTP_VLAN_PRIORITY_MaxParameterSize + 
                                       SYSTEM_RTP_START_PORT_MaxParameterSize + 
                                       SYSTEM_RTP_RANGE_MaxParameterSize + 
                                       SYSTEM_VOIP_VLAN_ID_MaxParameterSize + 
                                       SYSTEM_OBP_ENABLE_MaxParameterSize + 
                                       SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize + 
                                       ID_MaxParameterSize;

            // Formatting a uint with "{0}" gives plain digits with no sign or group separators, so
            // the example above yields "484".
            payloadLength = String.Format("{0}", length);
        }
    }
}
