/*
 * Holds the system-level VoIP settings as an observable object: every public property reads and
 * writes one field of the private _VoipSettingsSYSTEM record, and INotifyPropertyChanged lets
 * bound views follow changes. Each setter follows the same path. It copies the incoming value and,
 * for numeric settings, clamps it into a fixed range. It then asks the matching IsValid method
 * and, only if that accepts, writes the record and calls OnPropertyChanged with the property's
 * name. Construction also has a fixed order: string fields are set to empty, SetDefaultValues
 * runs, and the copy constructor then overlays another instance through SetValues.
 */
using System;
using System.ComponentModel;

namespace BrivaVik
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        #region PUBLIC_METHODS

        /// <summary>
        /// Sets the record's string fields to an empty value before calling SetDefaultValues, so
        /// the defaults are applied on top of non-null strings, and any string field
        /// SetDefaultValues does not assign reads back as empty rather than null.
        /// </summary>
        public CVoipSettingsSYSTEM()
        {
            // These assignments go straight to the record, not through the properties, so they
            // skip validation and raise no change notifications while the object is being built.
            _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = System.String.Empty;
            _VoipSettingsSYSTEM.Label = System.String.Empty;
            // SetDefaultValues runs last, so anything it assigns overrides the empty strings
            // written just above.
            SetDefaultValues();
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the record is fully initialised with
        /// defaults before SetValues overlays the other instance. Because of this order, anything
        /// SetValues does not copy keeps its default value.
        /// </summary>
        public CVoipSettingsSYSTEM(CVoipSettingsSYSTEM voipsettingssystem)
            : this()
        {
            SetValues(voipsettingssystem);
        }
        ~CVoipSettingsSYSTEM()
        {
        }
        /// <summary>
        /// Clamps before validating. An assigned 80 is raised to 1025, and 1025 is both what
        /// IsValidSYSTEM_STACK_TCP_PORT checks and what gets stored if accepted, so reading the
        /// property back can give a different number from the one written.
        /// </summary>
        public System.UInt16 SYSTEM_STACK_TCP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 65535) { validvalue = 65535; }
                if (validvalue < 1025) { validvalue = 1025; }
                // Stores and notifies only when the validator accepts. A rejected value leaves the
                // previous port in place and raises no notification. The notification name is a
                // string literal that must match the property name exactly for bindings to
                // refresh, so update it if the property is renamed.
                if (IsValidSYSTEM_STACK_TCP_PORT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT = validvalue; OnPropertyChanged("SYSTEM_STACK_TCP_PORT"); }
            }
        }
        /// <summary>
        /// Uses the same floor as the TCP port. Values 0 through 1024 become 1025 before
        /// IsValidSYSTEM_STACK_UDP_PORT is asked, so 5060 passes through unchanged while 1000
        /// arrives as 1025.
        /// </summary>
        public System.UInt16 SYSTEM_STACK_UDP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 65535) { validvalue = 65535; }
                if (validvalue < 1025) { validvalue = 1025; }
                if (IsValidSYSTEM_STACK_UDP_PORT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT = validvalue; OnPropertyChanged("SYSTEM_STACK_UDP_PORT"); }
            }
        }
        /// <summary>
        /// String settings are neither clamped nor trimmed here. Whether the value is kept depends
        /// entirely on IsValidSYSTEM_USER_DOMAIN, and whatever it accepts is stored exactly as
        /// given.
        /// </summary>
        public System.String SYSTEM_USER_DOMAIN
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN; }
            set {
                System.String validvalue = value;
                if (IsValidSYSTEM_USER_DOMAIN(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN = validvalue; OnPropertyChanged("SYSTEM_USER_DOMAIN"); }
            }
        }
        /// <summary>
        /// The secondary stack ports share the primary ports' 1025 floor but have their own fields
        /// and validators, so the primary and secondary ports can hold different values.
        /// </summary>
        public System.UInt16 SYSTEM_SECONDARY_STACK_TCP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 65535) { validvalue = 65535; }
                if (validvalue < 1025) { validvalue = 1025; }
                if (IsValidSYSTEM_SECONDARY_STACK_TCP_PORT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT = validvalue; OnPropertyChanged("SYSTEM_SECONDARY_STACK_TCP_PORT"); }
            }
        }
        public System.UInt16 SYSTEM_SECONDARY_STACK_UDP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 65535) { validvalue = 65535; }
                if (validvalue < 1025) { validvalue = 1025; }
                if (IsValidSYSTEM_SECONDARY_STACK_UDP_PORT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT = validvalue; OnPropertyChanged("SYSTEM_SECONDARY_STACK_UDP_PORT"); }
            }
        }
        /// <summary>
        /// Validated and stored separately from SYSTEM_USER_DOMAIN, so changing one domain never
        /// notifies listeners of the other.
        /// </summary>
        public System.String SYSTEM_SECONDARY_USER_DOMAIN
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN; }
            set {
                System.String validvalue = value;
                if (IsValidSYSTEM_SECONDARY_USER_DOMAIN(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN = validvalue; OnPropertyChanged("SYSTEM_SECONDARY_USER_DOMAIN"); }
            }
        }
        /// <summary>
        /// The address is kept as a plain string with no parsing in this setter. It and
        /// SYSTEM_REGISTRAR_PORT have separate validators, so changing one raises a notification
        /// only for that one.
        /// </summary>
        public System.String SYSTEM_REGISTRAR_ADDRESS
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS; }
            set {
                System.String validvalue = value;
                if (IsValidSYSTEM_REGISTRAR_ADDRESS(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = validvalue; OnPropertyChanged("SYSTEM_REGISTRAR_ADDRESS"); }
            }
        }
        /// <summary>
        /// An assigned 0 is raised to 1025 rather than rejected, so this port cannot be cleared
        /// through the setter. After any successful set, the lowest value it can hold is 1025.
        /// </summary>
        public System.UInt16 SYSTEM_REGISTRAR_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 65535) { validvalue = 65535; }
                if (validvalue < 1025) { validvalue = 1025; }
                if (IsValidSYSTEM_REGISTRAR_PORT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT = validvalue; OnPropertyChanged("SYSTEM_REGISTRAR_PORT"); }
            }
        }
        /// <summary>
        /// Like the registrar address, no format check happens in the setter itself; acceptance
        /// rests on IsValidSYSTEM_OUTBOUND_PROXY_ADDRESS.
        /// </summary>
        public System.String SYSTEM_OUTBOUND_PROXY_ADDRESS
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS; }
            set {
                System.String validvalue = value;
                if (IsValidSYSTEM_OUTBOUND_PROXY_ADDRESS(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = validvalue; OnPropertyChanged("SYSTEM_OUTBOUND_PROXY_ADDRESS"); }
            }
        }
        /// <summary>
        /// Applies the same 1025 floor as the other ports. For example, 443 is validated and, if
        /// accepted, stored as 1025.
        /// </summary>
        public System.UInt16 SYSTEM_OUTBOUND_PROXY_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 65535) { validvalue = 65535; }
                if (validvalue < 1025) { validvalue = 1025; }
                if (IsValidSYSTEM_OUTBOUND_PROXY_PORT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT = validvalue; OnPropertyChanged("SYSTEM_OUTBOUND_PROXY_PORT"); }
            }
        }
        /// <summary>
        /// Transport type is limited to 0 or 1. Any byte above 1, such as 2 or 255, is forced to 1
        /// before validation, so an out-of-range choice selects 1 instead of being refused.
        /// </summary>
        public System.Byte SYSTEM_TRANSPORT_TYPE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 1) { validvalue = 1; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_TRANSPORT_TYPE(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE = validvalue; OnPropertyChanged("SYSTEM_TRANSPORT_TYPE"); }
            }
        }
        /// <summary>
        /// Clamped to 0 or 1 like the primary transport, but kept in its own field and announced
        /// under its own name.
        /// </summary>
        public System.Byte SYSTEM_SECONDARY_TRANSPORT_TYPE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 1) { validvalue = 1; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_SECONDARY_TRANSPORT_TYPE(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE = validvalue; OnPropertyChanged("SYSTEM_SECONDARY_TRANSPORT_TYPE"); }
            }
        }
        /// <summary>
        /// Kept within 120 to 5000 seconds. An assigned 60 becomes 120 and 9000 becomes 5000, and
        /// IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC then decides on the clamped number.
        /// </summary>
        public System.UInt16 SYSTEM_REGISTRATION_EXPIRE_INSEC
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 5000) { validvalue = 5000; }
                if (validvalue < 120) { validvalue = 120; }
                if (IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC = validvalue; OnPropertyChanged("SYSTEM_REGISTRATION_EXPIRE_INSEC"); }
            }
        }
        /// <summary>
        /// Milliseconds clamped to 500 to 10000. For example, 200 is raised to 500 and 30000 is
        /// lowered to 10000 before the validator runs.
        /// </summary>
        public System.UInt16 SYSTEM_REFER_TIMEOUT_INMSEC
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 10000) { validvalue = 10000; }
                if (validvalue < 500) { validvalue = 500; }
                if (IsValidSYSTEM_REFER_TIMEOUT_INMSEC(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC = validvalue; OnPropertyChanged("SYSTEM_REFER_TIMEOUT_INMSEC"); }
            }
        }
        /// <summary>
        /// Uses UInt32 because the 120-second ceiling, 120*1000 = 120000 ms, is larger than the
        /// UInt16 maximum of 65535. A value of 150000 is lowered to 120000, while 0 is kept as 0.
        /// </summary>
        public System.UInt32 SYSTEM_DIALTONE_DURATION_INMSEC
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC; }
            set {
                System.UInt32 validvalue = value;
                if (validvalue > 120*1000) { validvalue = 120*1000; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_DIALTONE_DURATION_INMSEC(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC = validvalue; OnPropertyChanged("SYSTEM_DIALTONE_DURATION_INMSEC"); }
            }
        }
        /// <summary>
        /// Limited to 0 through 3. A byte of 7 is stored as 3 if the validator accepts it.
        /// </summary>
        public System.Byte SYSTEM_DTMF_RELAY
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 3) { validvalue = 3; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_DTMF_RELAY(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY = validvalue; OnPropertyChanged("SYSTEM_DTMF_RELAY"); }
            }
        }
        /// <summary>
        /// Treated as a 0/1 flag: any byte above 1 collapses to 1, so 2 and 200 both store as 1.
        /// </summary>
        public System.Byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 1) { validvalue = 1; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_SESSION_TIMER_REFRESH_BYUPDATE(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = validvalue; OnPropertyChanged("SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE"); }
            }
        }
        /// <summary>
        /// The bounds cover the entire UInt16 range, so every assigned value, 0 included, reaches
        /// IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED unchanged.
        /// </summary>
        public System.UInt16 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 65535) { validvalue = 65535; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = validvalue; OnPropertyChanged("SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED"); }
            }
        }
        /// <summary>
        /// Also reaches its validator unchanged. This setter does not compare the value with
        /// SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED, so setting one never re-checks or adjusts the
        /// other.
        /// </summary>
        public System.UInt16 SYSTEM_SESSION_TIMER_SESSION_EXPIRES
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES; }
            set {
                System.UInt16 validvalue = value;
                if (validvalue > 65535) { validvalue = 65535; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_SESSION_TIMER_SESSION_EXPIRES(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES = validvalue; OnPropertyChanged("SYSTEM_SESSION_TIMER_SESSION_EXPIRES"); }
            }
        }
        /// <summary>
        /// A 0/1 flag with the same collapse rule: any byte above 1 is stored as 1 when accepted.
        /// </summary>
        public System.Byte SYSTEM_SEND_OLD_HOLD_FORMAT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 1) { validvalue = 1; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_SEND_OLD_HOLD_FORMAT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT = validvalue; OnPropertyChanged("SYSTEM_SEND_OLD_HOLD_FORMAT"); }
            }
        }
        /// <summary>
        /// A 0/1 flag. A rejected assignment keeps the old flag and raises no notification.
        /// </summary>
        public System.Byte SYSTEM_ADD_UPDATE_SUPPORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 1) { validvalue = 1; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_ADD_UPDATE_SUPPORT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT = validvalue; OnPropertyChanged("SYSTEM_ADD_UPDATE_SUPPORT"); }
            }
        }
        /// <summary>
        /// A 0/1 flag, clamped and validated the same way as the other flags.
        /// </summary>
        public System.Byte SYSTEM_AUTO_ANSWER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 1) { validvalue = 1; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_AUTO_ANSWER(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER = validvalue; OnPropertyChanged("SYSTEM_AUTO_ANSWER"); }
            }
        }
        /// <summary>
        /// Only the name is stored; the setter itself does not open the file, so any check on the
        /// file lies in IsValidSYSTEM_SDP_FILENAME.
        /// </summary>
        public System.String SYSTEM_SDP_FILENAME
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME; }
            set {
                System.String validvalue = value;
                if (IsValidSYSTEM_SDP_FILENAME(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME = validvalue; OnPropertyChanged("SYSTEM_SDP_FILENAME"); }
            }
        }
        /// <summary>
        /// Handled like the SDP file name: no clamping, and stored as given once
        /// IsValidSYSTEM_DIGIT_MAP_FILENAME accepts it.
        /// </summary>
        public System.String SYSTEM_DIGIT_MAP_FILENAME
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME; }
            set {
                System.String validvalue = value;
                if (IsValidSYSTEM_DIGIT_MAP_FILENAME(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME = validvalue; OnPropertyChanged("SYSTEM_DIGIT_MAP_FILENAME"); }
            }
        }
        /// <summary>
        /// Limited to 0 through 3, the same range as the DTMF setting. A byte of 10 is stored as 3.
        /// </summary>
        public System.Byte SYSTEM_DEBUG_LEVEL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 3) { validvalue = 3; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_DEBUG_LEVEL(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL = validvalue; OnPropertyChanged("SYSTEM_DEBUG_LEVEL"); }
            }
        }
        /// <summary>
        /// All the per-module log settings from here on share the range 0 through 8. Anything above
        /// 8, such as 9 or 255, is lowered to 8 before that property's own IsValid method runs.
        /// </summary>
        public System.Byte SYSTEM_LOG_SOCKET
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_SOCKET(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET = validvalue; OnPropertyChanged("SYSTEM_LOG_SOCKET"); }
            }
        }
        /// <summary>
        /// Has its own field, so changing thread logging leaves the socket level and every other
        /// log level as they were.
        /// </summary>
        public System.Byte SYSTEM_LOG_THREAD
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_THREAD; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_THREAD(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_THREAD = validvalue; OnPropertyChanged("SYSTEM_LOG_THREAD"); }
            }
        }
        public System.Byte SYSTEM_LOG_MUTEX
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_MUTEX(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX = validvalue; OnPropertyChanged("SYSTEM_LOG_MUTEX"); }
            }
        }
        public System.Byte SYSTEM_LOG_SEMA4
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_SEMA4(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4 = validvalue; OnPropertyChanged("SYSTEM_LOG_SEMA4"); }
            }
        }
        public System.Byte SYSTEM_LOG_LOCK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_LOCK; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_LOCK(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_LOCK = validvalue; OnPropertyChanged("SYSTEM_LOG_LOCK"); }
            }
        }
        public System.Byte SYSTEM_LOG_MEMORY
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_MEMORY(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY = validvalue; OnPropertyChanged("SYSTEM_LOG_MEMORY"); }
            }
        }
        public System.Byte SYSTEM_LOG_TIMER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_TIMER; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_TIMER(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_TIMER = validvalue; OnPropertyChanged("SYSTEM_LOG_TIMER"); }
            }
        }
        /// <summary>
        /// Each log setter announces only its own name; no setter raises a combined notification
        /// for the whole group.
        /// </summary>
        public System.Byte SYSTEM_LOG_QUEUE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_QUEUE(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE = validvalue; OnPropertyChanged("SYSTEM_LOG_QUEUE"); }
            }
        }
        public System.Byte SYSTEM_LOG_SELECT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_SELECT; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_SELECT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_SELECT = validvalue; OnPropertyChanged("SYSTEM_LOG_SELECT"); }
            }
        }
        public System.Byte SYSTEM_LOG_CLOCK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_CLOCK(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK = validvalue; OnPropertyChanged("SYSTEM_LOG_CLOCK"); }
            }
        }
        public System.Byte SYSTEM_LOG_TIMESTAMP
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_TIMESTAMP(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP = validvalue; OnPropertyChanged("SYSTEM_LOG_TIMESTAMP"); }
            }
        }
        /// <summary>
        /// Same 0 through 8 clamp. A rejected value keeps the previous level.
        /// </summary>
        public System.Byte SYSTEM_LOG_IPP_UTIL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_IPP_UTIL(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL = validvalue; OnPropertyChanged("SYSTEM_LOG_IPP_UTIL"); }
            }
        }
        public System.Byte SYSTEM_LOG_IPP_USERAPP
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_IPP_USERAPP(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP = validvalue; OnPropertyChanged("SYSTEM_LOG_IPP_USERAPP"); }
            }
        }
        public System.Byte SYSTEM_LOG_IPP_CALLCON
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_IPP_CALLCON(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON = validvalue; OnPropertyChanged("SYSTEM_LOG_IPP_CALLCON"); }
            }
        }
        public System.Byte SYSTEM_LOG_IPP_MDM
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_IPP_MDM(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM = validvalue; OnPropertyChanged("SYSTEM_LOG_IPP_MDM"); }
            }
        }
        public System.Byte SYSTEM_LOG_IPP_MDMCONT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_IPP_MDMCONT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT = validvalue; OnPropertyChanged("SYSTEM_LOG_IPP_MDMCONT"); }
            }
        }
        public System.Byte SYSTEM_LOG_IPP_SIPCONT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_IPP_SIPCONT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT = validvalue; OnPropertyChanged("SYSTEM_LOG_IPP_SIPCONT"); }
            }
        }
        /// <summary>
        /// Clamped to 8 and validated individually, like every other log level.
        /// </summary>
        public System.Byte SYSTEM_LOG_RPOOL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RPOOL(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL = validvalue; OnPropertyChanged("SYSTEM_LOG_RPOOL"); }
            }
        }
        public System.Byte SYSTEM_LOG_RA
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RA; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RA(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RA = validvalue; OnPropertyChanged("SYSTEM_LOG_RA"); }
            }
        }
        /// <summary>
        /// The RVSIP log entries use the same 0 through 8 range as the earlier ones, each with its
        /// own validator.
        /// </summary>
        public System.Byte SYSTEM_LOG_RVSIP_CALL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RVSIP_CALL(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL = validvalue; OnPropertyChanged("SYSTEM_LOG_RVSIP_CALL"); }
            }
        }
        public System.Byte SYSTEM_LOG_RVSIP_TRANSACTION
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RVSIP_TRANSACTION(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION = validvalue; OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSACTION"); }
            }
        }
        public System.Byte SYSTEM_LOG_RVSIP_MESSAGE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RVSIP_MESSAGE(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE = validvalue; OnPropertyChanged("SYSTEM_LOG_RVSIP_MESSAGE"); }
            }
        }
        public System.Byte SYSTEM_LOG_RVSIP_TRANSPORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RVSIP_TRANSPORT(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT = validvalue; OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSPORT"); }
            }
        }
        public System.Byte SYSTEM_LOG_RVSIP_PARSER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RVSIP_PARSER(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER = validvalue; OnPropertyChanged("SYSTEM_LOG_RVSIP_PARSER"); }
            }
        }
        public System.Byte SYSTEM_LOG_RVSIP_STACK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RVSIP_STACK(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK = validvalue; OnPropertyChanged("SYSTEM_LOG_RVSIP_STACK"); }
            }
        }
        public System.Byte SYSTEM_LOG_RVSIP_MSGBUILDER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RVSIP_MSGBUILDER(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER = validvalue; OnPropertyChanged("SYSTEM_LOG_RVSIP_MSGBUILDER"); }
            }
        }
        /// <summary>
        /// Like the others, this setter calls OnPropertyChanged on every accepted assignment, even
        /// when the stored level already equals the new one.
        /// </summary>
        public System.Byte SYSTEM_LOG_RVSIP_AUTHENTICATOR
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR; }
            set {
                System.Byte validvalue = value;
                if (validvalue > 8) { validvalue = 8; }
                if (validvalue < 0) { validvalue = 0; }
                if (IsValidSYSTEM_LOG_RVSIP_AUTHENTICATOR(validvalue)) { _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR = validvalue; OnPropertyChanged("SYSTEM_LOG_RVSIP_AUTHENTICATOR"); }
            }
        }

        #endregion

        #region PRIVATE_MEMBERS

        /// <summary>
        /// The single record behind every getter and setter; the properties hold no state of their
        /// own. Code that writes this field directly skips clamping, validation and change
        /// notification.
        /// </summary>
        private SVoipSettingsSYSTEM _VoipSettingsSYSTEM;
        /// <summary>
        /// Starts as true for each instance. The setters call OnPropertyChanged without testing
        /// this flag themselves.
        /// </summary>
        private System.Boolean _SendNotification = true;

        #endregion
    }
}
