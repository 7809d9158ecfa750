/*
 * Gives each system setting of CVoipSettingsSYSTEM a fixed ParameterNumber, MaxParameterSize and
 * PropertyID, read through static getters so callers need no instance. The getters hold no state,
 * read no fields and call nothing else, so they can be called in any order or from any thread with
 * the same result. Wherever a setting shows all three values, its PropertyID equals its
 * ParameterNumber plus 521, and every MaxParameterSize here is 256. The ParameterNumbers shown run
 * from 10 to 90 and the PropertyIDs from 530 to 610, each without gaps or repeats.
 */
namespace BeltaRex
{
    public partial class CVoipSettingsSYSTEM : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Every MaxParameterSize getter in this class returns 256, whatever the setting's name
        /// suggests about its content. A maintainer who changes one of them should check whether
        /// code elsewhere relies on all sizes being equal, for example by sizing one shared buffer.
        /// </summary>
        public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_MaxParameterSize { get { return 256; } }
        /// <summary>
        /// 530 is the lowest PropertyID here. It sits one below SYSTEM_OUTBOUND_PROXY_PORT's 531,
        /// continuing the run that ends at 610.
        /// </summary>
        public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_PropertyID { get { return 530; } }
        /// <summary>
        /// ParameterNumber 10 is the lowest shown. With PropertyID 531 it fixes the offset used by
        /// every later triple: 531 − 10 = 521.
        /// </summary>
        public static uint SYSTEM_OUTBOUND_PROXY_PORT_ParameterNumber { get { return 10; } }
        public static uint SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_OUTBOUND_PROXY_PORT_PropertyID { get { return 531; } }
        /// <summary>
        /// Traced example of the shared rule: ParameterNumber 11 plus 521 gives PropertyID 532,
        /// which is the value on the third line of this group. Adding a setting without keeping the
        /// offset would break any code that derives one number from the other.
        /// </summary>
        public static uint SYSTEM_TRANSPORT_TYPE_ParameterNumber { get { return 11; } }
        public static uint SYSTEM_TRANSPORT_TYPE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_TRANSPORT_TYPE_PropertyID { get { return 532; } }
        /// <summary>
        /// The SECONDARY_ name keeps the same offset as its primary counterpart directly above: 12
        /// + 521 = 533. Numbering here follows the order of declaration, not any pairing of primary
        /// and secondary names.
        /// </summary>
        public static uint SYSTEM_SECONDARY_TRANSPORT_TYPE_ParameterNumber { get { return 12; } }
        public static uint SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SECONDARY_TRANSPORT_TYPE_PropertyID { get { return 533; } }
        /// <summary>
        /// Entries whose names end in INSEC, INMSEC or similar still carry MaxParameterSize 256.
        /// That size is a uint count, and nothing in this class converts between time units.
        /// </summary>
        public static uint SYSTEM_REGISTRATION_EXPIRE_INSEC_ParameterNumber { get { return 13; } }
        public static uint SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_REGISTRATION_EXPIRE_INSEC_PropertyID { get { return 534; } }
        /// <summary>
        /// ParameterNumber 14 pairs with PropertyID 535. Because both are uint, adding 521 as an
        /// int literal produces a long under C# numeric promotion. Code that recomputes a
        /// PropertyID therefore needs an explicit cast back to uint.
        /// </summary>
        public static uint SYSTEM_REFER_TIMEOUT_INMSEC_ParameterNumber { get { return 14; } }
        public static uint SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_REFER_TIMEOUT_INMSEC_PropertyID { get { return 535; } }
        /// <summary>
        /// Numbers stay strictly consecutive through this section. Inserting a new setting in the
        /// middle would require renumbering every later ParameterNumber and PropertyID, or giving
        /// up the contiguous ranges.
        /// </summary>
        public static uint SYSTEM_DIALTONE_DURATION_INMSEC_ParameterNumber { get { return 15; } }
        public static uint SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_DIALTONE_DURATION_INMSEC_PropertyID { get { return 536; } }
        /// <summary>
        /// Example check of the offset: ParameterNumber 16 plus 521 gives PropertyID 537, the value
        /// two lines below.
        /// </summary>
        public static uint SYSTEM_DTMF_RELAY_ParameterNumber { get { return 16; } }
        public static uint SYSTEM_DTMF_RELAY_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_DTMF_RELAY_PropertyID { get { return 537; } }
        /// <summary>
        /// The three SESSION_TIMER_ settings take ParameterNumbers 17, 18 and 19 and PropertyIDs
        /// 538, 539 and 540, so they form one unbroken block.
        /// </summary>
        public static uint SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_ParameterNumber { get { return 17; } }
        public static uint SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_PropertyID { get { return 538; } }
        public static uint SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_ParameterNumber { get { return 18; } }
        public static uint SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_PropertyID { get { return 539; } }
        public static uint SYSTEM_SESSION_TIMER_SESSION_EXPIRES_ParameterNumber { get { return 19; } }
        public static uint SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SESSION_TIMER_SESSION_EXPIRES_PropertyID { get { return 540; } }
        /// <summary>
        /// ParameterNumber 20 with PropertyID 541 keeps the offset of 521. Twenty-one
        /// ParameterNumbers, 10 through 30, precede the end of the first SYSTEM_LOG_ block below.
        /// </summary>
        public static uint SYSTEM_SEND_OLD_HOLD_FORMAT_ParameterNumber { get { return 20; } }
        public static uint SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SEND_OLD_HOLD_FORMAT_PropertyID { get { return 541; } }
        public static uint SYSTEM_ADD_UPDATE_SUPPORT_ParameterNumber { get { return 21; } }
        public static uint SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_ADD_UPDATE_SUPPORT_PropertyID { get { return 542; } }
        /// <summary>
        /// ParameterNumber 22 and PropertyID 543 follow the same pattern. No getter checks or
        /// limits values at run time; each only returns its literal.
        /// </summary>
        public static uint SYSTEM_AUTO_ANSWER_ParameterNumber { get { return 22; } }
        public static uint SYSTEM_AUTO_ANSWER_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_AUTO_ANSWER_PropertyID { get { return 543; } }
        /// <summary>
        /// The two FILENAME entries, 23 and 24, share the 256 size of every other entry. Any check
        /// on name length against that size happens outside these getters.
        /// </summary>
        public static uint SYSTEM_SDP_FILENAME_ParameterNumber { get { return 23; } }
        public static uint SYSTEM_SDP_FILENAME_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SDP_FILENAME_PropertyID { get { return 544; } }
        public static uint SYSTEM_DIGIT_MAP_FILENAME_ParameterNumber { get { return 24; } }
        public static uint SYSTEM_DIGIT_MAP_FILENAME_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_DIGIT_MAP_FILENAME_PropertyID { get { return 545; } }
        /// <summary>
        /// SYSTEM_DEBUG_LEVEL takes ParameterNumber 25 and PropertyID 546, right before the long
        /// run of SYSTEM_LOG_ entries.
        /// </summary>
        public static uint SYSTEM_DEBUG_LEVEL_ParameterNumber { get { return 25; } }
        public static uint SYSTEM_DEBUG_LEVEL_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_DEBUG_LEVEL_PropertyID { get { return 546; } }
        /// <summary>
        /// SYSTEM_LOG_ entries run without interruption from ParameterNumber 26 here to 79 at
        /// SYSTEM_LOG_RVSIP_ADS, which is 54 settings with PropertyIDs 547 to 600.
        /// </summary>
        public static uint SYSTEM_LOG_SOCKET_ParameterNumber { get { return 26; } }
        public static uint SYSTEM_LOG_SOCKET_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_SOCKET_PropertyID { get { return 547; } }
        public static uint SYSTEM_LOG_THREAD_ParameterNumber { get { return 27; } }
        public static uint SYSTEM_LOG_THREAD_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_THREAD_PropertyID { get { return 548; } }
        public static uint SYSTEM_LOG_MUTEX_ParameterNumber { get { return 28; } }
        public static uint SYSTEM_LOG_MUTEX_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_MUTEX_PropertyID { get { return 549; } }
        public static uint SYSTEM_LOG_SEMA4_ParameterNumber { get { return 29; } }
        public static uint SYSTEM_LOG_SEMA4_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_SEMA4_PropertyID { get { return 550; } }
        public static uint SYSTEM_LOG_LOCK_ParameterNumber { get { return 30; } }
        public static uint SYSTEM_LOG_LOCK_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_LOCK_PropertyID { get { return 551; } }
        public static uint SYSTEM_LOG_MEMORY_ParameterNumber { get { return 31; } }
        public static uint SYSTEM_LOG_MEMORY_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_MEMORY_PropertyID { get { return 552; } }
        public static uint SYSTEM_LOG_TIMER_ParameterNumber { get { return 32; } }
        public static uint SYSTEM_LOG_TIMER_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_TIMER_PropertyID { get { return 553; } }
        public static uint SYSTEM_LOG_QUEUE_ParameterNumber { get { return 33; } }
        public static uint SYSTEM_LOG_QUEUE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_QUEUE_PropertyID { get { return 554; } }
        public static uint SYSTEM_LOG_SELECT_ParameterNumber { get { return 34; } }
        public static uint SYSTEM_LOG_SELECT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_SELECT_PropertyID { get { return 555; } }
        public static uint SYSTEM_LOG_CLOCK_ParameterNumber { get { return 35; } }
        public static uint SYSTEM_LOG_CLOCK_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_CLOCK_PropertyID { get { return 556; } }
        public static uint SYSTEM_LOG_TIMESTAMP_ParameterNumber { get { return 36; } }
        public static uint SYSTEM_LOG_TIMESTAMP_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_TIMESTAMP_PropertyID { get { return 557; } }
        /// <summary>
        /// The SYSTEM_LOG_IPP_ entries take ParameterNumbers 37 through 42 and PropertyIDs 558
        /// through 563, in the order declared.
        /// </summary>
        public static uint SYSTEM_LOG_IPP_UTIL_ParameterNumber { get { return 37; } }
        public static uint SYSTEM_LOG_IPP_UTIL_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_IPP_UTIL_PropertyID { get { return 558; } }
        public static uint SYSTEM_LOG_IPP_USERAPP_ParameterNumber { get { return 38; } }
        public static uint SYSTEM_LOG_IPP_USERAPP_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_IPP_USERAPP_PropertyID { get { return 559; } }
        public static uint SYSTEM_LOG_IPP_CALLCON_ParameterNumber { get { return 39; } }
        public static uint SYSTEM_LOG_IPP_CALLCON_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_IPP_CALLCON_PropertyID { get { return 560; } }
        public static uint SYSTEM_LOG_IPP_MDM_ParameterNumber { get { return 40; } }
        public static uint SYSTEM_LOG_IPP_MDM_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_IPP_MDM_PropertyID { get { return 561; } }
        public static uint SYSTEM_LOG_IPP_MDMCONT_ParameterNumber { get { return 41; } }
        public static uint SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_IPP_MDMCONT_PropertyID { get { return 562; } }
        public static uint SYSTEM_LOG_IPP_SIPCONT_ParameterNumber { get { return 42; } }
        public static uint SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_IPP_SIPCONT_PropertyID { get { return 563; } }
        /// <summary>
        /// SYSTEM_LOG_RPOOL (43) and SYSTEM_LOG_RA (44) are distinct from the
        /// SYSTEM_LOG_RVSIP_ADS_RPOOL (59) and SYSTEM_LOG_RVSIP_ADS_RA (58) entries further down.
        /// Each name has its own numbers.
        /// </summary>
        public static uint SYSTEM_LOG_RPOOL_ParameterNumber { get { return 43; } }
        public static uint SYSTEM_LOG_RPOOL_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RPOOL_PropertyID { get { return 564; } }
        public static uint SYSTEM_LOG_RA_ParameterNumber { get { return 44; } }
        public static uint SYSTEM_LOG_RA_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RA_PropertyID { get { return 565; } }
        /// <summary>
        /// The SYSTEM_LOG_RVSIP_ entries begin at ParameterNumber 45 and PropertyID 566 and
        /// continue through 79 and 600.
        /// </summary>
        public static uint SYSTEM_LOG_RVSIP_CALL_ParameterNumber { get { return 45; } }
        public static uint SYSTEM_LOG_RVSIP_CALL_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CALL_PropertyID { get { return 566; } }
        public static uint SYSTEM_LOG_RVSIP_TRANSACTION_ParameterNumber { get { return 46; } }
        public static uint SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_TRANSACTION_PropertyID { get { return 567; } }
        public static uint SYSTEM_LOG_RVSIP_MESSAGE_ParameterNumber { get { return 47; } }
        public static uint SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_MESSAGE_PropertyID { get { return 568; } }
        public static uint SYSTEM_LOG_RVSIP_TRANSPORT_ParameterNumber { get { return 48; } }
        public static uint SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_TRANSPORT_PropertyID { get { return 569; } }
        public static uint SYSTEM_LOG_RVSIP_PARSER_ParameterNumber { get { return 49; } }
        public static uint SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_PARSER_PropertyID { get { return 570; } }
        public static uint SYSTEM_LOG_RVSIP_STACK_ParameterNumber { get { return 50; } }
        public static uint SYSTEM_LOG_RVSIP_STACK_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_STACK_PropertyID { get { return 571; } }
        public static uint SYSTEM_LOG_RVSIP_MSGBUILDER_ParameterNumber { get { return 51; } }
        public static uint SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_MSGBUILDER_PropertyID { get { return 572; } }
        public static uint SYSTEM_LOG_RVSIP_AUTHENTICATOR_ParameterNumber { get { return 52; } }
        public static uint SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_AUTHENTICATOR_PropertyID { get { return 573; } }
        public static uint SYSTEM_LOG_RVSIP_REGCLIENT_ParameterNumber { get { return 53; } }
        public static uint SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_REGCLIENT_PropertyID { get { return 574; } }
        public static uint SYSTEM_LOG_RVSIP_SUBSCRIPTION_ParameterNumber { get { return 54; } }
        public static uint SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_SUBSCRIPTION_PropertyID { get { return 575; } }
        public static uint SYSTEM_LOG_RVSIP_COMPARTMENT_ParameterNumber { get { return 55; } }
        public static uint SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_COMPARTMENT_PropertyID { get { return 576; } }
        public static uint SYSTEM_LOG_RVSIP_TRANSMITTER_ParameterNumber { get { return 56; } }
        public static uint SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_TRANSMITTER_PropertyID { get { return 577; } }
        /// <summary>
        /// The SYSTEM_LOG_RVSIP_ADS_ sub-entries take 57 through 61. Their umbrella name
        /// SYSTEM_LOG_RVSIP_ADS comes later, at 79.
        /// </summary>
        public static uint SYSTEM_LOG_RVSIP_ADS_RLIST_ParameterNumber { get { return 57; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_RLIST_PropertyID { get { return 578; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_RA_ParameterNumber { get { return 58; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_RA_PropertyID { get { return 579; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_RPOOL_ParameterNumber { get { return 59; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_RPOOL_PropertyID { get { return 580; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_HASH_ParameterNumber { get { return 60; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_HASH_PropertyID { get { return 581; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_PQUEUE_ParameterNumber { get { return 61; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_PQUEUE_PropertyID { get { return 582; } }
        /// <summary>
        /// SYSTEM_LOG_RVSIP_CORE_SEMAPHONE opens the CORE_ sub-entries at 62 and PropertyID 583.
        /// The name is used as written, so lookups by name must match its exact spelling.
        /// </summary>
        public static uint SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_ParameterNumber { get { return 62; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_PropertyID { get { return 583; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_MUTEX_ParameterNumber { get { return 63; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_MUTEX_PropertyID { get { return 584; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_LOCK_ParameterNumber { get { return 64; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_LOCK_PropertyID { get { return 585; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_MEMORY_ParameterNumber { get { return 65; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_MEMORY_PropertyID { get { return 586; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_THREAD_ParameterNumber { get { return 66; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_THREAD_PropertyID { get { return 587; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_QUEUE_ParameterNumber { get { return 67; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_QUEUE_PropertyID { get { return 588; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TIMER_ParameterNumber { get { return 68; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TIMER_PropertyID { get { return 589; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_ParameterNumber { get { return 69; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_PropertyID { get { return 590; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_CLOCK_ParameterNumber { get { return 70; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_CLOCK_PropertyID { get { return 591; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TM_ParameterNumber { get { return 71; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TM_PropertyID { get { return 592; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_SOCKET_ParameterNumber { get { return 72; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_SOCKET_PropertyID { get { return 593; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_PORTRANGE_ParameterNumber { get { return 73; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_PORTRANGE_PropertyID { get { return 594; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_SELECT_ParameterNumber { get { return 74; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_SELECT_PropertyID { get { return 595; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_HOST_ParameterNumber { get { return 75; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_HOST_PropertyID { get { return 596; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TLS_ParameterNumber { get { return 76; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_TLS_PropertyID { get { return 597; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_ARES_ParameterNumber { get { return 77; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_ARES_PropertyID { get { return 598; } }
        /// <summary>
        /// SYSTEM_LOG_RVSIP_CORE is a string prefix of the names declared at 62 through 77. Code
        /// that finds entries by name prefix instead of by exact name would match all of them, not
        /// just this one. It takes ParameterNumber 78 and PropertyID 599.
        /// </summary>
        public static uint SYSTEM_LOG_RVSIP_CORE_ParameterNumber { get { return 78; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_CORE_PropertyID { get { return 599; } }
        /// <summary>
        /// SYSTEM_LOG_RVSIP_ADS at 79 and 600 is the last SYSTEM_LOG_ entry. The same prefix
        /// caution applies to the ADS_ names at 57 through 61.
        /// </summary>
        public static uint SYSTEM_LOG_RVSIP_ADS_ParameterNumber { get { return 79; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_LOG_RVSIP_ADS_PropertyID { get { return 600; } }
        /// <summary>
        /// Numbering continues past the log block without a gap: ParameterNumber 80 gives
        /// PropertyID 80 + 521 = 601.
        /// </summary>
        public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_ParameterNumber { get { return 80; } }
        public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SECONDARY_REGISTRAR_ADDRESS_PropertyID { get { return 601; } }
        public static uint SYSTEM_SECONDARY_REGISTRAR_PORT_ParameterNumber { get { return 81; } }
        public static uint SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SECONDARY_REGISTRAR_PORT_PropertyID { get { return 602; } }
        /// <summary>
        /// The secondary outbound proxy entries take 82 and 83 with PropertyIDs 603 and 604. The
        /// primary outbound proxy port near the top takes 10 and 531, so primary and secondary are
        /// not adjacent in either range.
        /// </summary>
        public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_ParameterNumber { get { return 82; } }
        public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_PropertyID { get { return 603; } }
        public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_ParameterNumber { get { return 83; } }
        public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_PropertyID { get { return 604; } }
        /// <summary>
        /// The three DIGIT_MAP_ timer entries take 84, 85 and 86. DIGIT_MAP_FILENAME, at 24, sits
        /// far earlier, so settings sharing a name prefix are not grouped by number.
        /// </summary>
        public static uint SYSTEM_DIGIT_MAP_SHORT_TIMER_ParameterNumber { get { return 84; } }
        public static uint SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_DIGIT_MAP_SHORT_TIMER_PropertyID { get { return 605; } }
        public static uint SYSTEM_DIGIT_MAP_LONGTIMER_ParameterNumber { get { return 85; } }
        public static uint SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_DIGIT_MAP_LONGTIMER_PropertyID { get { return 606; } }
        public static uint SYSTEM_DIGIT_MAP_START_TIMEOUT_ParameterNumber { get { return 86; } }
        public static uint SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_DIGIT_MAP_START_TIMEOUT_PropertyID { get { return 607; } }
        /// <summary>
        /// SYSTEM_SECONDARY_ENABLE takes ParameterNumber 87 and PropertyID 608. It comes after the
        /// other SECONDARY_ settings shown at 12, 80, 81, 82 and 83.
        /// </summary>
        public static uint SYSTEM_SECONDARY_ENABLE_ParameterNumber { get { return 87; } }
        public static uint SYSTEM_SECONDARY_ENABLE_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SECONDARY_ENABLE_PropertyID { get { return 608; } }
        /// <summary>
        /// ParameterNumber 88 with PropertyID 609 keeps the offset of 521 near the end of the
        /// range.
        /// </summary>
        public static uint SYSTEM_SIP_DSCP_PACKET_TAGGING_ParameterNumber { get { return 88; } }
        public static uint SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SIP_DSCP_PACKET_TAGGING_PropertyID { get { return 609; } }
        /// <summary>
        /// ParameterNumber 89 and PropertyID 610 are the highest values among the complete triples.
        /// 610 − 89 = 521 confirms the offset holds from first to last.
        /// </summary>
        public static uint SYSTEM_SIP_VLAN_PRIORITY_ParameterNumber { get { return 89; } }
        public static uint SYSTEM_SIP_VLAN_PRIORITY_MaxParameterSize { get { return 256; } }
        public static uint SYSTEM_SIP_VLAN_PRIORITY_PropertyID { get { return 610; } }
        /// <summary>
        /// ParameterNumber 90 continues the consecutive sequence directly after 89. It is the
        /// highest ParameterNumber in this class.
        /// </summary>
        public static uint SYSTEM_RTP_DSCP_PACKET_TAGGING_ParameterNumber { get { return 90; } }

    }
}
