/*
 * Wraps one settings record, held in a private field, behind bindable properties. Each getter
 * reads the matching member of that record. Each numeric setter first forces the incoming value
 * into a fixed range, then every setter asks the matching IsValid method, and only on success
 * stores the value and calls OnPropertyChanged with the property's name. A rejected value leaves
 * the old one in place, with no exception and no notification. The parameterless constructor
 * blanks the string members and then applies defaults; the copy constructor runs it first and then
 * takes values from another instance through SetValues.
 */
using System.ComponentModel;
using System.Windows;
using System.Runtime.CompilerServices;

namespace BeltaRex
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        private bool _SendNotification = true;

        /// <summary>
        /// Backing record that every property in this region reads and writes directly, member by
        /// member; the getters return whatever was last stored here.
        /// </summary>
        private SVoipSettingsSYSTEM _VoipSettingsSYSTEM;

        /// <summary>
        /// Gives each string member an empty value before SetDefaultValues runs, so string getters
        /// return an empty string rather than null for any member the defaults leave untouched.
        /// </summary>
        public CVoipSettingsSYSTEM()
        {
            _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN = string.Empty;
            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN = string.Empty;

            _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = string.Empty;
            _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = string.Empty;
            _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME = string.Empty;
            _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME = string.Empty;

            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = string.Empty;
            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = string.Empty;
            // RmrLabel has no property in this region but is blanked with the rest, so it too
            // starts as an empty string.
            _VoipSettingsSYSTEM.RmrLabel = string.Empty;

            // Defaults are applied after the blanking, so any string default set there replaces
            // the empty value.
            SetDefaultValues();

            return;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the record is blanked and defaulted first;
        /// SetValues then overlays the values of the given instance on top of those defaults.
        /// </summary>
        public CVoipSettingsSYSTEM(CVoipSettingsSYSTEM voipsettingssystem) : this ()
        {

            // Set all the properties
            SetValues(voipsettingssystem);

            return;
        }

        ~CVoipSettingsSYSTEM ()
        {
            return;
        }

    #region SYSTEM Voip Settings

        /// <summary>
        /// Setter order is clamp, validate, store, notify. A value below 1025 is raised to 1025
        /// before IsValidSYSTEM_STACK_TCP_PORT sees it, so setting 80 stores 1025 if the validator
        /// accepts it, while 5060 passes through unchanged.
        /// </summary>
        public ushort SYSTEM_STACK_TCP_PORT
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT);
            }
            set
            {
                // Works on a local copy so the range checks can adjust it before anything touches
                // the stored record.
                ushort newValue = value;

                if (newValue > 65535) // Max
                {
                    newValue = 65535;
                }

                if (newValue < 1025) // Min
                {
                    newValue = 1025;
                }

                // If the validator rejects the clamped value, nothing is stored and no
                // PropertyChanged is raised, so a bound view keeps showing the previous port.
                if (IsValidSYSTEM_STACK_TCP_PORT(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT = newValue;

                    // Raised on every accepted set, even when the new value equals the old one,
                    // because no comparison is made first. The string must match the property name
                    // exactly for WPF bindings on it to refresh.
                    OnPropertyChanged("SYSTEM_STACK_TCP_PORT");
                }
            }
        }

        /// <summary>
        /// This setter looks only at its own value and does not compare it with
        /// SYSTEM_STACK_TCP_PORT; for example, 1024 is raised to 1025 and 1025 itself stays.
        /// </summary>
        public ushort SYSTEM_STACK_UDP_PORT
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT);
            }
            set
            {
                ushort newValue = value;

                if (newValue > 65535) // Max
                {
                    newValue = 65535;
                }

                if (newValue < 1025) // Min
                {
                    newValue = 1025;
                }

                if (IsValidSYSTEM_STACK_UDP_PORT(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT = newValue;

                    OnPropertyChanged("SYSTEM_STACK_UDP_PORT");
                }
            }
        }

        /// <summary>
        /// String setters apply no range check or trimming. The value, null included, goes straight
        /// to IsValidSYSTEM_USER_DOMAIN, and only that call decides whether it is stored.
        /// </summary>
        public string SYSTEM_USER_DOMAIN
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN);
            }
            set
            {
                string newValue = value;

                if (IsValidSYSTEM_USER_DOMAIN(newValue))
                {
                    // Only reached after validation passes, so this setter never writes a domain
                    // its validator refused.
                    _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN = newValue;

                    OnPropertyChanged("SYSTEM_USER_DOMAIN");
                }
            }
        }

        /// <summary>
        /// Secondary stack ports keep the same 1025 floor as the primary ones but are stored in
        /// their own members, so changing a primary port leaves this one as it was.
        /// </summary>
        public ushort SYSTEM_SECONDARY_STACK_TCP_PORT
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT);
            }
            set
            {
                ushort newValue = value;

                if (newValue > 65535) // Max
                {
                    newValue = 65535;
                }

                if (newValue < 1025) // Min
                {
                    newValue = 1025;
                }

                if (IsValidSYSTEM_SECONDARY_STACK_TCP_PORT(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT = newValue;

                    OnPropertyChanged("SYSTEM_SECONDARY_STACK_TCP_PORT");
                }
            }
        }

        /// <summary>
        /// Same floor of 1025; for example, 0 becomes 1025 before
        /// IsValidSYSTEM_SECONDARY_STACK_UDP_PORT is asked.
        /// </summary>
        public ushort SYSTEM_SECONDARY_STACK_UDP_PORT
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT);
            }
            set
            {
                ushort newValue = value;

                if (newValue > 65535) // Max
                {
                    newValue = 65535;
                }

                if (newValue < 1025) // Min
                {
                    newValue = 1025;
                }

                if (IsValidSYSTEM_SECONDARY_STACK_UDP_PORT(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT = newValue;

                    OnPropertyChanged("SYSTEM_SECONDARY_STACK_UDP_PORT");
                }
            }
        }

        /// <summary>
        /// Kept apart from SYSTEM_USER_DOMAIN. The constructor blanks both, so this returns an
        /// empty string until it is set or the defaults fill it.
        /// </summary>
        public string SYSTEM_SECONDARY_USER_DOMAIN
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN);
            }
            set
            {
                string newValue = value;

                if (IsValidSYSTEM_SECONDARY_USER_DOMAIN(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN = newValue;

                    OnPropertyChanged("SYSTEM_SECONDARY_USER_DOMAIN");
                }
            }
        }

        /// <summary>
        /// Stored as the given text; this setter does no host parsing, and the port is held
        /// separately in SYSTEM_REGISTRAR_PORT.
        /// </summary>
        public string SYSTEM_REGISTRAR_ADDRESS
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS);
            }
            set
            {
                string newValue = value;

                if (IsValidSYSTEM_REGISTRAR_ADDRESS(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = newValue;

                    OnPropertyChanged("SYSTEM_REGISTRAR_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Same floor of 1025 as the stack ports, so a registrar port below 1025 cannot be stored
        /// through this property; for example, 443 is turned into 1025 before
        /// IsValidSYSTEM_REGISTRAR_PORT runs.
        /// </summary>
        public ushort SYSTEM_REGISTRAR_PORT
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT);
            }
            set
            {
                ushort newValue = value;

                if (newValue > 65535) // Max
                {
                    newValue = 65535;
                }

                if (newValue < 1025) // Min
                {
                    newValue = 1025;
                }

                if (IsValidSYSTEM_REGISTRAR_PORT(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT = newValue;

                    OnPropertyChanged("SYSTEM_REGISTRAR_PORT");
                }
            }
        }

        /// <summary>
        /// Paired with SYSTEM_OUTBOUND_PROXY_PORT, but each is set and validated on its own. A
        /// caller changing both therefore raises two separate notifications, and one can be
        /// accepted while the other is refused.
        /// </summary>
        public string SYSTEM_OUTBOUND_PROXY_ADDRESS
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS);
            }
            set
            {
                string newValue = value;

                if (IsValidSYSTEM_OUTBOUND_PROXY_ADDRESS(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = newValue;

                    OnPropertyChanged("SYSTEM_OUTBOUND_PROXY_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Below 1025 is raised to 1025; for example, 1000 becomes 1025 and 1026 is kept.
        /// </summary>
        public ushort SYSTEM_OUTBOUND_PROXY_PORT
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT);
            }
            set
            {
                ushort newValue = value;

                if (newValue > 65535) // Max
                {
                    newValue = 65535;
                }

                if (newValue < 1025) // Min
                {
                    newValue = 1025;
                }

                if (IsValidSYSTEM_OUTBOUND_PROXY_PORT(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT = newValue;

                    OnPropertyChanged("SYSTEM_OUTBOUND_PROXY_PORT");
                }
            }
        }

        /// <summary>
        /// Values above 1 are forced to 1, so only 0 and 1 reach the validator; for example,
        /// setting 2 or 255 stores 1 when it is accepted.
        /// </summary>
        public byte SYSTEM_TRANSPORT_TYPE
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE);
            }
            set
            {
                byte newValue = value;

                if (newValue > 1)
                {
                    newValue = 1;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_TRANSPORT_TYPE(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE = newValue;

                    OnPropertyChanged("SYSTEM_TRANSPORT_TYPE");
                }
            }
        }

        /// <summary>
        /// Clamped the same way as SYSTEM_TRANSPORT_TYPE but stored in a separate member, so the
        /// two can hold different values.
        /// </summary>
        public byte SYSTEM_SECONDARY_TRANSPORT_TYPE
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE);
            }
            set
            {
                byte newValue = value;

                if (newValue > 1)
                {
                    newValue = 1;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_SECONDARY_TRANSPORT_TYPE(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE = newValue;

                    OnPropertyChanged("SYSTEM_SECONDARY_TRANSPORT_TYPE");
                }
            }
        }

        /// <summary>
        /// Held within 120 to 5000: 60 becomes 120, 6000 becomes 5000, and 3600 passes unchanged
        /// before the validator is asked.
        /// </summary>
        public ushort SYSTEM_REGISTRATION_EXPIRE_INSEC
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC);
            }
            set
            {
                ushort newValue = value;

                // Both bounds are applied before validation, so
                // IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC only ever sees values from 120 to 5000.
                if (newValue > 5000) // Max
                {
                    newValue = 5000;
                }

                if (newValue < 120) // Min
                {
                    newValue = 120;
                }

                if (IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC = newValue;

                    OnPropertyChanged("SYSTEM_REGISTRATION_EXPIRE_INSEC");
                }
            }
        }

        /// <summary>
        /// Held within 500 to 10000; for example, 100 becomes 500 and 20000 becomes 10000. Both
        /// bounds fit in a ushort.
        /// </summary>
        public ushort SYSTEM_REFER_TIMEOUT_INMSEC
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC);
            }
            set
            {
                ushort newValue = value;

                if (newValue > 10000) // Max
                {
                    newValue = 10000;
                }

                if (newValue < 500) // Min
                {
                    newValue = 500;
                }

                if (IsValidSYSTEM_REFER_TIMEOUT_INMSEC(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC = newValue;

                    OnPropertyChanged("SYSTEM_REFER_TIMEOUT_INMSEC");
                }
            }
        }

        /// <summary>
        /// Uses uint because the ceiling of 120000 is larger than a ushort can hold. Only the
        /// ceiling changes a value, so 0 is kept and 150000 becomes 120000.
        /// </summary>
        public uint SYSTEM_DIALTONE_DURATION_INMSEC
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC);
            }
            set
            {
                uint newValue = value;

                if (newValue > 120000) // Max
                {
                    newValue = 120000;
                }

                if (newValue < 0) // Min
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_DIALTONE_DURATION_INMSEC(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC = newValue;

                    OnPropertyChanged("SYSTEM_DIALTONE_DURATION_INMSEC");
                }
            }
        }

        /// <summary>
        /// Capped at 3, which leaves four possible values, 0 to 3; for example, 5 becomes 3.
        /// </summary>
        public byte SYSTEM_DTMF_RELAY
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY);
            }
            set
            {
                byte newValue = value;

                if (newValue > 3)
                {
                    newValue = 3;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_DTMF_RELAY(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY = newValue;

                    OnPropertyChanged("SYSTEM_DTMF_RELAY");
                }
            }
        }

        /// <summary>
        /// Treated as a 0/1 flag: any value above 1 is stored as 1, and 0 stays 0.
        /// </summary>
        public byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE);
            }
            set
            {
                byte newValue = value;

                if (newValue > 1)
                {
                    newValue = 1;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_SESSION_TIMER_REFRESH_BYUPDATE(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = newValue;

                    OnPropertyChanged("SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE");
                }
            }
        }

        /// <summary>
        /// No effective bound here: every ushort value, 0 included, reaches
        /// IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED unchanged, so any narrowing is up to that
        /// validator.
        /// </summary>
        public ushort SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED);
            }
            set
            {
                ushort newValue = value;

                if (newValue > 65535)
                {
                    newValue = 65535;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = newValue;

                    OnPropertyChanged("SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED");
                }
            }
        }

        /// <summary>
        /// Like the minimum-allowed value, every ushort passes through unchanged. This setter does
        /// not compare the two, so an expiry lower than the minimum is not refused here.
        /// </summary>
        public ushort SYSTEM_SESSION_TIMER_SESSION_EXPIRES
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES);
            }
            set
            {
                ushort newValue = value;

                if (newValue > 65535)
                {
                    newValue = 65535;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_SESSION_TIMER_SESSION_EXPIRES(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES = newValue;

                    OnPropertyChanged("SYSTEM_SESSION_TIMER_SESSION_EXPIRES");
                }
            }
        }

        /// <summary>
        /// 0/1 flag; for example, setting 2 stores 1 if it is accepted.
        /// </summary>
        public byte SYSTEM_SEND_OLD_HOLD_FORMAT
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT);
            }
            set
            {
                byte newValue = value;

                if (newValue > 1)
                {
                    newValue = 1;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_SEND_OLD_HOLD_FORMAT(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT = newValue;

                    OnPropertyChanged("SYSTEM_SEND_OLD_HOLD_FORMAT");
                }
            }
        }

        /// <summary>
        /// Same 0/1 clamp. Stored independently of SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE, and
        /// neither setter checks the other.
        /// </summary>
        public byte SYSTEM_ADD_UPDATE_SUPPORT
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT);
            }
            set
            {
                byte newValue = value;

                if (newValue > 1)
                {
                    newValue = 1;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_ADD_UPDATE_SUPPORT(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT = newValue;

                    OnPropertyChanged("SYSTEM_ADD_UPDATE_SUPPORT");
                }
            }
        }

        /// <summary>
        /// 0/1 clamp; for example, 10 is stored as 1.
        /// </summary>
        public byte SYSTEM_AUTO_ANSWER
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER);
            }
            set
            {
                byte newValue = value;

                if (newValue > 1)
                {
                    newValue = 1;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_AUTO_ANSWER(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_AUTO_ANSWER = newValue;

                    OnPropertyChanged("SYSTEM_AUTO_ANSWER");
                }
            }
        }
        
        /// <summary>
        /// Only the name text is stored; this setter does not open or look for the file on disk.
        /// </summary>
        public string SYSTEM_SDP_FILENAME
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME);
            }
            set
            {
                string newValue = value;

                if (IsValidSYSTEM_SDP_FILENAME(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME = newValue;

                    OnPropertyChanged("SYSTEM_SDP_FILENAME");
                }
            }
        }

        /// <summary>
        /// Starts as an empty string from the constructor unless the defaults replace it; a
        /// rejected name keeps the previous text.
        /// </summary>
        public string SYSTEM_DIGIT_MAP_FILENAME
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME);
            }
            set
            {
                string newValue = value;

                if (IsValidSYSTEM_DIGIT_MAP_FILENAME(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME = newValue;

                    OnPropertyChanged("SYSTEM_DIGIT_MAP_FILENAME");
                }
            }
        }

        /// <summary>
        /// Capped at 3, unlike the per-module log levels below, which allow up to 8; for example, 5
        /// stores 3.
        /// </summary>
        public byte SYSTEM_DEBUG_LEVEL
        {
            get
            {
                return (_VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL);
            }
            set
            {
                byte newValue = value;

                if (newValue > 3)
                {
                    newValue = 3;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSYSTEM_DEBUG_LEVEL(newValue))
                {
                    _VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL = newValue;

                    OnPropertyChanged("SYSTEM_DEBUG_LEVEL");
                }
            }
        }

            /// <summary>
            /// The per-module log levels share one rule: anything above 8 is cut to 8, giving nine
            /// levels from 0 to 8. For example, 12 is stored as 8, and 8 itself is kept.
            /// </summary>
            public byte SYSTEM_LOG_SOCKET
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_SOCKET(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET = newValue;

                        OnPropertyChanged("SYSTEM_LOG_SOCKET");
                    }
                }
            }

            /// <summary>
            /// Same cap of 8 as the socket level; for example, 9 becomes 8 before
            /// IsValidSYSTEM_LOG_THREAD is consulted.
            /// </summary>
            public byte SYSTEM_LOG_THREAD
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_THREAD);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_THREAD(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_THREAD = newValue;

                        OnPropertyChanged("SYSTEM_LOG_THREAD");
                    }
                }
            }

            /// <summary>
            /// Capped at 8. A value the validator refuses is dropped without an exception, so a
            /// caller has to read the getter back to learn whether the set took effect.
            /// </summary>
            public byte SYSTEM_LOG_MUTEX
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_MUTEX(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX = newValue;

                        OnPropertyChanged("SYSTEM_LOG_MUTEX");
                    }
                }
            }

            /// <summary>
            /// Stored in its own member; changing it leaves every other log level untouched and
            /// raises only the SYSTEM_LOG_SEMA4 notification.
            /// </summary>
            public byte SYSTEM_LOG_SEMA4
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_SEMA4(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4 = newValue;

                        OnPropertyChanged("SYSTEM_LOG_SEMA4");
                    }
                }
            }
            
            /// <summary>
            /// Values 0 through 8 pass as given; for example, 3 stays 3 and 200 becomes 8.
            /// </summary>
            public byte SYSTEM_LOG_LOCK
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_LOCK);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_LOCK(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_LOCK = newValue;

                        OnPropertyChanged("SYSTEM_LOG_LOCK");
                    }
                }
            }
            
            /// <summary>
            /// Because the clamp runs before validation, IsValidSYSTEM_LOG_MEMORY never sees a
            /// value above 8.
            /// </summary>
            public byte SYSTEM_LOG_MEMORY
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_MEMORY(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY = newValue;

                        OnPropertyChanged("SYSTEM_LOG_MEMORY");
                    }
                }
            }
            
            /// <summary>
            /// 0 to 8 after clamping. Setting 8 when 8 is already stored still raises
            /// PropertyChanged, since no comparison with the old value is made.
            /// </summary>
            public byte SYSTEM_LOG_TIMER
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_TIMER);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_TIMER(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_TIMER = newValue;

                        OnPropertyChanged("SYSTEM_LOG_TIMER");
                    }
                }
            }

            /// <summary>
            /// Cap of 8; for example, 10 is stored as 8 if IsValidSYSTEM_LOG_QUEUE accepts it, and
            /// otherwise the previous level stays.
            /// </summary>
            public byte SYSTEM_LOG_QUEUE
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_QUEUE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE = newValue;

                        OnPropertyChanged("SYSTEM_LOG_QUEUE");
                    }
                }
            }

            /// <summary>
            /// Follows the shared log-level steps: clamp to at most 8, validate, store, then notify
            /// with the exact property name.
            /// </summary>
            public byte SYSTEM_LOG_SELECT
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_SELECT);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_SELECT(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_SELECT = newValue;

                        OnPropertyChanged("SYSTEM_LOG_SELECT");
                    }
                }
            }

            /// <summary>
            /// At most 8 and with no floor that raises a value, so 0 is kept as it is.
            /// </summary>
            public byte SYSTEM_LOG_CLOCK
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_CLOCK(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK = newValue;

                        OnPropertyChanged("SYSTEM_LOG_CLOCK");
                    }
                }
            }
            
            /// <summary>
            /// Capped at 8 like the other module levels; the getter returns exactly what was last
            /// accepted.
            /// </summary>
            public byte SYSTEM_LOG_TIMESTAMP
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_TIMESTAMP(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP = newValue;

                        OnPropertyChanged("SYSTEM_LOG_TIMESTAMP");
                    }
                }
            }
            
            /// <summary>
            /// The IPP_ group of levels uses the same 0 to 8 range as the levels above; for
            /// example, 15 becomes 8.
            /// </summary>
            public byte SYSTEM_LOG_IPP_UTIL
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_IPP_UTIL(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL = newValue;

                        OnPropertyChanged("SYSTEM_LOG_IPP_UTIL");
                    }
                }
            }

            /// <summary>
            /// Capped at 8 and checked by its own validator, so the validator for one level has no
            /// say over another.
            /// </summary>
            public byte SYSTEM_LOG_IPP_USERAPP
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_IPP_USERAPP(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP = newValue;

                        OnPropertyChanged("SYSTEM_LOG_IPP_USERAPP");
                    }
                }
            }

            /// <summary>
            /// 0 to 8 after clamping; for example, 7 stays 7.
            /// </summary>
            public byte SYSTEM_LOG_IPP_CALLCON
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_IPP_CALLCON(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON = newValue;

                        OnPropertyChanged("SYSTEM_LOG_IPP_CALLCON");
                    }
                }
            }

            /// <summary>
            /// Cap of 8. The notification name matches the property name, so bindings on this level
            /// refresh.
            /// </summary>
            public byte SYSTEM_LOG_IPP_MDM
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_IPP_MDM(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM = newValue;

                        OnPropertyChanged("SYSTEM_LOG_IPP_MDM");
                    }
                }
            }

            /// <summary>
            /// Stored separately from SYSTEM_LOG_IPP_MDM even though the names are close; setting
            /// one does not change the other.
            /// </summary>
            public byte SYSTEM_LOG_IPP_MDMCONT
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_IPP_MDMCONT(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT = newValue;

                        OnPropertyChanged("SYSTEM_LOG_IPP_MDMCONT");
                    }
                }
            }

            /// <summary>
            /// At most 8; for example, 100 becomes 8 before validation.
            /// </summary>
            public byte SYSTEM_LOG_IPP_SIPCONT
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_IPP_SIPCONT(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT = newValue;

                        OnPropertyChanged("SYSTEM_LOG_IPP_SIPCONT");
                    }
                }
            }

            /// <summary>
            /// Same cap of 8; a rejected value leaves the last accepted level in place and raises
            /// nothing.
            /// </summary>
            public byte SYSTEM_LOG_RPOOL
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RPOOL(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RPOOL");
                    }
                }
            }

            /// <summary>
            /// Clamped to at most 8, then validated by IsValidSYSTEM_LOG_RA; for example, 9 becomes
            /// 8.
            /// </summary>
            public byte SYSTEM_LOG_RA
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RA);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RA(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RA = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RA");
                    }
                }
            }

            /// <summary>
            /// The RVSIP_ group repeats the 0 to 8 rule; for example, 255, the largest byte, is
            /// stored as 8.
            /// </summary>
            public byte SYSTEM_LOG_RVSIP_CALL
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RVSIP_CALL(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RVSIP_CALL");
                    }
                }
            }

            /// <summary>
            /// Cap of 8. Held apart from SYSTEM_LOG_RVSIP_CALL, so the two can be set to different
            /// levels.
            /// </summary>
            public byte SYSTEM_LOG_RVSIP_TRANSACTION
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RVSIP_TRANSACTION(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSACTION");
                    }
                }
            }

            /// <summary>
            /// 0 to 8; for example, 4 passes unchanged.
            /// </summary>
            public byte SYSTEM_LOG_RVSIP_MESSAGE
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RVSIP_MESSAGE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RVSIP_MESSAGE");
                    }
                }
            }

            /// <summary>
            /// Module log level capped at 8. It is stored apart from SYSTEM_TRANSPORT_TYPE, which
            /// is held to 0 or 1.
            /// </summary>
            public byte SYSTEM_LOG_RVSIP_TRANSPORT
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RVSIP_TRANSPORT(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSPORT");
                    }
                }
            }

            /// <summary>
            /// Capped at 8; for example, 11 becomes 8.
            /// </summary>
            public byte SYSTEM_LOG_RVSIP_PARSER
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RVSIP_PARSER(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RVSIP_PARSER");
                    }
                }
            }

            /// <summary>
            /// Same cap of 8. This setter does not touch SYSTEM_DEBUG_LEVEL, whose own cap is 3.
            /// </summary>
            public byte SYSTEM_LOG_RVSIP_STACK
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RVSIP_STACK(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RVSIP_STACK");
                    }
                }
            }

            /// <summary>
            /// 0 to 8 after clamping, with the same clamp, validate, store, notify order as every
            /// other level.
            /// </summary>
            public byte SYSTEM_LOG_RVSIP_MSGBUILDER
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RVSIP_MSGBUILDER(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RVSIP_MSGBUILDER");
                    }
                }
            }

            /// <summary>
            /// Last of the module levels, with the same cap of 8; for example, 20 becomes 8. Only
            /// an accepted value raises the SYSTEM_LOG_RVSIP_AUTHENTICATOR notification.
            /// </summary>
            public byte SYSTEM_LOG_RVSIP_AUTHENTICATOR
            {
                get
                {
                    return (_VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR);
                }
                set
                {
                    byte newValue = value;

                    if (newValue > 8)
                    {
                        newValue = 8;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidSYSTEM_LOG_RVSIP_AUTHENTICATOR(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR = newValue;

                        OnPropertyChanged("SYSTEM_LOG_RVSIP_AUTHENTICATOR");
                    }
                }
            }
    #endregion

    }
}
