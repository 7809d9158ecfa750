/*
 * Turns the VOIP system settings of this partial class into plain text lines for a configuration
 * output. GetEPAConfigString appends one line per setting to a caller-owned string, and
 * GetEPAGroupConfigString replaces a string with a short record holding the object's ID. Every
 * appended line has the shape prefix, the constant 1, a comma, the setting's index, a comma, the
 * setting's value, and CRLF, so a reader can key each value by its index. The two methods share no
 * state and can be called in either order.
 */
using System.ComponentModel;


namespace BeltaRex
{
    /// <summary>
    /// Contains the VOIP System parameters fields
    /// </summary>
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {

        /// <summary>
        /// creates the Config Strings for VOIP System
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than assigns, so whatever the caller already put in configString is
            // kept and these lines follow it; a null configString is treated as empty by string
            // concatenation, as is a null configBeginning inside string.Format. For example, a
            // prefix of "P=" and a TCP port value of 10 produce "P=1,1,10\r\n". Each value is
            // formatted with the current culture, and a null value is written as nothing, leaving
            // the line ending in a comma.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, SYSTEM_STACK_TCP_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, SYSTEM_STACK_UDP_PORT);
            // String settings such as this domain go into the line as they are, with no quoting or
            // escaping, so any comma or line break inside the value ends up in the output
            // unchanged.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, SYSTEM_USER_DOMAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, SYSTEM_SECONDARY_STACK_TCP_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, SYSTEM_SECONDARY_STACK_UDP_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, SYSTEM_SECONDARY_USER_DOMAIN);
            // The index is the only thing that ties a value to its meaning in the output, so these
            // numbers must stay unique and unchanged for any reader that parses them; reordering
            // the lines changes only the order, not the keys.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, SYSTEM_REGISTRAR_ADDRESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, SYSTEM_REGISTRAR_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)9, SYSTEM_OUTBOUND_PROXY_ADDRESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)10, SYSTEM_OUTBOUND_PROXY_PORT);
            // The transport type is written through its own string conversion; if the property is
            // an enum, string.Format renders its name rather than its numeric value.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)11, SYSTEM_TRANSPORT_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)12, SYSTEM_SECONDARY_TRANSPORT_TYPE);
            // Time-related settings keep the unit their property holds: this one in seconds, the
            // refer timeout and dial tone duration below in milliseconds; no conversion happens
            // here.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)13, SYSTEM_REGISTRATION_EXPIRE_INSEC);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)14, SYSTEM_REFER_TIMEOUT_INMSEC);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)15, SYSTEM_DIALTONE_DURATION_INMSEC);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)16, SYSTEM_DTMF_RELAY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)17, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)18, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)19, SYSTEM_SESSION_TIMER_SESSION_EXPIRES);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)20, SYSTEM_SEND_OLD_HOLD_FORMAT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)21, SYSTEM_ADD_UPDATE_SUPPORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)22, SYSTEM_AUTO_ANSWER);
            // File names for SDP and the digit map are written as plain text like the other
            // values, so any path separators pass through unchanged.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)23, SYSTEM_SDP_FILENAME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)24, SYSTEM_DIGIT_MAP_FILENAME);
            // The debug level is followed by a long run of SYSTEM_LOG_* settings at indices 26 to
            // 79, each written the same way as the connection settings.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)25, SYSTEM_DEBUG_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)26, SYSTEM_LOG_SOCKET);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)27, SYSTEM_LOG_THREAD);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)28, SYSTEM_LOG_MUTEX);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)29, SYSTEM_LOG_SEMA4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)30, SYSTEM_LOG_LOCK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)31, SYSTEM_LOG_MEMORY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)32, SYSTEM_LOG_TIMER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)33, SYSTEM_LOG_QUEUE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)34, SYSTEM_LOG_SELECT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)35, SYSTEM_LOG_CLOCK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)36, SYSTEM_LOG_TIMESTAMP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)37, SYSTEM_LOG_IPP_UTIL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)38, SYSTEM_LOG_IPP_USERAPP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)39, SYSTEM_LOG_IPP_CALLCON);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)40, SYSTEM_LOG_IPP_MDM);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)41, SYSTEM_LOG_IPP_MDMCONT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)42, SYSTEM_LOG_IPP_SIPCONT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)43, SYSTEM_LOG_RPOOL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)44, SYSTEM_LOG_RA);
            // From index 45 to 79 the SYSTEM_LOG_RVSIP_* settings run in one block; a new log
            // setting added in the middle would have to shift every later index, so new settings
            // are appended at the end instead.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)45, SYSTEM_LOG_RVSIP_CALL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)46, SYSTEM_LOG_RVSIP_TRANSACTION);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)47, SYSTEM_LOG_RVSIP_MESSAGE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)48, SYSTEM_LOG_RVSIP_TRANSPORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)49, SYSTEM_LOG_RVSIP_PARSER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)50, SYSTEM_LOG_RVSIP_STACK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)51, SYSTEM_LOG_RVSIP_MSGBUILDER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)52, SYSTEM_LOG_RVSIP_AUTHENTICATOR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)53, SYSTEM_LOG_RVSIP_REGCLIENT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)54, SYSTEM_LOG_RVSIP_SUBSCRIPTION);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)55, SYSTEM_LOG_RVSIP_COMPARTMENT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)56, SYSTEM_LOG_RVSIP_TRANSMITTER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)57, SYSTEM_LOG_RVSIP_ADS_RLIST);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)58, SYSTEM_LOG_RVSIP_ADS_RA);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)59, SYSTEM_LOG_RVSIP_ADS_RPOOL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)60, SYSTEM_LOG_RVSIP_ADS_HASH);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)61, SYSTEM_LOG_RVSIP_ADS_PQUEUE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)62, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)63, SYSTEM_LOG_RVSIP_CORE_MUTEX);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)64, SYSTEM_LOG_RVSIP_CORE_LOCK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)65, SYSTEM_LOG_RVSIP_CORE_MEMORY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)66, SYSTEM_LOG_RVSIP_CORE_THREAD);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)67, SYSTEM_LOG_RVSIP_CORE_QUEUE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)68, SYSTEM_LOG_RVSIP_CORE_TIMER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)69, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)70, SYSTEM_LOG_RVSIP_CORE_CLOCK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)71, SYSTEM_LOG_RVSIP_CORE_TM);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)72, SYSTEM_LOG_RVSIP_CORE_SOCKET);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)73, SYSTEM_LOG_RVSIP_CORE_PORTRANGE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)74, SYSTEM_LOG_RVSIP_CORE_SELECT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)75, SYSTEM_LOG_RVSIP_CORE_HOST);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)76, SYSTEM_LOG_RVSIP_CORE_TLS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)77, SYSTEM_LOG_RVSIP_CORE_ARES);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)78, SYSTEM_LOG_RVSIP_CORE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)79, SYSTEM_LOG_RVSIP_ADS);
            // The secondary registrar and outbound proxy settings sit at 80 to 83, after the log
            // block, even though the other secondary settings come much earlier at indices 4 to 6
            // and 12; grouping by name does not match grouping by index.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)80, SYSTEM_SECONDARY_REGISTRAR_ADDRESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)81, SYSTEM_SECONDARY_REGISTRAR_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)82, SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)83, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT);
            // The three digit map timers at 84 to 86 are written with whatever unit their
            // properties hold, as the method does no conversion.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)84, SYSTEM_DIGIT_MAP_SHORT_TIMER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)85, SYSTEM_DIGIT_MAP_LONGTIMER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)86, SYSTEM_DIGIT_MAP_START_TIMEOUT);
            // The secondary enable flag is written at index 87, separately from the secondary
            // addresses and ports it presumably goes with, and is formatted like any other value,
            // for example "True" or "False" for a bool.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)87, SYSTEM_SECONDARY_ENABLE);
            // DSCP tagging and VLAN priority come in SIP and RTP pairs at 88 to 91, each pair
            // ordered as tagging first, then priority.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)88, SYSTEM_SIP_DSCP_PACKET_TAGGING);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)89, SYSTEM_SIP_VLAN_PRIORITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)90, SYSTEM_RTP_DSCP_PACKET_TAGGING);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)91, SYSTEM_RTP_VLAN_PRIORITY);
            // The RTP start port and range are written as two separate values at 92 and 93; the
            // method does not check that the start port plus the range stays within the port
            // numbers.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)92, SYSTEM_RTP_START_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)93, SYSTEM_RTP_RANGE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)94, SYSTEM_VOIP_VLAN_ID);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)95, SYSTEM_OBP_ENABLE);
            // Index 96 is the last line written; a call adds exactly 96 lines, each ending in
            // CRLF, so the result always ends with a line break.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)96, SYSTEM_SECONDARY_OBPENABLE);
        }

        /// <summary>
        /// creates the Group Config Strings for VOIP System
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends, so whatever configString held before is discarded,
            // unlike in GetEPAConfigString. The result has no prefix and no line ending: with an
            // ID of 7 it is exactly "1,7", and a null ID gives "1,".
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }
    }
}
