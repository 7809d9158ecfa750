/*
 * Gives CVoipSettingsSYSTEM value equality, with the shared state being the wrapped
 * _VoipSettingsSYSTEM object that both members read. Equals checks the other object's type, then
 * compares the two wrapped settings member by member: ports, domains, registrar and proxy
 * endpoints, transport types, timers, feature flags, every log switch, QoS tagging, RTP range,
 * VLAN id, ID and Label. GetHashCode mixes only ID and Label, which is enough because Equals also
 * requires those two to match. Hash-based collections call GetHashCode first and Equals only on a
 * bucket match, so the two methods must stay in step.
 */
using System.ComponentModel;

namespace AlmeLia
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns true only when other is a CVoipSettingsSYSTEM whose wrapped settings match this
        /// one's on every listed member. Null fails the type test and yields false. An instance of
        /// a derived type passes the test and is compared on these same wrapped members only. Each
        /// member is compared with its own == operator, so that operator decides what counts as
        /// equal for that setting. A member of the wrapped settings that is left out of this chain
        /// is ignored: two objects that differ only in that member still compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            // The && chain stops at the first term that is false, and the type test runs first, so
            // the cast to CVoipSettingsSYSTEM in later terms only runs once other is known to be
            // that type. An invalid cast cannot happen. Unequal objects return as soon as one
            // member differs. Equal objects cost a comparison for every term. Because the same
            // members are read on both sides, the result is symmetric and reflexive. When adding a
            // setting, add a matching term here. Also keep ID and Label in the chain, or
            // GetHashCode could give equal objects different hashes.
            return ((other is CVoipSettingsSYSTEM)
            && (_VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT)
            && (_VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT)
            && (_VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN)
            && (_VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS)
            && (_VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT)
            && (_VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS)
            && (_VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT)
            && (_VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE)
            && (_VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC)
            && (_VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC)
            && (_VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC)
            && (_VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY)
            && (_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE)
            && (_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED)
            && (_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES)
            && (_VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT)
            && (_VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT)
            && (_VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER)
            && (_VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME)
            && (_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME)
            && (_VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_THREAD == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_THREAD)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_LOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_LOCK)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_TIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_TIMER)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_SELECT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_SELECT)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RA == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RA)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE)
            && (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT)
            && (_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER)
            && (_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER)
            && (_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE)
            && (_VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING)
            && (_VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY)
            && (_VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING)
            && (_VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY)
            && (_VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT)
            && (_VoipSettingsSYSTEM.SYSTEM_RTP_RANGE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_RANGE)
            && (_VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID)
            && (_VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE)
            && (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE)
            && (_VoipSettingsSYSTEM.ID == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.ID)
            && (_VoipSettingsSYSTEM.Label == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.Label)
            );
        }

        /// <summary>
        /// Builds the hash from ID and Label only; the other compared members do not affect it.
        /// This is allowed because Equals returning true implies equal ID and Label, and those give
        /// equal hashes. Objects that differ only in other settings share a hash and are told apart
        /// by Equals. The value is computed from the current wrapped settings on every call. If ID
        /// or Label changes while the object is a dictionary key or set member, it stays filed
        /// under the old hash and later lookups miss it.
        /// </summary>
        public override int GetHashCode()
        {
            // XOR combines the two parts, and a null Label contributes 0 instead of calling
            // GetHashCode on null. If ID held the integer 5, whose hash is 5, and Label were null,
            // the result would be 5 ^ 0 = 5. XOR is order-free and cancels equal parts: when the
            // ID hash and the Label hash are equal, the result is 0.
            return _VoipSettingsSYSTEM.ID.GetHashCode() ^ (_VoipSettingsSYSTEM.Label == null ? 0 : _VoipSettingsSYSTEM.Label.GetHashCode());
        }
    }
}
