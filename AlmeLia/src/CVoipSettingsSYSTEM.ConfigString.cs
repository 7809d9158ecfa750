/*
 * Serializes the system-level VoIP settings held by this class into line-oriented text.
 * GetEPAConfigString appends one line per setting to a string the caller owns. Each line is the
 * caller's prefix followed by a comma-separated section number, key number and value, with keys 1
 * to 96 in a fixed order. GetEPAGroupConfigString separately builds a single two-field group
 * header from a group type and this object's ID. The two methods share no state beyond reading
 * members of this object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace AlmeLia
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {

        /// <summary>
        /// Appends rather than replaces: configString keeps whatever the caller already put in it,
        /// and if it is null the first += treats it as empty. Because the string is passed by ref,
        /// the caller sees the result once the method has added all 96 lines. configBeginning is
        /// copied verbatim at the start of every line with no separator after it, so any delimiter
        /// the reader needs must already be part of the prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            // Section number written directly after the prefix on every line of this method;
            // changing it changes every emitted line, while the key numbers that follow do not
            // depend on it.
            const UInt16 SYSTEM = 1;
            // Each line has the form prefix, section, comma, key, comma, value, CRLF. For example,
            // with prefix "SET " and a port value of 5060 this produces "SET 1,1,5060\r\n". The
            // (UInt16) cast only types the key literal, which formats the same as the plain
            // number.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)1, SYSTEM_STACK_TCP_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)2, SYSTEM_STACK_UDP_PORT);
            // String values are inserted as they are, without quoting or escaping, and a null
            // value formats as an empty field, so with prefix "SET " the line becomes "SET
            // 1,3,\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)3, SYSTEM_USER_DOMAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)4, SYSTEM_SECONDARY_STACK_TCP_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)5, SYSTEM_SECONDARY_STACK_UDP_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)6, SYSTEM_SECONDARY_USER_DOMAIN);
            // Keys 7 to 10 carry the primary registrar and outbound proxy. Their secondary
            // counterparts are not adjacent but come later as keys 80 to 83, so each setting is
            // identified by its key number and not by its position or grouping.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)7, SYSTEM_REGISTRAR_ADDRESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)8, SYSTEM_REGISTRAR_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)9, SYSTEM_OUTBOUND_PROXY_ADDRESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)10, SYSTEM_OUTBOUND_PROXY_PORT);
            // Values go through string.Format's default formatting, so if a property is an enum it
            // appears by member name, and if it is a bool it appears as True or False rather than
            // as a number.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)11, SYSTEM_TRANSPORT_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)12, SYSTEM_SECONDARY_TRANSPORT_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)13, SYSTEM_REGISTRATION_EXPIRE_INSEC);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)14, SYSTEM_REFER_TIMEOUT_INMSEC);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)15, SYSTEM_DIALTONE_DURATION_INMSEC);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)16, SYSTEM_DTMF_RELAY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)17, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)18, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)19, SYSTEM_SESSION_TIMER_SESSION_EXPIRES);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)20, SYSTEM_SEND_OLD_HOLD_FORMAT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)21, SYSTEM_ADD_UPDATE_SUPPORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)22, SYSTEM_AUTO_ANSWER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)23, SYSTEM_SDP_FILENAME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)24, SYSTEM_DIGIT_MAP_FILENAME);
            // Because each key is a hard-coded literal, inserting or removing a line in this run
            // of log settings (keys 25 to 79) leaves the other lines' numbers unchanged. Reusing
            // an existing number would emit two lines with the same section and key.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)25, SYSTEM_DEBUG_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)26, SYSTEM_LOG_SOCKET );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)27, SYSTEM_LOG_THREAD );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)28, SYSTEM_LOG_MUTEX );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)29, SYSTEM_LOG_SEMA4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)30, SYSTEM_LOG_LOCK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)31, SYSTEM_LOG_MEMORY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)32, SYSTEM_LOG_TIMER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)33, SYSTEM_LOG_QUEUE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)34, SYSTEM_LOG_SELECT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)35, SYSTEM_LOG_CLOCK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)36, SYSTEM_LOG_TIMESTAMP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)37, SYSTEM_LOG_IPP_UTIL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)38, SYSTEM_LOG_IPP_USERAPP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)39, SYSTEM_LOG_IPP_CALLCON);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)40, SYSTEM_LOG_IPP_MDM);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)41, SYSTEM_LOG_IPP_MDMCONT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)42, SYSTEM_LOG_IPP_SIPCONT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)43, SYSTEM_LOG_RPOOL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)44, SYSTEM_LOG_RA);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)45, SYSTEM_LOG_RVSIP_CALL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)46, SYSTEM_LOG_RVSIP_TRANSACTION);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)47, SYSTEM_LOG_RVSIP_MESSAGE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)48, SYSTEM_LOG_RVSIP_TRANSPORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)49, SYSTEM_LOG_RVSIP_PARSER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)50, SYSTEM_LOG_RVSIP_STACK );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)51, SYSTEM_LOG_RVSIP_MSGBUILDER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)52, SYSTEM_LOG_RVSIP_AUTHENTICATOR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)53, SYSTEM_LOG_RVSIP_REGCLIENT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)54, SYSTEM_LOG_RVSIP_SUBSCRIPTION);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)55, SYSTEM_LOG_RVSIP_COMPARTMENT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)56, SYSTEM_LOG_RVSIP_TRANSMITTER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)57, SYSTEM_LOG_RVSIP_ADS_RLIST );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)58, SYSTEM_LOG_RVSIP_ADS_RA);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)59, SYSTEM_LOG_RVSIP_ADS_RPOOL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)60, SYSTEM_LOG_RVSIP_ADS_HASH);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)61, SYSTEM_LOG_RVSIP_ADS_PQUEUE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)62, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)63, SYSTEM_LOG_RVSIP_CORE_MUTEX);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)64, SYSTEM_LOG_RVSIP_CORE_LOCK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)65, SYSTEM_LOG_RVSIP_CORE_MEMORY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)66, SYSTEM_LOG_RVSIP_CORE_THREAD);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)67, SYSTEM_LOG_RVSIP_CORE_QUEUE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)68, SYSTEM_LOG_RVSIP_CORE_TIMER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)69, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)70, SYSTEM_LOG_RVSIP_CORE_CLOCK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)71, SYSTEM_LOG_RVSIP_CORE_TM);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)72, SYSTEM_LOG_RVSIP_CORE_SOCKET);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)73, SYSTEM_LOG_RVSIP_CORE_PORTRANGE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)74, SYSTEM_LOG_RVSIP_CORE_SELECT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)75, SYSTEM_LOG_RVSIP_CORE_HOST);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)76, SYSTEM_LOG_RVSIP_CORE_TLS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)77, SYSTEM_LOG_RVSIP_CORE_ARES);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)78, SYSTEM_LOG_RVSIP_CORE );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)79, SYSTEM_LOG_RVSIP_ADS);
            // Keys 80 to 83 are the secondary registrar and outbound proxy, pairing with primary
            // keys 7 to 10.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)80, SYSTEM_SECONDARY_REGISTRAR_ADDRESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)81, SYSTEM_SECONDARY_REGISTRAR_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)82, SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)83, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT);
            // Keys 84 to 86 hold the digit map timers, apart from the digit map file name at key
            // 24.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)84, SYSTEM_DIGIT_MAP_SHORT_TIMER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)85, SYSTEM_DIGIT_MAP_LONGTIMER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)86, SYSTEM_DIGIT_MAP_START_TIMEOUT);
            // The secondary enable flag here and the outbound proxy enable flags at keys 95 and 96
            // are written like any other value. The secondary and proxy address lines above are
            // emitted whatever these flags hold.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)87, SYSTEM_SECONDARY_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)88, SYSTEM_SIP_DSCP_PACKET_TAGGING);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)89, SYSTEM_SIP_VLAN_PRIORITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)90, SYSTEM_RTP_DSCP_PACKET_TAGGING );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)91, SYSTEM_RTP_VLAN_PRIORITY);
            // Keys 92 and 93 write the RTP start port and range as two independent values; nothing
            // here combines them.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)92, SYSTEM_RTP_START_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)93, SYSTEM_RTP_RANGE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)94, SYSTEM_VOIP_VLAN_ID);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)95, SYSTEM_OBP_ENABLE );
            // Key 96 is the last one. No trailer follows, so the output ends with this line and
            // its CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SYSTEM, (UInt16)96, SYSTEM_SECONDARY_OBPENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this assigns rather than appends: any earlier content of
        /// configString is discarded. The result has no prefix and no trailing CRLF. For example,
        /// with an ID of 12 the result is "1,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Group type written as the first field. It is a separate constant from SYSTEM in the
            // other method, even though both hold 1.
            const UInt16 groupType = 1;
            // If ID is null it formats as an empty field, giving "1,".
            configString = string.Format("{0},{1}", groupType, ID);
        }

    }
}
