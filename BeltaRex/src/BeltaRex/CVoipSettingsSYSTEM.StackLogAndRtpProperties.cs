/*
 * Exposes one group of VoIP system settings as bindable properties, and publishes fixed numbering
 * data for entries in an object dictionary. Each instance property reads from and writes to the
 * shared _VoipSettingsSYSTEM object, so that object must be assigned before any getter or setter
 * runs; otherwise the access throws a NullReferenceException. Each numeric setter first clamps its
 * input into the setting's range. It then passes the clamped value to the matching IsValid method,
 * and only when that returns true does it store the value and raise OnPropertyChanged with the
 * property's own name. A rejected value is dropped with no exception and no event. The static
 * properties need no instance and return constants: a parameter number, a maximum size and a
 * property ID for each dictionary entry.
 */
namespace BeltaRex
{
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Setting Properties 
    /// </summary>
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        
        
        /// <summary>
        /// Log setting kept as a byte in the range 0..8. Clamping applies only to writes made
        /// through this setter, so a value put into _VoipSettingsSYSTEM by other code is returned
        /// as it stands.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_REGCLIENT
        {
            get
            {
                // The getter returns the backing field directly and does no clamping or validation
                // on the way out.
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT;
            }
            set
            {
                // The input is copied into temp so it can be clamped before validation, which
                // means IsValidSYSTEM_LOG_RVSIP_REGCLIENT only ever sees 0..8. For example, 12
                // becomes 8 and is then checked.
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                // If the validator rejects the clamped value, the stored setting keeps its old
                // value and no PropertyChanged event is raised, so bound views stay as they were
                // and the caller gets no signal.
                if (this.IsValidSYSTEM_LOG_RVSIP_REGCLIENT(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT = temp;
                    // The event is raised after the store and on every accepted write, even when
                    // the new value equals the old one, so listeners can see repeated
                    // notifications for an unchanged setting.
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_REGCLIENT");
                }
            }
        }
        
        /// <summary>
        /// Uses the same clamp, validate, store and notify order as the other log settings, with
        /// the range 0..8. Writing 255 offers 8 to the validator.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_SUBSCRIPTION
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                // The validator receives the clamped byte, never the raw input, so a rule in
                // IsValidSYSTEM_LOG_RVSIP_SUBSCRIPTION cannot tell 9 from 200.
                if (this.IsValidSYSTEM_LOG_RVSIP_SUBSCRIPTION(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_SUBSCRIPTION");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. Input 0 and input 8 both pass the clamp unchanged, and
        /// only the validator decides whether they are stored.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_COMPARTMENT
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_COMPARTMENT(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT = temp;
                    // The string passed here must match the property name exactly, because
                    // INotifyPropertyChanged listeners such as data bindings look the property up
                    // by that name. Renaming the property without changing this string leaves
                    // bound views stale.
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_COMPARTMENT");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. Each of these setters writes only its own field, so
        /// changing this one leaves every other log setting untouched.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_TRANSMITTER
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER;
            }
            set
            {
                byte temp = value;
                // An input of 9 is one above the limit and becomes 8.
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_TRANSMITTER(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSMITTER");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8, clamped the same way as the other ADS_* settings. Writing
        /// 20 offers 8 to IsValidSYSTEM_LOG_RVSIP_ADS_RLIST.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_RLIST
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_ADS_RLIST(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_RLIST");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. If it is rejected, the field and the bound UI both keep
        /// the previous value.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_RA
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_ADS_RA(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_RA");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. Setting it to 3 stores 3 once the validator accepts it,
        /// then raises PropertyChanged for this name only.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_RPOOL
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_ADS_RPOOL(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_RPOOL");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. The getter reflects whatever value _VoipSettingsSYSTEM
        /// currently holds.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_HASH
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_ADS_HASH(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_HASH");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. An input of 100 reaches the validator as 8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_PQUEUE
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_ADS_PQUEUE(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_PQUEUE");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8, named as it stands. Its event string repeats the same
        /// spelling, so both must change together.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_SEMAPHONE(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_SEMAPHONE");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. Nothing here checks for change, so writing the current
        /// value again still fires the event.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_MUTEX
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_MUTEX(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_MUTEX");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. The clamp runs before IsValidSYSTEM_LOG_RVSIP_CORE_LOCK,
        /// so that method never sees a value above 8 from this setter.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_LOCK
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_LOCK(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_LOCK");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. Input 8 is the largest value that passes through
        /// unchanged.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_MEMORY
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_MEMORY(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_MEMORY");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. The store happens before the event, so handlers that read
        /// the property back get the new value.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_THREAD
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_THREAD(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_THREAD");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. Writing 10 stores 8 if it is accepted.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_QUEUE
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_QUEUE(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_QUEUE");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. It is independent of SYSTEM_LOG_RVSIP_CORE_TIMESTAMP and
        /// SYSTEM_LOG_RVSIP_CORE_CLOCK, since no setter here touches another field.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TIMER
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_TIMER(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TIMER");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. A rejected write leaves the old value in place with no
        /// notification.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_TIMESTAMP(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TIMESTAMP");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. An input of 9 reaches the validator as 8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_CLOCK
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_CLOCK(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_CLOCK");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8, named as it stands. It follows the same clamp, validate,
        /// store and notify order.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TM
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_TM(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TM");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. The getter does no range check, so reading is only as
        /// bounded as the last write into _VoipSettingsSYSTEM.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_SOCKET
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_SOCKET(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_SOCKET");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. Despite the name, this is a level byte, not a port
        /// number, and it uses the 0..8 clamp rather than the port clamp.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_PORTRANGE(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_PORTRANGE");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. Writing 200 offers 8 to
        /// IsValidSYSTEM_LOG_RVSIP_CORE_SELECT.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_SELECT
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_SELECT(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_SELECT");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. Only an accepted value raises PropertyChanged for this
        /// name.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_HOST
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_HOST(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_HOST");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. It is stored in its own field, apart from the other
        /// CORE_* settings.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TLS
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_TLS(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TLS");
                }
            }
        }
        
        /// <summary>
        /// Log setting in the range 0..8. An input of 5 passes unchanged to the validator.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_ARES
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE_ARES(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_ARES");
                }
            }
        }
        
        /// <summary>
        /// Stored in its own field: setting SYSTEM_LOG_RVSIP_CORE does not change any of the CORE_*
        /// values above, because this setter writes only SYSTEM_LOG_RVSIP_CORE.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_CORE(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE");
                }
            }
        }
        
        /// <summary>
        /// Like SYSTEM_LOG_RVSIP_CORE, this is a separate field, and writing it leaves the ADS_*
        /// settings as they were. The range is 0..8.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS;
            }
            set
            {
                byte temp = value;
                if ((temp > 8))
                {
                    temp = 8;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_LOG_RVSIP_ADS(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS = temp;
                    this.OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS");
                }
            }
        }
        
        /// <summary>
        /// String settings skip clamping: the value, including null or an empty string, goes
        /// straight to IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS with no trimming, so any length or
        /// format rule must live there.
        /// </summary>
        public string SYSTEM_SECONDARY_REGISTRAR_ADDRESS
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
            }
            set
            {
                string temp = value;
                if (this.IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS(temp))
                {
                    // The reference is stored as given; no copy or normalisation is made in this
                    // setter.
                    this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = temp;
                    this.OnPropertyChanged("SYSTEM_SECONDARY_REGISTRAR_ADDRESS");
                }
            }
        }
        
        /// <summary>
        /// Port setting clamped to 1025..65535 before validation. A request for 80 becomes 1025,
        /// while 5060 passes through unchanged.
        /// </summary>
        public ushort SYSTEM_SECONDARY_REGISTRAR_PORT
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT;
            }
            set
            {
                ushort temp = value;
                if ((temp > 65535))
                {
                    temp = 65535;
                }
                // Ports below 1025, including 0, are raised to 1025 rather than rejected, so a
                // caller cannot store a lower port through this setter.
                if ((temp < 1025))
                {
                    temp = 1025;
                }
                if (this.IsValidSYSTEM_SECONDARY_REGISTRAR_PORT(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT = temp;
                    this.OnPropertyChanged("SYSTEM_SECONDARY_REGISTRAR_PORT");
                }
            }
        }
        
        /// <summary>
        /// String address with no clamping; the raw value is validated and, if accepted, stored and
        /// announced under SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS.
        /// </summary>
        public string SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
            }
            set
            {
                string temp = value;
                if (this.IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = temp;
                    this.OnPropertyChanged("SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS");
                }
            }
        }
        
        /// <summary>
        /// Port setting clamped to 1025..65535 like the secondary registrar port. An input of 443
        /// becomes 1025 before IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_PORT sees it.
        /// </summary>
        public ushort SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT;
            }
            set
            {
                ushort temp = value;
                if ((temp > 65535))
                {
                    temp = 65535;
                }
                if ((temp < 1025))
                {
                    temp = 1025;
                }
                if (this.IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_PORT(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = temp;
                    this.OnPropertyChanged("SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT");
                }
            }
        }
        
        /// <summary>
        /// Timer byte clamped to 5..50. An input of 3 becomes 5, 60 becomes 50, and 20 passes
        /// through unchanged.
        /// </summary>
        public byte SYSTEM_DIGIT_MAP_SHORT_TIMER
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER;
            }
            set
            {
                byte temp = value;
                if ((temp > 50))
                {
                    temp = 50;
                }
                // Inputs from 0 to 4 all collapse to 5, so zero cannot be stored through this
                // setter.
                if ((temp < 5))
                {
                    temp = 5;
                }
                if (this.IsValidSYSTEM_DIGIT_MAP_SHORT_TIMER(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER = temp;
                    this.OnPropertyChanged("SYSTEM_DIGIT_MAP_SHORT_TIMER");
                }
            }
        }
        
        /// <summary>
        /// Timer byte clamped to 10..100. No code in this setter compares it with
        /// SYSTEM_DIGIT_MAP_SHORT_TIMER; each timer is clamped on its own, so short 50 and long 10
        /// each pass their own clamp.
        /// </summary>
        public byte SYSTEM_DIGIT_MAP_LONGTIMER
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER;
            }
            set
            {
                byte temp = value;
                // An input of 150 becomes 100, and 7 becomes 10 at the next check.
                if ((temp > 100))
                {
                    temp = 100;
                }
                if ((temp < 10))
                {
                    temp = 10;
                }
                if (this.IsValidSYSTEM_DIGIT_MAP_LONGTIMER(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER = temp;
                    this.OnPropertyChanged("SYSTEM_DIGIT_MAP_LONGTIMER");
                }
            }
        }
        
        /// <summary>
        /// Timeout kept as a ushort in the range 100..5000. An input of 20000 becomes 5000, and 50
        /// becomes 100.
        /// </summary>
        public ushort SYSTEM_DIGIT_MAP_START_TIMEOUT
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT;
            }
            set
            {
                ushort temp = value;
                if ((temp > 5000))
                {
                    temp = 5000;
                }
                if ((temp < 100))
                {
                    temp = 100;
                }
                if (this.IsValidSYSTEM_DIGIT_MAP_START_TIMEOUT(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT = temp;
                    this.OnPropertyChanged("SYSTEM_DIGIT_MAP_START_TIMEOUT");
                }
            }
        }
        
        /// <summary>
        /// Flag stored in a byte and clamped to 0..1. Any nonzero input such as 2 or 255 stores 1,
        /// and 0 stays 0, so it works as an on/off switch.
        /// </summary>
        public byte SYSTEM_SECONDARY_ENABLE
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE;
            }
            set
            {
                byte temp = value;
                if ((temp > 1))
                {
                    temp = 1;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_SECONDARY_ENABLE(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE = temp;
                    this.OnPropertyChanged("SYSTEM_SECONDARY_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// SIP DSCP value clamped to 0..63, the full range of a 6-bit field. An input of 64 becomes
        /// 63.
        /// </summary>
        public byte SYSTEM_SIP_DSCP_PACKET_TAGGING
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING;
            }
            set
            {
                byte temp = value;
                if ((temp > 63))
                {
                    temp = 63;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_SIP_DSCP_PACKET_TAGGING(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING = temp;
                    this.OnPropertyChanged("SYSTEM_SIP_DSCP_PACKET_TAGGING");
                }
            }
        }
        
        /// <summary>
        /// SIP VLAN priority clamped to 0..7, the full range of a 3-bit field. An input of 10
        /// becomes 7.
        /// </summary>
        public byte SYSTEM_SIP_VLAN_PRIORITY
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY;
            }
            set
            {
                byte temp = value;
                if ((temp > 7))
                {
                    temp = 7;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_SIP_VLAN_PRIORITY(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_SIP_VLAN_PRIORITY = temp;
                    this.OnPropertyChanged("SYSTEM_SIP_VLAN_PRIORITY");
                }
            }
        }
        
        /// <summary>
        /// RTP counterpart of SYSTEM_SIP_DSCP_PACKET_TAGGING, with the same 0..63 clamp, but stored
        /// in its own field. Setting one does not change the other.
        /// </summary>
        public byte SYSTEM_RTP_DSCP_PACKET_TAGGING
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING;
            }
            set
            {
                byte temp = value;
                if ((temp > 63))
                {
                    temp = 63;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_RTP_DSCP_PACKET_TAGGING(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING = temp;
                    this.OnPropertyChanged("SYSTEM_RTP_DSCP_PACKET_TAGGING");
                }
            }
        }
        
        /// <summary>
        /// RTP counterpart of SYSTEM_SIP_VLAN_PRIORITY, clamped to 0..7. An input of 8 reaches the
        /// validator as 7.
        /// </summary>
        public byte SYSTEM_RTP_VLAN_PRIORITY
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY;
            }
            set
            {
                byte temp = value;
                if ((temp > 7))
                {
                    temp = 7;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_RTP_VLAN_PRIORITY(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_RTP_VLAN_PRIORITY = temp;
                    this.OnPropertyChanged("SYSTEM_RTP_VLAN_PRIORITY");
                }
            }
        }
        
        /// <summary>
        /// RTP start port clamped to 1025..65535. An input of 1000 becomes 1025.
        /// </summary>
        public ushort SYSTEM_RTP_START_PORT
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT;
            }
            set
            {
                ushort temp = value;
                if ((temp > 65535))
                {
                    temp = 65535;
                }
                if ((temp < 1025))
                {
                    temp = 1025;
                }
                if (this.IsValidSYSTEM_RTP_START_PORT(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT = temp;
                    this.OnPropertyChanged("SYSTEM_RTP_START_PORT");
                }
            }
        }
        
        /// <summary>
        /// RTP range clamped to 10..5000. The clamp does not look at SYSTEM_RTP_START_PORT: a start
        /// of 65000 and a range of 5000 each pass their own clamp, so any combined limit would have
        /// to be enforced by the validators.
        /// </summary>
        public ushort SYSTEM_RTP_RANGE
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_RTP_RANGE;
            }
            set
            {
                ushort temp = value;
                if ((temp > 5000))
                {
                    temp = 5000;
                }
                // A range of 0 through 9 is raised to 10, so the smallest range this setter can
                // store is 10.
                if ((temp < 10))
                {
                    temp = 10;
                }
                if (this.IsValidSYSTEM_RTP_RANGE(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_RTP_RANGE = temp;
                    this.OnPropertyChanged("SYSTEM_RTP_RANGE");
                }
            }
        }
        
        /// <summary>
        /// VLAN ID clamped to 1..4094. An input of 0 becomes 1 and 4095 becomes 4094, so the two
        /// end values of the 12-bit space cannot be stored through this setter.
        /// </summary>
        public ushort SYSTEM_VOIP_VLAN_ID
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID;
            }
            set
            {
                ushort temp = value;
                if ((temp > 4094))
                {
                    temp = 4094;
                }
                if ((temp < 1))
                {
                    temp = 1;
                }
                if (this.IsValidSYSTEM_VOIP_VLAN_ID(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_VOIP_VLAN_ID = temp;
                    this.OnPropertyChanged("SYSTEM_VOIP_VLAN_ID");
                }
            }
        }
        
        /// <summary>
        /// Flag byte clamped to 0..1. Any nonzero input stores 1 once the validator accepts it.
        /// </summary>
        public byte SYSTEM_OBP_ENABLE
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE;
            }
            set
            {
                byte temp = value;
                if ((temp > 1))
                {
                    temp = 1;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_OBP_ENABLE(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE = temp;
                    this.OnPropertyChanged("SYSTEM_OBP_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// Secondary flag, clamped to 0..1 and kept in a field separate from SYSTEM_OBP_ENABLE.
        /// Switching one leaves the other unchanged.
        /// </summary>
        public byte SYSTEM_SECONDARY_OBPENABLE
        {
            get
            {
                return this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE;
            }
            set
            {
                byte temp = value;
                if ((temp > 1))
                {
                    temp = 1;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidSYSTEM_SECONDARY_OBPENABLE(temp))
                {
                    this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE = temp;
                    this.OnPropertyChanged("SYSTEM_SECONDARY_OBPENABLE");
                }
            }
        }
        
        /// <summary>
        /// Identifier clamped to at most 4294967040. The uint maximum 4294967295 becomes
        /// 4294967040, and any value at or below that limit passes unchanged to IsValidID.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._VoipSettingsSYSTEM.ID;
            }
            set
            {
                uint temp = value;
                if ((temp > 4294967040))
                {
                    temp = 4294967040;
                }
                if ((temp < 0))
                {
                    temp = 0;
                }
                if (this.IsValidID(temp))
                {
                    this._VoipSettingsSYSTEM.ID = temp;
                    // The event name here is the short string "ID", so listeners must match that
                    // name rather than a SYSTEM_ prefixed one.
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// String property with no clamping. The raw value, null included, is passed to
        /// IsValidRmrLabel and stored only if it is accepted.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._VoipSettingsSYSTEM.RmrLabel;
            }
            set
            {
                string temp = value;
                if (this.IsValidRmrLabel(temp))
                {
                    this._VoipSettingsSYSTEM.RmrLabel = temp;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Number of the parameter in 
        /// the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_ParameterNumber
        {
            // Static metadata needs no instance and does not read _VoipSettingsSYSTEM, so it can
            // be queried before any settings object exists.
            get
            {
                // Parameter number 1. The entries that follow count up by one in declaration
                // order, ending at 9 for SYSTEM_OUTBOUND_PROXY_ADDRESS.
                return 1U;
            }
        }
        
        /// <summary>
        /// Maximum Size in byte of the parameter
        /// in the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_MaxParameterSize
        {
            get
            {
                // Every maximum size in this block is 256, for port entries and string entries
                // alike, so the value does not vary with the setting's type.
                return 256U;
            }
        }
        
        /// <summary>
        /// Unique Number in Byte 3 and 4 of the
        /// PropertyID,ParameterID and CommandID
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_PropertyID
        {
            get
            {
                // In the entries shown, each property ID equals 521 plus its parameter number: 522
                // for parameter 1, up to 529 for parameter 8.
                return 522U;
            }
        }
        
        /// <summary>
        /// Number of the parameter in 
        /// the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_STACK_UDP_PORT_ParameterNumber
        {
            get
            {
                // Parameter 2, one after SYSTEM_STACK_TCP_PORT.
                return 2U;
            }
        }
        
        /// <summary>
        /// Maximum Size in byte of the parameter
        /// in the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_STACK_UDP_PORT_MaxParameterSize
        {
            get
            {
                // The same 256 limit as the TCP port entry.
                return 256U;
            }
        }
        
        /// <summary>
        /// Unique Number in Byte 3 and 4 of the
        /// PropertyID,ParameterID and CommandID
        /// </summary>
        public static uint SYSTEM_STACK_UDP_PORT_PropertyID
        {
            get
            {
                // Property ID 523 is 521 plus parameter number 2.
                return 523U;
            }
        }
        
        /// <summary>
        /// Number of the parameter in 
        /// the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_USER_DOMAIN_ParameterNumber
        {
            get
            {
                // Parameter 3. Although the entry is a domain rather than a port, it follows the
                // same numbering sequence.
                return 3U;
            }
        }
        
        /// <summary>
        /// Maximum Size in byte of the parameter
        /// in the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_USER_DOMAIN_MaxParameterSize
        {
            get
            {
                // The 256 limit applies here as well.
                return 256U;
            }
        }
        
        /// <summary>
        /// Unique Number in Byte 3 and 4 of the
        /// PropertyID,ParameterID and CommandID
        /// </summary>
        public static uint SYSTEM_USER_DOMAIN_PropertyID
        {
            get
            {
                // Property ID 524 is 521 plus 3.
                return 524U;
            }
        }
        
        /// <summary>
        /// Number of the parameter in 
        /// the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_ParameterNumber
        {
            get
            {
                // Parameter 4 starts the secondary entries, which mirror the first three in the
                // same order: TCP port, UDP port, then user domain.
                return 4U;
            }
        }
        
        /// <summary>
        /// Maximum Size in byte of the parameter
        /// in the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize
        {
            get
            {
                // The maximum size of 256 is unchanged for the secondary TCP port.
                return 256U;
            }
        }
        
        /// <summary>
        /// Unique Number in Byte 3 and 4 of the
        /// PropertyID,ParameterID and CommandID
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_PropertyID
        {
            get
            {
                // Property ID 525 is 521 plus 4.
                return 525U;
            }
        }
        
        /// <summary>
        /// Number of the parameter in 
        /// the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_ParameterNumber
        {
            get
            {
                // Parameter 5, the secondary UDP port entry.
                return 5U;
            }
        }
        
        /// <summary>
        /// Maximum Size in byte of the parameter
        /// in the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize
        {
            get
            {
                // Maximum size 256.
                return 256U;
            }
        }
        
        /// <summary>
        /// Unique Number in Byte 3 and 4 of the
        /// PropertyID,ParameterID and CommandID
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_PropertyID
        {
            get
            {
                // Property ID 526 is 521 plus 5.
                return 526U;
            }
        }
        
        /// <summary>
        /// Number of the parameter in 
        /// the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_SECONDARY_USER_DOMAIN_ParameterNumber
        {
            get
            {
                // Parameter 6, the secondary user domain entry.
                return 6U;
            }
        }
        
        /// <summary>
        /// Maximum Size in byte of the parameter
        /// in the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_SECONDARY_USER_DOMAIN_MaxParameterSize
        {
            get
            {
                // Maximum size 256, the same as the primary user domain.
                return 256U;
            }
        }
        
        /// <summary>
        /// Unique Number in Byte 3 and 4 of the
        /// PropertyID,ParameterID and CommandID
        /// </summary>
        public static uint SYSTEM_SECONDARY_USER_DOMAIN_PropertyID
        {
            get
            {
                // Property ID 527 is 521 plus 6.
                return 527U;
            }
        }
        
        /// <summary>
        /// Number of the parameter in 
        /// the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_REGISTRAR_ADDRESS_ParameterNumber
        {
            get
            {
                // Parameter 7, the registrar address entry.
                return 7U;
            }
        }
        
        /// <summary>
        /// Maximum Size in byte of the parameter
        /// in the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_REGISTRAR_ADDRESS_MaxParameterSize
        {
            get
            {
                // Maximum size 256.
                return 256U;
            }
        }
        
        /// <summary>
        /// Unique Number in Byte 3 and 4 of the
        /// PropertyID,ParameterID and CommandID
        /// </summary>
        public static uint SYSTEM_REGISTRAR_ADDRESS_PropertyID
        {
            get
            {
                // Property ID 528 is 521 plus 7.
                return 528U;
            }
        }
        
        /// <summary>
        /// Number of the parameter in 
        /// the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_REGISTRAR_PORT_ParameterNumber
        {
            get
            {
                // Parameter 8, the registrar port entry.
                return 8U;
            }
        }
        
        /// <summary>
        /// Maximum Size in byte of the parameter
        /// in the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_REGISTRAR_PORT_MaxParameterSize
        {
            get
            {
                // The port entry reports the same 256 maximum as the string entries.
                return 256U;
            }
        }
        
        /// <summary>
        /// Unique Number in Byte 3 and 4 of the
        /// PropertyID,ParameterID and CommandID
        /// </summary>
        public static uint SYSTEM_REGISTRAR_PORT_PropertyID
        {
            get
            {
                // Property ID 529 is 521 plus 8, the last pair in this block where both numbers
                // are given.
                return 529U;
            }
        }
        
        /// <summary>
        /// Number of the parameter in 
        /// the object dictionary (map of all parameters)
        /// </summary>
        public static uint SYSTEM_OUTBOUND_PROXY_ADDRESS_ParameterNumber
        {
            get
            {
                // Parameter 9 continues the sequence for the outbound proxy address entry.
                return 9U;
            }
        }
    }
}
