/*
 * Gives CVoipSettingsSYSTEM value equality by comparing, one by one, the settings held in its
 * _VoipSettingsSYSTEM member against those of another instance. The compared settings cover ports,
 * domains, registrar and proxy addresses, transport types, timers, call-handling flags, the many
 * log switches, packet tagging and VLAN values, and the RTP port range, with ID and RmrLabel
 * compared last. Equals checks the type first and then the wrapped values, so two distinct objects
 * holding the same settings count as equal. GetHashCode sits in the same partial class and passes
 * hashing to the base implementation.
 */
using System.ComponentModel;
using System.Net.Sockets;

namespace BeltaRex
{
    public partial class CVoipSettingsSYSTEM :  INotifyPropertyChanged
    {
        /// <summary>
        /// Returns true only when other is a CVoipSettingsSYSTEM and each member named in the chain
        /// below matches this instance's member by the == operator of that member's declared type.
        /// Members of _VoipSettingsSYSTEM that the chain does not name have no effect on the
        /// result. A new setting that should count toward equality needs its own clause added here.
        /// </summary>
        public override bool Equals(object other)
        {

            // The is test fails for null, so Equals(null) returns false before any member is read.
            // The test passes for any subclass of CVoipSettingsSYSTEM as well, so a derived
            // instance with matching values compares equal. For example, other = null gives false,
            // and other = a string also gives false.
            if (!(other is CVoipSettingsSYSTEM))
                return false;

            // The clauses are joined with &&, so evaluation stops at the first member that differs
            // and the later members are not read. For example, if the TCP stack ports differ, only
            // the first clause runs. Each clause casts other again. The order of the clauses
            // changes only how soon a mismatch is found, not the result. Because == is used, each
            // member is compared by whatever == means for its declared type; for any string
            // member, the text is compared rather than the reference.
            return this._VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT &&
                this._VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT ==((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT &&
                this._VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN &&
                this._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS &&
                this._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT &&
                this._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS &&
                this._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT &&
                this._VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE &&
                this._VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC &&
                this._VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC &&
                this._VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC &&
                this._VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY &&
                this._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE &&
                this._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED &&
                this._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES &&
                this._VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT &&
                this._VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT &&
                this._VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER &&
                this._VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME &&
                this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME &&
                this._VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_THREAD == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_THREAD &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4 &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_LOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_LOCK &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_TIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_TIMER &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_SELECT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_SELECT &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RA == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RA &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE &&
                this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT &&
                this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER &&
                this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER &&
                this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE &&
                this._VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING &&
                this._VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY &&
                this._VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING &&
                this._VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY &&
                this._VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT &&
                this._VoipSettingsSYSTEM.SYSTEM_RTP_RANGE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_RANGE &&
                this._VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID &&
                this._VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE &&
                this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE &&
                this._VoipSettingsSYSTEM.ID == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.ID &&
                this._VoipSettingsSYSTEM.RmrLabel == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.RmrLabel;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
