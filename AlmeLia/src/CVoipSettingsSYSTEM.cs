/*
 * Holds one set of system-level VoIP settings in a private record and exposes each member as a
 * public property. Every setter follows the same path: it copies the incoming value and clamps
 * numbers into a fixed range. It then passes the result to a matching IsValid… method. Only when
 * that returns true does it store the value in the record and call OnPropertyChanged with the
 * property's name. The parameterless constructor fills the string members with empty text and then
 * calls SetDefaultValues; the copy constructor runs that first and then calls SetValues with the
 * source.
 */
using System.ComponentModel;

namespace AlmeLia
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for every property in this part of the class: getters read its
        /// members and setters write them. Code that writes it directly, as the constructor does,
        /// skips the clamping, validation and notification the setters apply.
        /// </summary>
        private CVoipSettingsSYSTEM.SVoipSettingsSYSTEM _VoipSettingsSYSTEM;

        /// <summary>
        /// Starts as true for every instance, copies included, because the copy constructor chains
        /// to the parameterless one before SetValues runs.
        /// </summary>
        private  bool       _SendNotification = true;

        /// <summary>
        /// Order matters here: the string members are set to String.Empty first, so they hold empty
        /// text rather than their default null. SetDefaultValues runs last, so any value it assigns
        /// replaces those empty strings.
        /// </summary>
        public CVoipSettingsSYSTEM()
        {
            // These assignments write the record directly, so no IsValid method is consulted and
            // no change notification is raised for them.
            _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN                  
                = System.String.Empty;

            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN        
                = System.String.Empty;

            _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = System.String.Empty;

            _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME = System.String.Empty;


            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS  = System.String.Empty;
            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = System.String.Empty;

            _VoipSettingsSYSTEM.Label = System.String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// The chained this() call first empties the strings and applies the defaults, and only
        /// then does SetValues read the given instance. Any member that SetValues leaves alone
        /// therefore keeps its default rather than the source's value.
        /// </summary>
        public CVoipSettingsSYSTEM(CVoipSettingsSYSTEM voipsettingssystem)
            : this()
        { SetValues(voipsettingssystem); }

        ~CVoipSettingsSYSTEM()
        {
        }

        /// <summary>
        /// Getter and setter both go through the shared record, so the property always reports what
        /// was last accepted, not what was last requested.
        /// </summary>
        public ushort SYSTEM_STACK_TCP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT; }

            // This setter shows the pattern every property below repeats: clamp, then let the
            // IsValid method decide. On false the assignment is silently dropped, with no
            // exception and no change event, so a caller that needs to know must read the property
            // back.
            set
            {
                ushort NewVal = value;

                if ( NewVal > 65535 ) NewVal = 65535;
                // The floor is applied before validation, so IsValidSYSTEM_STACK_TCP_PORT never
                // receives a value under 1025 from here; setting 80, for example, hands 1025 to
                // the check.
                if ( NewVal < 1025 ) NewVal = 1025;

                if ( IsValidSYSTEM_STACK_TCP_PORT(NewVal) )
                {
                    // OnPropertyChanged is called on every accepted set, even when the new value
                    // equals the stored one, because no comparison is made here. The name string
                    // must match the property name exactly for listeners that match by name to see
                    // the change.
                    _VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT = NewVal; OnPropertyChanged("SYSTEM_STACK_TCP_PORT");
                }
            }
        }

        /// <summary>
        /// Same 1025 floor as the TCP port, checked through its own IsValidSYSTEM_STACK_UDP_PORT
        /// and stored in its own member.
        /// </summary>
        public ushort SYSTEM_STACK_UDP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT; }

            set
            {
                ushort NewVal = value;

                if ( NewVal > 65535 ) NewVal = 65535;
                if ( NewVal < 1025 ) NewVal = 1025;

                if ( IsValidSYSTEM_STACK_UDP_PORT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT = NewVal; OnPropertyChanged("SYSTEM_STACK_UDP_PORT");
                }
            }
        }


        /// <summary>
        /// String settings get no clamping: the value, null included, goes straight to
        /// IsValidSYSTEM_USER_DOMAIN, and whatever that accepts is stored exactly as given.
        /// </summary>
        public string SYSTEM_USER_DOMAIN
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN; }

            set
            {
                string NewVal = value;

                if ( IsValidSYSTEM_USER_DOMAIN(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN = NewVal; OnPropertyChanged("SYSTEM_USER_DOMAIN");
                }
            }
        }


        /// <summary>
        /// Secondary counterpart of SYSTEM_STACK_TCP_PORT with the same 1025 floor; this setter
        /// writes only its own member, so changing it never alters the primary port.
        /// </summary>
        public ushort SYSTEM_SECONDARY_STACK_TCP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT; }

            set
            {
                ushort NewVal = value;

                if ( NewVal > 65535 ) NewVal = 65535;
                if ( NewVal < 1025 ) NewVal = 1025;

                if ( IsValidSYSTEM_SECONDARY_STACK_TCP_PORT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT = NewVal; OnPropertyChanged("SYSTEM_SECONDARY_STACK_TCP_PORT");
                }
            }
        }

        public ushort SYSTEM_SECONDARY_STACK_UDP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT; }

            set
            {
                ushort NewVal = value;

                if ( NewVal > 65535 ) NewVal = 65535;
                if ( NewVal < 1025 ) NewVal = 1025;

                if ( IsValidSYSTEM_SECONDARY_STACK_UDP_PORT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT = NewVal; OnPropertyChanged("SYSTEM_SECONDARY_STACK_UDP_PORT");
                }
            }
        }


        /// <summary>
        /// Starts as String.Empty from the constructor unless SetDefaultValues assigns it, and
        /// after that changes only through IsValidSYSTEM_SECONDARY_USER_DOMAIN.
        /// </summary>
        public string SYSTEM_SECONDARY_USER_DOMAIN
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN; }

            set
            {
                string NewVal = value;

                if ( IsValidSYSTEM_SECONDARY_USER_DOMAIN(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN = NewVal; OnPropertyChanged("SYSTEM_SECONDARY_USER_DOMAIN");
                }
            }
        }


        /// <summary>
        /// Set and validated separately from SYSTEM_REGISTRAR_PORT, so changing the address raises
        /// only this property's notification.
        /// </summary>
        public string  SYSTEM_REGISTRAR_ADDRESS
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS; }

            set
            {
                string NewVal = value;

                if ( IsValidSYSTEM_REGISTRAR_ADDRESS(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = NewVal; OnPropertyChanged("SYSTEM_REGISTRAR_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Uses the same clamp as the stack ports: a requested 0 or 1024 becomes 1025 before
        /// IsValidSYSTEM_REGISTRAR_PORT sees it, while 5060 passes through unchanged.
        /// </summary>
        public ushort SYSTEM_REGISTRAR_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT; }

            set
            {
                ushort NewVal = value;

                if ( NewVal > 65535 ) NewVal = 65535;
                if ( NewVal < 1025 ) NewVal = 1025;

                if ( IsValidSYSTEM_REGISTRAR_PORT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT = NewVal; OnPropertyChanged("SYSTEM_REGISTRAR_PORT");
                }
            }
        }

        /// <summary>
        /// Like the registrar address, this is text passed unchanged to its validator and kept
        /// apart from the matching port below.
        /// </summary>
        public string  SYSTEM_OUTBOUND_PROXY_ADDRESS
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS; }

            set
            {
                string NewVal = value;

                if ( IsValidSYSTEM_OUTBOUND_PROXY_ADDRESS(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = NewVal; OnPropertyChanged("SYSTEM_OUTBOUND_PROXY_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Same 1025 floor as the other ports; for example, 100 reaches
        /// IsValidSYSTEM_OUTBOUND_PROXY_PORT as 1025.
        /// </summary>
        public ushort SYSTEM_OUTBOUND_PROXY_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT; }

            set
            {
                ushort NewVal = value;

                if ( NewVal > 65535 ) NewVal = 65535;
                if ( NewVal < 1025 ) NewVal = 1025;

                if ( IsValidSYSTEM_OUTBOUND_PROXY_PORT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT = NewVal; OnPropertyChanged("SYSTEM_OUTBOUND_PROXY_PORT");
                }
            }
        }

        /// <summary>
        /// Only 0 and 1 survive the clamp, because any larger byte collapses to 1. Setting 2 or 255
        /// therefore behaves exactly like setting 1, subject to IsValidSYSTEM_TRANSPORT_TYPE.
        /// </summary>
        public byte SYSTEM_TRANSPORT_TYPE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 1 ) NewVal = 1;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_TRANSPORT_TYPE(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE = NewVal; OnPropertyChanged("SYSTEM_TRANSPORT_TYPE");
                }
            }
        }

        /// <summary>
        /// Same 0-or-1 clamp as SYSTEM_TRANSPORT_TYPE, applied independently, so primary and
        /// secondary can hold different values.
        /// </summary>
        public byte SYSTEM_SECONDARY_TRANSPORT_TYPE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 1 ) NewVal = 1;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_SECONDARY_TRANSPORT_TYPE(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE = NewVal; OnPropertyChanged("SYSTEM_SECONDARY_TRANSPORT_TYPE");
                }
            }
        }

        /// <summary>
        /// Clamped to 120..5000: setting 60 hands 120 to the check and 6000 hands 5000. Each is
        /// stored only if IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC accepts the clamped number.
        /// </summary>
        public ushort SYSTEM_REGISTRATION_EXPIRE_INSEC
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC; }

            set
            {
                ushort NewVal = value;

                if ( NewVal > 5000 ) NewVal = 5000;
                if ( NewVal < 120 ) NewVal = 120;

                if ( IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC = NewVal; OnPropertyChanged("SYSTEM_REGISTRATION_EXPIRE_INSEC");
                }
            }
        }

        /// <summary>
        /// Clamped to 500..10000 before validation: 200 becomes 500, 20000 becomes 10000, and 3000
        /// passes unchanged.
        /// </summary>
        public ushort SYSTEM_REFER_TIMEOUT_INMSEC
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC; }

            set
            {
                ushort NewVal = value;

                if ( NewVal > 10000 ) NewVal = 10000;
                if ( NewVal < 500 ) NewVal = 500;

                if ( IsValidSYSTEM_REFER_TIMEOUT_INMSEC(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC = NewVal; OnPropertyChanged("SYSTEM_REFER_TIMEOUT_INMSEC");
                }
            }
        }

        /// <summary>
        /// The only uint property in this part. The upper clamp keeps the value at most 120000, so
        /// 150000 is handed on as 120000, and 0 reaches IsValidSYSTEM_DIALTONE_DURATION_INMSEC
        /// unchanged.
        /// </summary>
        public uint SYSTEM_DIALTONE_DURATION_INMSEC
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC; }

            set
            {
                uint NewVal = value;

                if ( NewVal > 120000 ) NewVal = 120000;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_DIALTONE_DURATION_INMSEC(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC = NewVal; OnPropertyChanged("SYSTEM_DIALTONE_DURATION_INMSEC");
                }
            }
        }

        /// <summary>
        /// Four settings survive the clamp, 0 through 3; a requested 7 is turned into 3 before
        /// IsValidSYSTEM_DTMF_RELAY runs.
        /// </summary>
        public byte SYSTEM_DTMF_RELAY
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 3 ) NewVal = 3;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_DTMF_RELAY(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY = NewVal; OnPropertyChanged("SYSTEM_DTMF_RELAY");
                }
            }
        }

        /// <summary>
        /// Another 0-or-1 setting: anything above 1 is treated as 1.
        /// </summary>
        public byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 1 ) NewVal = 1;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_SESSION_TIMER_REFRESH_BYUPDATE(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = NewVal; OnPropertyChanged("SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE");
                }
            }
        }

        /// <summary>
        /// Every ushort already lies within the 0..65535 bounds, so the value reaches
        /// IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED unchanged, and only that method can reject
        /// it.
        /// </summary>
        public ushort SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED; }

            set
            {
                ushort NewVal = value;

                if ( NewVal > 65535 ) NewVal = 65535;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = NewVal; OnPropertyChanged("SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED");
                }
            }
        }

        /// <summary>
        /// Neither this setter nor the one for SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED reads the other
        /// property, so any relation between the two rests on their IsValid methods.
        /// </summary>
        public ushort SYSTEM_SESSION_TIMER_SESSION_EXPIRES
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES; }

            set
            {
                ushort NewVal = value;

                if ( NewVal > 65535 ) NewVal = 65535;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_SESSION_TIMER_SESSION_EXPIRES(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES = NewVal; OnPropertyChanged("SYSTEM_SESSION_TIMER_SESSION_EXPIRES");
                }
            }
        }

        /// <summary>
        /// This and the two properties after it are 0-or-1 settings with the same clamp; each is
        /// stored and announced under its own name.
        /// </summary>
        public byte SYSTEM_SEND_OLD_HOLD_FORMAT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 1 ) NewVal = 1;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_SEND_OLD_HOLD_FORMAT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT = NewVal; OnPropertyChanged("SYSTEM_SEND_OLD_HOLD_FORMAT");
                }
            }
        }

        public byte SYSTEM_ADD_UPDATE_SUPPORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 1 ) NewVal = 1;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_ADD_UPDATE_SUPPORT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT = NewVal; OnPropertyChanged("SYSTEM_ADD_UPDATE_SUPPORT");
                }
            }
        }

        public byte SYSTEM_AUTO_ANSWER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 1 ) NewVal = 1;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_AUTO_ANSWER(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER = NewVal; OnPropertyChanged("SYSTEM_AUTO_ANSWER");
                }
            }
        }

        /// <summary>
        /// The setter stores only the text: it does not open or read the named file, and acceptance
        /// depends on IsValidSYSTEM_SDP_FILENAME alone.
        /// </summary>
        public string SYSTEM_SDP_FILENAME
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME; }

            set
            {
                string NewVal = value;

                if ( IsValidSYSTEM_SDP_FILENAME(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME = NewVal; OnPropertyChanged("SYSTEM_SDP_FILENAME");
                }
            }
        }

        /// <summary>
        /// Handled like SYSTEM_SDP_FILENAME: it starts as String.Empty from the constructor and is
        /// replaced only by values the validator accepts.
        /// </summary>
        public string SYSTEM_DIGIT_MAP_FILENAME
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME; }

            set
            {
                string NewVal = value;

                if ( IsValidSYSTEM_DIGIT_MAP_FILENAME(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME = NewVal; OnPropertyChanged("SYSTEM_DIGIT_MAP_FILENAME");
                }
            }
        }

        // Logs
        public byte SYSTEM_DEBUG_LEVEL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL; }

            // Shares the 0..3 range of SYSTEM_DTMF_RELAY, so a requested 5 is handed to
            // IsValidSYSTEM_DEBUG_LEVEL as 3.
            set
            {
                byte NewVal = value;

                if ( NewVal > 3 ) NewVal = 3;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_DEBUG_LEVEL(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL = NewVal; OnPropertyChanged("SYSTEM_DEBUG_LEVEL");
                }
            }
        }

        /// <summary>
        /// This and every property after it clamp to 0..8, so 9 or 255 is stored as 8 when the
        /// matching IsValid method accepts it. Each has its own record member and its own
        /// notification name.
        /// </summary>
        public byte SYSTEM_LOG_SOCKET
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_SOCKET(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET = NewVal; OnPropertyChanged("SYSTEM_LOG_SOCKET");
                }
            }
        }

        /// <summary>
        /// Independent of SYSTEM_LOG_SOCKET: setting one never changes the other, even though both
        /// share the same range.
        /// </summary>
        public byte SYSTEM_LOG_THREAD
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_THREAD; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_THREAD(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_THREAD = NewVal; OnPropertyChanged("SYSTEM_LOG_THREAD");
                }
            }
        }

        public byte SYSTEM_LOG_MUTEX
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_MUTEX(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX = NewVal; OnPropertyChanged("SYSTEM_LOG_MUTEX");
                }
            }
        }

        /// <summary>
        /// Same 0..8 clamp; a value of 8 passes through unchanged, while 200 is reduced to 8.
        /// </summary>
        public byte SYSTEM_LOG_SEMA4
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_SEMA4(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4 = NewVal; OnPropertyChanged("SYSTEM_LOG_SEMA4");
                }
            }
        }

        /// <summary>
        /// Setting several of these log properties in turn raises one notification per accepted
        /// value, not one for the group.
        /// </summary>
        public byte SYSTEM_LOG_LOCK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_LOCK; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_LOCK(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_LOCK = NewVal; OnPropertyChanged("SYSTEM_LOG_LOCK");
                }
            }
        }

        public byte SYSTEM_LOG_MEMORY
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_MEMORY(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY = NewVal; OnPropertyChanged("SYSTEM_LOG_MEMORY");
                }
            }
        }

        public byte SYSTEM_LOG_TIMER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_TIMER; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_TIMER(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_TIMER = NewVal; OnPropertyChanged("SYSTEM_LOG_TIMER");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-validate path; a rejected value leaves the previous level in place
        /// without raising anything.
        /// </summary>
        public byte SYSTEM_LOG_QUEUE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_QUEUE(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE = NewVal; OnPropertyChanged("SYSTEM_LOG_QUEUE");
                }
            }
        }

        public byte SYSTEM_LOG_SELECT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_SELECT; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_SELECT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_SELECT = NewVal; OnPropertyChanged("SYSTEM_LOG_SELECT");
                }
            }
        }

        public byte SYSTEM_LOG_CLOCK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_CLOCK(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK = NewVal; OnPropertyChanged("SYSTEM_LOG_CLOCK");
                }
            }
        }

        /// <summary>
        /// Follows the 0..8 rule like the other log settings, so all nine values from 0 to 8 can
        /// reach IsValidSYSTEM_LOG_TIMESTAMP.
        /// </summary>
        public byte SYSTEM_LOG_TIMESTAMP
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_TIMESTAMP(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP = NewVal; OnPropertyChanged("SYSTEM_LOG_TIMESTAMP");
                }
            }
        }

        /// <summary>
        /// This property and the IPP-prefixed ones after it use the same 0..8 clamp and separate
        /// members.
        /// </summary>
        public byte SYSTEM_LOG_IPP_UTIL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_IPP_UTIL(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL = NewVal; OnPropertyChanged("SYSTEM_LOG_IPP_UTIL");
                }
            }
        }

        public byte SYSTEM_LOG_IPP_USERAPP
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_IPP_USERAPP(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP = NewVal; OnPropertyChanged("SYSTEM_LOG_IPP_USERAPP");
                }
            }
        }

        public byte SYSTEM_LOG_IPP_CALLCON
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_IPP_CALLCON(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON = NewVal; OnPropertyChanged("SYSTEM_LOG_IPP_CALLCON");
                }
            }
        }

        public byte SYSTEM_LOG_IPP_MDM
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_IPP_MDM(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM = NewVal; OnPropertyChanged("SYSTEM_LOG_IPP_MDM");
                }
            }
        }

        public byte SYSTEM_LOG_IPP_MDMCONT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_IPP_MDMCONT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT = NewVal; OnPropertyChanged("SYSTEM_LOG_IPP_MDMCONT");
                }
            }
        }

        /// <summary>
        /// Each setter passes its own literal name to OnPropertyChanged, so copying this block for
        /// a new setting means changing the name string, the member and the IsValid call together.
        /// </summary>
        public byte SYSTEM_LOG_IPP_SIPCONT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_IPP_SIPCONT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT = NewVal; OnPropertyChanged("SYSTEM_LOG_IPP_SIPCONT");
                }
            }
        }

        public byte SYSTEM_LOG_RPOOL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RPOOL(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL = NewVal; OnPropertyChanged("SYSTEM_LOG_RPOOL");
                }
            }
        }

        public byte SYSTEM_LOG_RA
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RA; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RA(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RA = NewVal; OnPropertyChanged("SYSTEM_LOG_RA");
                }
            }
        }

        /// <summary>
        /// The RVSIP-prefixed properties from here to the end repeat the 0..8 clamp and differ only
        /// in member, validator and notification name.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CALL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RVSIP_CALL(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL = NewVal; OnPropertyChanged("SYSTEM_LOG_RVSIP_CALL");
                }
            }
        }

        public byte SYSTEM_LOG_RVSIP_TRANSACTION
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RVSIP_TRANSACTION(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION = NewVal; OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSACTION");
                }
            }
        }

        public byte SYSTEM_LOG_RVSIP_MESSAGE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RVSIP_MESSAGE(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE = NewVal; OnPropertyChanged("SYSTEM_LOG_RVSIP_MESSAGE");
                }
            }
        }

        /// <summary>
        /// A requested 12 is handed to IsValidSYSTEM_LOG_RVSIP_TRANSPORT as 8, and 3 is handed on
        /// unchanged.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_TRANSPORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RVSIP_TRANSPORT(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT = NewVal; OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSPORT");
                }
            }
        }

        public byte SYSTEM_LOG_RVSIP_PARSER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RVSIP_PARSER(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER = NewVal; OnPropertyChanged("SYSTEM_LOG_RVSIP_PARSER");
                }
            }
        }

        public byte SYSTEM_LOG_RVSIP_STACK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RVSIP_STACK(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK = NewVal; OnPropertyChanged("SYSTEM_LOG_RVSIP_STACK");
                }
            }
        }

        public byte SYSTEM_LOG_RVSIP_MSGBUILDER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RVSIP_MSGBUILDER(NewVal) )
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER = NewVal; OnPropertyChanged("SYSTEM_LOG_RVSIP_MSGBUILDER");
                }
            }
        }

        /// <summary>
        /// Last of the log settings, with the same rules: clamp to 8 at most, validate, then store
        /// and notify only on acceptance.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_AUTHENTICATOR
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR; }

            set
            {
                byte NewVal = value;

                if ( NewVal > 8 ) NewVal = 8;
                if ( NewVal < 0 ) NewVal = 0;

                if ( IsValidSYSTEM_LOG_RVSIP_AUTHENTICATOR(NewVal) )
                {
                    // The store happens before the notification, so a listener that reads
                    // SYSTEM_LOG_RVSIP_AUTHENTICATOR in its handler already sees the new value.
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR = NewVal; OnPropertyChanged("SYSTEM_LOG_RVSIP_AUTHENTICATOR");
                }
            }
        }
    } // CVoipSettingsSYSTEM
}
