/*
 * Checks a VoIP system-settings record and builds the leading part of its configuration string.
 * The class is partial and implements INotifyPropertyChanged, and this part adds two virtual
 * methods that a derived class may override. IsValid reads each field held in the wrapped
 * _VoipSettingsSYSTEM object and hands it to a per-field IsValid method named after that field.
 * GetEPAConfigString reads this object's ID, builds a short comma-terminated prefix from it, and
 * passes the prefix on to a two-argument overload of the same name. The two methods share no state
 * with each other and need no set order of calls.
 */
using System;
using System.ComponentModel;

namespace BeltaRex
{
    public partial class CVoipSettingsSYSTEM: INotifyPropertyChanged
    {
        /// <summary>
        /// Takes no arguments and returns a bool computed from the values the wrapped
        /// _VoipSettingsSYSTEM holds at the moment of the call. The per-field checks get the inner
        /// object's fields, including its own ID, rather than this class's properties. Because the
        /// method is virtual, a subclass that adds fields can override it and call this version for
        /// the shared ones.
        /// </summary>
        public virtual bool IsValid()
        {

            // Each field of _VoipSettingsSYSTEM goes to the method whose name matches it, one call
            // per field. The calls cover the primary and secondary stack ports and domains, the
            // registrar and outbound proxy addresses and ports, the transport types, timers and
            // session-timer values, the long run of per-module log switches, and the digit-map
            // timers. They also cover the DSCP and VLAN tagging values, the RTP start port and
            // range, the VLAN ID, the proxy enable flags, and finally ID and RmrLabel. A field
            // added to the settings later is never looked at here until it gets its own IsValid
            // method and its own clause in this condition.
            if (IsValidSYSTEM_STACK_TCP_PORT(_VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT) == false &&
                IsValidSYSTEM_STACK_UDP_PORT(_VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT) == false &&
                IsValidSYSTEM_USER_DOMAIN(_VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN) == false &&
                IsValidSYSTEM_SECONDARY_STACK_TCP_PORT(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT) == false &&
                IsValidSYSTEM_SECONDARY_STACK_UDP_PORT(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT) == false &&
                IsValidSYSTEM_SECONDARY_USER_DOMAIN(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN) == false &&
                IsValidSYSTEM_REGISTRAR_ADDRESS(_VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS) == false &&
                IsValidSYSTEM_REGISTRAR_PORT(_VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT) == false &&
                IsValidSYSTEM_OUTBOUND_PROXY_ADDRESS(_VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS) == false &&
                IsValidSYSTEM_OUTBOUND_PROXY_PORT(_VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT) == false &&
                IsValidSYSTEM_TRANSPORT_TYPE(_VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE) == false &&
                IsValidSYSTEM_SECONDARY_TRANSPORT_TYPE(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE) == false &&
                IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC(_VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC) == false &&
                IsValidSYSTEM_REFER_TIMEOUT_INMSEC(_VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC) == false &&
                IsValidSYSTEM_DIALTONE_DURATION_INMSEC(_VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC) == false &&
                IsValidSYSTEM_DTMF_RELAY(_VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY) == false &&
                IsValidSYSTEM_SESSION_TIMER_REFRESH_BYUPDATE(_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE) == false &&
                IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED(_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED) == false &&
                IsValidSYSTEM_SESSION_TIMER_SESSION_EXPIRES(_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES) == false &&
                IsValidSYSTEM_SEND_OLD_HOLD_FORMAT(_VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT) == false &&
                IsValidSYSTEM_ADD_UPDATE_SUPPORT(_VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT) == false &&
                IsValidSYSTEM_AUTO_ANSWER(_VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER) == false &&
                IsValidSYSTEM_SDP_FILENAME(_VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME) == false &&
                IsValidSYSTEM_DIGIT_MAP_FILENAME(_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME) == false &&
                IsValidSYSTEM_DEBUG_LEVEL(_VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL) == false &&
                IsValidSYSTEM_LOG_SOCKET(_VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET) == false &&
                IsValidSYSTEM_LOG_THREAD(_VoipSettingsSYSTEM.SYSTEM_LOG_THREAD) == false &&
                IsValidSYSTEM_LOG_MUTEX(_VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX) == false &&
                IsValidSYSTEM_LOG_SEMA4(_VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4) == false &&
                IsValidSYSTEM_LOG_LOCK(_VoipSettingsSYSTEM.SYSTEM_LOG_LOCK) == false &&
                IsValidSYSTEM_LOG_MEMORY(_VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY) == false &&
                IsValidSYSTEM_LOG_TIMER(_VoipSettingsSYSTEM.SYSTEM_LOG_TIMER) == false &&
                IsValidSYSTEM_LOG_QUEUE(_VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE) == false &&
                IsValidSYSTEM_LOG_SELECT(_VoipSettingsSYSTEM.SYSTEM_LOG_SELECT) == false &&
                IsValidSYSTEM_LOG_CLOCK(_VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK) == false &&
                IsValidSYSTEM_LOG_TIMESTAMP(_VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP) == false &&
                IsValidSYSTEM_LOG_IPP_UTIL(_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL) == false &&
                IsValidSYSTEM_LOG_IPP_USERAPP(_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP) == false &&
                IsValidSYSTEM_LOG_IPP_CALLCON(_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON) == false &&
                IsValidSYSTEM_LOG_IPP_MDM(_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM) == false &&
                IsValidSYSTEM_LOG_IPP_MDMCONT(_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT) == false &&
                IsValidSYSTEM_LOG_IPP_SIPCONT(_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT) == false &&
                IsValidSYSTEM_LOG_RPOOL(_VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL) == false &&
                IsValidSYSTEM_LOG_RA(_VoipSettingsSYSTEM.SYSTEM_LOG_RA) == false &&
                IsValidSYSTEM_LOG_RVSIP_CALL(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL) == false &&
                IsValidSYSTEM_LOG_RVSIP_TRANSACTION(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION) == false &&
                IsValidSYSTEM_LOG_RVSIP_MESSAGE(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE) == false &&
                IsValidSYSTEM_LOG_RVSIP_TRANSPORT(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT) == false &&
                IsValidSYSTEM_LOG_RVSIP_PARSER(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER) == false &&
                IsValidSYSTEM_LOG_RVSIP_STACK(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK) == false &&
                IsValidSYSTEM_LOG_RVSIP_MSGBUILDER(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER) == false &&
                IsValidSYSTEM_LOG_RVSIP_AUTHENTICATOR(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR) == false &&
                IsValidSYSTEM_LOG_RVSIP_REGCLIENT(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT) == false &&
                IsValidSYSTEM_LOG_RVSIP_SUBSCRIPTION(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION) == false &&
                IsValidSYSTEM_LOG_RVSIP_COMPARTMENT(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT) == false &&
                IsValidSYSTEM_LOG_RVSIP_TRANSMITTER(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER) == false &&
                IsValidSYSTEM_LOG_RVSIP_ADS_RLIST(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST) == false &&
                IsValidSYSTEM_LOG_RVSIP_ADS_RA(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA) == false &&
                IsValidSYSTEM_LOG_RVSIP_ADS_RPOOL(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL) == false &&
                IsValidSYSTEM_LOG_RVSIP_ADS_HASH(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH) == false &&
                IsValidSYSTEM_LOG_RVSIP_ADS_PQUEUE(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_SEMAPHONE(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_MUTEX(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_LOCK(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_MEMORY(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_THREAD(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_QUEUE(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_TIMER(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_TIMESTAMP(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_CLOCK(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_TM(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_SOCKET(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_PORTRANGE(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_SELECT(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_HOST(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_TLS(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE_ARES(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES) == false &&
                IsValidSYSTEM_LOG_RVSIP_CORE(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE) == false &&
                IsValidSYSTEM_LOG_RVSIP_ADS(_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS) == false &&
                IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS) == false &&
                IsValidSYSTEM_SECONDARY_REGISTRAR_PORT(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT) == false &&
                IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS) == false &&
                IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_PORT(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT) == false &&
                IsValidSYSTEM_DIGIT_MAP_SHORT_TIMER(_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER) == false &&
                IsValidSYSTEM_DIGIT_MAP_LONGTIMER(_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER) == false &&
                IsValidSYSTEM_DIGIT_MAP_START_TIMEOUT(_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT) == false &&
                IsValidSYSTEM_SECONDARY_ENABLE(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE) == false &&
                IsValidSYSTEM_SIP_DSCP_PACKET_TAGGING(_VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING) == false &&
                IsValidSYSTEM_SIP_VLAN_PRIORITY(_VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY) == false &&
                IsValidSYSTEM_RTP_DSCP_PACKET_TAGGING(_VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING) == false &&
                IsValidSYSTEM_RTP_VLAN_PRIORITY(_VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY) == false &&
                IsValidSYSTEM_RTP_START_PORT(_VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT) == false &&
                IsValidSYSTEM_RTP_RANGE(_VoipSettingsSYSTEM.SYSTEM_RTP_RANGE) == false &&
                IsValidSYSTEM_VOIP_VLAN_ID(_VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID) == false &&
                IsValidSYSTEM_OBP_ENABLE(_VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE) == false &&
                IsValidSYSTEM_SECONDARY_OBPENABLE(_VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE) == false &&
                IsValidID(_VoipSettingsSYSTEM.ID) == false &&
                IsValidRmrLabel(_VoipSettingsSYSTEM.RmrLabel) == false)
            {
                return false;
            }    

            return true;
        }

        /// <summary>
        /// The caller passes its own string variable by reference. This method never reads that
        /// variable; it only forwards it. Whatever the overload assigns therefore lands directly in
        /// the caller's variable, and the result depends on the value of ID at the moment of the
        /// call.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The message type comes first, then the equipment ID. The type is the VoIP settings
            // block number 69, as CVoipSettings writes it. The trailing comma leaves the
            // prefix ready for further comma-separated fields. For example, a type value of 12 and
            // an ID of 3 give "12,3,".
            string strEquipTypePart = string.Format("{0},{1},", (UInt16)69, ID);
            // The overload is chosen by its leading string parameter, so all further work on
            // configString happens there and not here. The prefix this method builds always starts
            // with "69,". The UInt16 cast does not change the digits that are printed, so an ID of
            // 3 gives "69,3,". If ID is of a reference or nullable type and holds null,
            // string.Format writes nothing in its place, and the prefix becomes "69,,". The
            // argument must keep the ref modifier, since without it an assignment inside the
            // overload would change only a local copy and the caller would see its original
            // string.
            GetEPAConfigString(strEquipTypePart, ref configString);
        }
    }
}
