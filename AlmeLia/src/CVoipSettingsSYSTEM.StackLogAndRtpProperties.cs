/*
 * Exposes VoIP system settings as change-notifying properties over the _VoipSettingsSYSTEM backing
 * object: stack log levels, secondary registrar and outbound proxy, digit-map timers, SIP and RTP
 * packet marking values, the RTP port span, a VLAN ID, enable flags, an ID and a Label. Each
 * getter reads the matching member of that object directly. Each setter copies the incoming value,
 * clamps numeric values into a fixed range, and asks the matching IsValid method whether to accept
 * the result. Only if it is accepted does the setter write the backing member and then call
 * OnPropertyChanged with the property's name. Static members at the end publish bounds, defaults
 * and descriptive constants for the stack TCP and UDP ports and the user domain.
 */
using System.ComponentModel;
using Common;

namespace AlmeLia
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Log level kept as a byte in 0..8. Every SYSTEM_LOG_RVSIP_* property below repeats the
        /// same four steps in the same order: clamp, validate, store, notify.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_REGCLIENT
        {
            get
            {
                // Reads straight through to the backing object, so it returns whatever was last
                // stored there, by this setter or by any other code that writes
                // _VoipSettingsSYSTEM.
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT;
            }
            set
            {
                // The setter works on a local copy so that validation, storage and notification
                // all see the clamped value rather than the raw argument.
                byte Value = value;
                // Values above 8 are pulled down to 8 rather than rejected. Assigning 200 stores
                // 8, and assigning 3 stores 3.
                if (Value > 8) Value = 8;
                // A byte has no values below 0, so after this line Value lies in 0..8.
                if (Value < 0) Value = 0;
                // Validation runs after clamping, so IsValidSYSTEM_LOG_RVSIP_REGCLIENT only ever
                // sees 0..8. If it returns false, nothing is stored, no notification is raised and
                // the previous value remains.
                if (IsValidSYSTEM_LOG_RVSIP_REGCLIENT(Value))
                {
                    // The store happens before the notification, so a listener that reacts to the
                    // change and reads the getter sees the new value.
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT = Value;

                    // The string passed here must match the property name exactly. A listener that
                    // filters on names would miss this change if the two drift apart, for example
                    // after a rename.
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_REGCLIENT");
                }
            }
        }

        /// <summary>
        /// Subscription log level. It uses the same 0..8 clamp as REGCLIENT, so assigning 9 stores
        /// 8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_SUBSCRIPTION
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                // A rejected value leaves the stored subscription level untouched and raises no
                // event.
                if (IsValidSYSTEM_LOG_RVSIP_SUBSCRIPTION(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_SUBSCRIPTION");
                }
            }
        }

        /// <summary>
        /// Compartment log level. 8 is the top of the range and is kept unchanged, while 50 becomes
        /// 8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_COMPARTMENT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                // The clamp has already run, so validation here decides only about values 0..8.
                if (IsValidSYSTEM_LOG_RVSIP_COMPARTMENT(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_COMPARTMENT");
                }
            }
        }

        /// <summary>
        /// Transmitter log level, clamped to 0..8 before validation.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_TRANSMITTER
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_TRANSMITTER(Value))
                {
                    // This write happens only inside the accepted branch, so the backing member
                    // never holds a value above 8 through this setter.
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSMITTER");
                }
            }
        }

        /// <summary>
        /// ADS_RLIST log level, clamped to 0..8. Assigning 0 passes through unchanged.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_RLIST
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_ADS_RLIST(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_RLIST");
                }
            }
        }

        /// <summary>
        /// ADS_RA log level, clamped to 0..8. Assigning 255, the largest byte, stores 8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_RA
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_ADS_RA(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_RA");
                }
            }
        }

        /// <summary>
        /// ADS_RPOOL log level, with the same clamp-then-validate sequence. Assigning 12 stores 8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_RPOOL
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_ADS_RPOOL(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_RPOOL");
                }
            }
        }

        /// <summary>
        /// ADS_HASH log level, clamped to 0..8 before IsValidSYSTEM_LOG_RVSIP_ADS_HASH is asked.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_HASH
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_ADS_HASH(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH = Value;

                    // Raised only after the store succeeds, so one accepted assignment gives
                    // exactly one notification under this name.
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_HASH");
                }
            }
        }

        /// <summary>
        /// ADS_PQUEUE log level, clamped to 0..8. Assigning 7 stores 7.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_PQUEUE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_ADS_PQUEUE(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_PQUEUE");
                }
            }
        }

        /// <summary>
        /// CORE_SEMAPHONE log level, with the name used as it stands. Values above 8 are stored as
        /// 8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_SEMAPHONE(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_SEMAPHONE");
                }
            }
        }

        /// <summary>
        /// CORE_MUTEX log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_MUTEX
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_MUTEX(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_MUTEX");
                }
            }
        }

        /// <summary>
        /// CORE_LOCK log level, clamped to 0..8. Assigning 100 stores 8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_LOCK
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_LOCK(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_LOCK");
                }
            }
        }

        /// <summary>
        /// CORE_MEMORY log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_MEMORY
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                // The IsValid check may still refuse a value inside 0..8. The clamp only narrows
                // what it is asked about.
                if (IsValidSYSTEM_LOG_RVSIP_CORE_MEMORY(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_MEMORY");
                }
            }
        }

        /// <summary>
        /// CORE_THREAD log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_THREAD
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_THREAD(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_THREAD");
                }
            }
        }

        /// <summary>
        /// CORE_QUEUE log level, clamped to 0..8. Assigning 10 stores 8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_QUEUE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_QUEUE(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_QUEUE");
                }
            }
        }

        /// <summary>
        /// CORE_TIMER log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TIMER
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_TIMER(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TIMER");
                }
            }
        }

        /// <summary>
        /// CORE_TIMESTAMP log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_TIMESTAMP(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TIMESTAMP");
                }
            }
        }

        /// <summary>
        /// CORE_CLOCK log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_CLOCK
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_CLOCK(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_CLOCK");
                }
            }
        }

        /// <summary>
        /// CORE_TM log level, with the name used as it stands. Clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TM
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_TM(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TM");
                }
            }
        }

        /// <summary>
        /// CORE_SOCKET log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_SOCKET
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_SOCKET(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_SOCKET");
                }
            }
        }

        /// <summary>
        /// CORE_PORTRANGE log level. It is a 0..8 log byte and is unrelated to the RTP port values
        /// further down.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_PORTRANGE(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_PORTRANGE");
                }
            }
        }

        /// <summary>
        /// CORE_SELECT log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_SELECT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_SELECT(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_SELECT");
                }
            }
        }

        /// <summary>
        /// CORE_HOST log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_HOST
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_HOST(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_HOST");
                }
            }
        }

        /// <summary>
        /// CORE_TLS log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TLS
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_TLS(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TLS");
                }
            }
        }

        /// <summary>
        /// CORE_ARES log level, clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_ARES
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE_ARES(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_ARES");
                }
            }
        }

        /// <summary>
        /// Log level named CORE alone. It is stored separately from each CORE_* level above, and
        /// setting it does not change them.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_CORE(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE = Value;

                    // Notifies only under the name "SYSTEM_LOG_RVSIP_CORE". Listeners for the
                    // CORE_* names are not told.
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE");
                }
            }
        }

        /// <summary>
        /// Log level named ADS alone, with its own backing member separate from the ADS_* levels.
        /// Clamped to 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS;
            }
            set
            {
                byte Value = value;
                if (Value > 8) Value = 8;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_LOG_RVSIP_ADS(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS = Value;

                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS");
                }
            }
        }

        /// <summary>
        /// String setting with no clamping. The raw string, including null or empty, goes straight
        /// to IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS, which alone decides whether it is stored.
        /// </summary>
        public string SYSTEM_SECONDARY_REGISTRAR_ADDRESS
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
            }
            set
            {
                string Value = value;
                if (IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = Value;

                    // Fires only when the address was accepted. An assignment that the validator
                    // refuses leaves listeners and the stored address unchanged.
                    OnPropertyChanged("SYSTEM_SECONDARY_REGISTRAR_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Secondary registrar port in 1025..65535. Assigning 80 stores 1025, and assigning 5060
        /// stores 5060. The floor is the same as SYSTEM_STACK_TCP_PORT_Min.
        /// </summary>
        public ushort SYSTEM_SECONDARY_REGISTRAR_PORT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT;
            }
            set
            {
                ushort Value = value;
                if (Value > 65535) Value = 65535;
                // Any port below 1025 is raised to 1025 rather than rejected, so 0 becomes 1025
                // before validation.
                if (Value < 1025) Value = 1025;
                if (IsValidSYSTEM_SECONDARY_REGISTRAR_PORT(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT = Value;

                    OnPropertyChanged("SYSTEM_SECONDARY_REGISTRAR_PORT");
                }
            }
        }

        /// <summary>
        /// Secondary outbound proxy address. Like the registrar address, it has no range step and
        /// relies only on its IsValid method.
        /// </summary>
        public string SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
            }
            set
            {
                string Value = value;
                if (IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = Value;

                    OnPropertyChanged("SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Secondary outbound proxy port, clamped from below to 1025 in the same way as the
        /// registrar port. Assigning 1024 stores 1025.
        /// </summary>
        public ushort SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT;
            }
            set
            {
                ushort Value = value;
                if (Value > 65535) Value = 65535;
                if (Value < 1025) Value = 1025;
                if (IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_PORT(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = Value;

                    OnPropertyChanged("SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT");
                }
            }
        }

        /// <summary>
        /// Short digit-map timer in 5..50. Assigning 2 stores 5, and 70 stores 50.
        /// </summary>
        public byte SYSTEM_DIGIT_MAP_SHORT_TIMER
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER;
            }
            set
            {
                byte Value = value;
                if (Value > 50) Value = 50;
                if (Value < 5) Value = 5;
                if (IsValidSYSTEM_DIGIT_MAP_SHORT_TIMER(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER = Value;

                    OnPropertyChanged("SYSTEM_DIGIT_MAP_SHORT_TIMER");
                }
            }
        }

        /// <summary>
        /// Long digit-map timer in 10..100. It is clamped on its own without looking at the short
        /// timer, so 5 becomes 10 and 120 becomes 100.
        /// </summary>
        public byte SYSTEM_DIGIT_MAP_LONGTIMER
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER;
            }
            set
            {
                byte Value = value;
                if (Value > 100) Value = 100;
                if (Value < 10) Value = 10;
                if (IsValidSYSTEM_DIGIT_MAP_LONGTIMER(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER = Value;

                    OnPropertyChanged("SYSTEM_DIGIT_MAP_LONGTIMER");
                }
            }
        }

        /// <summary>
        /// Digit-map start timeout, a ushort in 100..5000. Assigning 20 stores 100, and 9000 stores
        /// 5000.
        /// </summary>
        public ushort SYSTEM_DIGIT_MAP_START_TIMEOUT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT;
            }
            set
            {
                ushort Value = value;
                if (Value > 5000) Value = 5000;
                if (Value < 100) Value = 100;
                if (IsValidSYSTEM_DIGIT_MAP_START_TIMEOUT(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT = Value;

                    OnPropertyChanged("SYSTEM_DIGIT_MAP_START_TIMEOUT");
                }
            }
        }

        /// <summary>
        /// Secondary enable flag kept as 0 or 1. Any nonzero input becomes 1, so assigning 2 or 255
        /// stores 1.
        /// </summary>
        public byte SYSTEM_SECONDARY_ENABLE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE;
            }
            set
            {
                byte Value = value;
                if (Value > 1) Value = 1;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_SECONDARY_ENABLE(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE = Value;

                    OnPropertyChanged("SYSTEM_SECONDARY_ENABLE");
                }
            }
        }

        /// <summary>
        /// SIP DSCP value in 0..63. Assigning 64 stores 63, and assigning 46 stores 46.
        /// </summary>
        public byte SYSTEM_SIP_DSCP_PACKET_TAGGING
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING;
            }
            set
            {
                byte Value = value;
                if (Value > 63) Value = 63;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_SIP_DSCP_PACKET_TAGGING(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING = Value;

                    OnPropertyChanged("SYSTEM_SIP_DSCP_PACKET_TAGGING");
                }
            }
        }

        /// <summary>
        /// SIP VLAN priority in 0..7. Assigning 10 stores 7.
        /// </summary>
        public byte SYSTEM_SIP_VLAN_PRIORITY
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY;
            }
            set
            {
                byte Value = value;
                if (Value > 7) Value = 7;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_SIP_VLAN_PRIORITY(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY = Value;

                    OnPropertyChanged("SYSTEM_SIP_VLAN_PRIORITY");
                }
            }
        }

        /// <summary>
        /// RTP DSCP value, with the same 0..63 clamp as the SIP one but its own backing member.
        /// </summary>
        public byte SYSTEM_RTP_DSCP_PACKET_TAGGING
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING;
            }
            set
            {
                byte Value = value;
                if (Value > 63) Value = 63;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_RTP_DSCP_PACKET_TAGGING(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING = Value;

                    OnPropertyChanged("SYSTEM_RTP_DSCP_PACKET_TAGGING");
                }
            }
        }

        /// <summary>
        /// RTP VLAN priority in 0..7. It is set separately from the SIP priority.
        /// </summary>
        public byte SYSTEM_RTP_VLAN_PRIORITY
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY;
            }
            set
            {
                byte Value = value;
                if (Value > 7) Value = 7;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_RTP_VLAN_PRIORITY(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY = Value;

                    OnPropertyChanged("SYSTEM_RTP_VLAN_PRIORITY");
                }
            }
        }

        /// <summary>
        /// First RTP port, clamped from below to 1025. Assigning 1000 stores 1025.
        /// </summary>
        public ushort SYSTEM_RTP_START_PORT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT;
            }
            set
            {
                ushort Value = value;
                if (Value > 65535) Value = 65535;
                if (Value < 1025) Value = 1025;
                if (IsValidSYSTEM_RTP_START_PORT(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT = Value;

                    OnPropertyChanged("SYSTEM_RTP_START_PORT");
                }
            }
        }

        /// <summary>
        /// RTP range in 10..5000, clamped on its own without reference to the start port. Assigning
        /// 3 stores 10, and 6000 stores 5000.
        /// </summary>
        public ushort SYSTEM_RTP_RANGE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_RTP_RANGE;
            }
            set
            {
                ushort Value = value;
                if (Value > 5000) Value = 5000;
                if (Value < 10) Value = 10;
                if (IsValidSYSTEM_RTP_RANGE(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_RTP_RANGE = Value;

                    OnPropertyChanged("SYSTEM_RTP_RANGE");
                }
            }
        }

        /// <summary>
        /// VoIP VLAN ID in 1..4094. Assigning 0 stores 1, and 4095 stores 4094.
        /// </summary>
        public ushort SYSTEM_VOIP_VLAN_ID
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID;
            }
            set
            {
                ushort Value = value;
                if (Value > 4094) Value = 4094;
                if (Value < 1) Value = 1;
                if (IsValidSYSTEM_VOIP_VLAN_ID(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID = Value;

                    OnPropertyChanged("SYSTEM_VOIP_VLAN_ID");
                }
            }
        }

        /// <summary>
        /// Outbound proxy enable flag. Any nonzero value becomes 1.
        /// </summary>
        public byte SYSTEM_OBP_ENABLE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE;
            }
            set
            {
                byte Value = value;
                if (Value > 1) Value = 1;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_OBP_ENABLE(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE = Value;

                    OnPropertyChanged("SYSTEM_OBP_ENABLE");
                }
            }
        }

        /// <summary>
        /// Secondary outbound proxy enable flag, separate from SYSTEM_OBP_ENABLE and also folded to
        /// 0 or 1.
        /// </summary>
        public byte SYSTEM_SECONDARY_OBPENABLE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE;
            }
            set
            {
                byte Value = value;
                if (Value > 1) Value = 1;
                if (Value < 0) Value = 0;
                if (IsValidSYSTEM_SECONDARY_OBPENABLE(Value))
                {
                    _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE = Value;

                    OnPropertyChanged("SYSTEM_SECONDARY_OBPENABLE");
                }
            }
        }

        /// <summary>
        /// Numeric ID with an upper clamp of 4294967040. Assigning uint.MaxValue, 4294967295,
        /// stores 4294967040, while 0 is accepted as given.
        /// </summary>
        public uint ID
        {
            get
            {
                return _VoipSettingsSYSTEM.ID;
            }
            set
            {
                uint Value = value;
                // Only the top 255 uint values are affected. Anything from 4294967041 upward
                // collapses to 4294967040 before validation.
                if (Value > 4294967040u) Value = 4294967040u;
                if (Value < 0) Value = 0;
                if (IsValidID(Value))
                {
                    _VoipSettingsSYSTEM.ID = Value;

                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Free-text label with no clamping. Acceptance depends only on IsValidLabel.
        /// </summary>
        public string Label
        {
            get
            {
                return _VoipSettingsSYSTEM.Label;
            }
            set
            {
                string Value = value;
                if (IsValidLabel(Value))
                {
                    _VoipSettingsSYSTEM.Label = Value;

                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Static constants for the stack TCP port. They carry no instance state, so they can be
        /// read without an object, for example to set up an editor's limits.
        /// </summary>
        public static ushort SYSTEM_STACK_TCP_PORT_Max { get { return 65535; } }

        public static ushort SYSTEM_STACK_TCP_PORT_Min { get { return 1025; } }

        /// <summary>
        /// The default of 5060 lies inside the 1025..65535 span given by Min and Max.
        /// </summary>
        public static ushort SYSTEM_STACK_TCP_PORT_Default { get { return 5060; } }

        /// <summary>
        /// A step of 1 means every integer port between Min and Max is allowed.
        /// </summary>
        public static ushort SYSTEM_STACK_TCP_PORT_Increment { get { return 1; } }

        public static byte SYSTEM_STACK_TCP_PORT_Precision { get { return 1; } }

        /// <summary>
        /// false marks the setting as writable.
        /// </summary>
        public static bool SYSTEM_STACK_TCP_PORT_ReadOnly { get { return false; } }

        /// <summary>
        /// An ArrayCount of 0 here goes with a single scalar value.
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description text returned as a plain string.
        /// </summary>
        public static string SYSTEM_STACK_TCP_PORT_Description { get { return "STACK_TCP_PORT"; } }

        /// <summary>
        /// The TCP port is parameter 1 and the UDP port is parameter 2.
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_ParameterNumber { get { return 1; } }

        /// <summary>
        /// The same 256 maximum size appears for the UDP port.
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_MaxParameterSize { get { return 256; } }

        /// <summary>
        /// The property ID is 1128, one less than the UDP port's 1129.
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_PropertyID { get { return 1128; } }

        /// <summary>
        /// Static constants for the stack UDP port. They carry the same bounds, default, step and
        /// size as the TCP port.
        /// </summary>
        public static ushort SYSTEM_STACK_UDP_PORT_Max { get { return 65535; } }

        public static ushort SYSTEM_STACK_UDP_PORT_Min { get { return 1025; } }

        public static ushort SYSTEM_STACK_UDP_PORT_Default { get { return 5060; } }

        public static ushort SYSTEM_STACK_UDP_PORT_Increment { get { return 1; } }

        public static byte SYSTEM_STACK_UDP_PORT_Precision { get { return 1; } }

        public static bool SYSTEM_STACK_UDP_PORT_ReadOnly { get { return false; } }

        public static uint SYSTEM_STACK_UDP_PORT_ArrayCount { get { return 0; } }

        /// <summary>
        /// Description text for the UDP port.
        /// </summary>
        public static string SYSTEM_STACK_UDP_PORT_Description { get { return "STACK_UDP_PORT"; } }

        /// <summary>
        /// Parameter number 2, the one after the TCP port's 1.
        /// </summary>
        public static uint SYSTEM_STACK_UDP_PORT_ParameterNumber { get { return 2; } }

        public static uint SYSTEM_STACK_UDP_PORT_MaxParameterSize { get { return 256; } }

        /// <summary>
        /// The property ID is 1129, one more than the TCP port's 1128.
        /// </summary>
        public static uint SYSTEM_STACK_UDP_PORT_PropertyID { get { return 1129; } }

        /// <summary>
        /// Static constants for the user domain, as uints. The range is 0..256 and the default is
        /// 1.
        /// </summary>
        public static uint SYSTEM_USER_DOMAIN_Max { get { return 256; } }

        public static uint SYSTEM_USER_DOMAIN_Min { get { return 0; } }

        /// <summary>
        /// The default of 1 lies inside the 0..256 span.
        /// </summary>
        public static uint SYSTEM_USER_DOMAIN_Default { get { return 1; } }

        public static uint SYSTEM_USER_DOMAIN_Increment { get { return 1; } }

        public static byte SYSTEM_USER_DOMAIN_Precision { get { return 1; } }

        /// <summary>
        /// false marks the user domain as writable.
        /// </summary>
        public static bool SYSTEM_USER_DOMAIN_ReadOnly { get { return false; } }

        /// <summary>
        /// An ArrayCount of 0 matches the TCP and UDP port descriptors.
        /// </summary>
        public static uint SYSTEM_USER_DOMAIN_ArrayCount { get { return 0; } }
    }
}
