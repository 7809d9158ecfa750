/*
 * Keeps a TCP link to the local discovery service, tells it which device families and which
 * directed IP addresses to look for, and turns the discovery packets it sends back into
 * DeviceArrival and DeviceRemoval events. StartLocating runs CheckforLocationService; if the
 * Windows service is running, Connect opens the link, and the Connected callback sends the enable
 * packets, sets the state to Connected and starts the stale-device timer. If the service is absent
 * or stopped, a 5-second timer repeats the check until it is running. Received chunks go through
 * _receiveQ to thread-pool workers, which frame them, update _Devices and raise DeviceArrival. A
 * disconnect tears the link down and checks again unless StopLocating or Dispose has set
 * _stopThread.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;

using Common;
using CalsaFen;
using RenneMex;
using static RenneMex.Constants;
using C1Packet = RenneMex.C1Packet;
using CVTableDevice = RenneMex.CVTableDevice;
using EDeviceType = CalsaFen.C1LocatorCommon.EDeviceType;
using EPayloadTypes = RenneMex.Constants.EPayloadType;
using DiscoveryStrategy = RenneMex.Constants.EDiscoveryStrategy;
using static Common.Utahsystem;
using Common.Interfaces;
using Common.Enumerations;
using Slf;
using System.Linq;
using System.Collections;

using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Timers;

namespace LocatorUtils
{
    /// <summary>
    /// Takes Discovery information from the discovery service and formats it to be given to the locator.
    /// </summary>
    public class DiscoveryServiceClient : IDiscoveryMessage, IHaveLocatorState, IDeviceLocator, INotifyPropertyChanged, IDisposable
    {
       
        //private
        private Queue _receiveQ;
        /// <summary>
        /// Every Enqueue and Dequeue on _receiveQ happens under this lock, because DataRead adds
        /// chunks on the client's callback while ProcessReceiveQueue removes them on thread-pool
        /// threads.
        /// </summary>
        private readonly object _receiveQLocker = new object();
        private const long DISCOVERY_TIMEOUT_TICKS = 600000000; //60 seconds in ticks
        /// <summary>
        /// Set by StopLocating and Dispose and cleared by StartLocating; CheckforLocationService
        /// and the Disconnected handler read it so that a deliberate stop does not lead to a
        /// reconnect.
        /// </summary>
        private bool _stopThread;

        private EventWaitHandle _eventWaitHandle;

        /// <summary>
        /// Null whenever there is no link; Connect creates it and DestroyConnection or StopLocating
        /// drops it.
        /// </summary>
        private TCPAsyncClient _client;
        private IPAddress _ipAddress;
        private ILogger _clientLogger;
        private int _port;

        /// <summary>
        /// Flags built by MapDeviceFamilytoApp from the StartLocating mask and written as
        /// DeviceType into each discovery packet this client sends.
        /// </summary>
        private UtahConsoleApp _devicesToLocate = 0;
        /// <summary>
        /// Used to translate the DeviceType of received packets; a value that is not a key here,
        /// such as a combination of flags, falls back to unknown in ProcessReceiveQueue, and
        /// MinUZ16 also maps to unknown.
        /// </summary>
        private Dictionary<UtahConsoleApp, EDeviceType> _appToDeviceTypeMap = new Dictionary<UtahConsoleApp, EDeviceType>()
        {
            {UtahConsoleApp.Unknown, EDeviceType.unknown},
            {UtahConsoleApp.LorneDex, EDeviceType.mic},
            {UtahConsoleApp.MinUZ16, EDeviceType.unknown},
            {UtahConsoleApp.Fusion, EDeviceType.fusion},
        };

        /// <summary>
        /// Name passed to the Windows service checks in CheckforLocationService.
        /// </summary>
        private readonly string LOCATORSERVICENAME = "CalsaFenService";

        LocatorServiceStates _locatorServiceState;

        private const int WAIT_TIME_INTERVAL = 100;
        private const int DiscoverPollTimeInSeconds = 10;
        /// <summary>
        /// Known devices keyed by identifier, each with the tick count of its last packet;
        /// AddNewDevice and the removal scans change it under _deviceListLockObject.
        /// </summary>
        private Dictionary<DeviceIdentifier, DiscoveryPackage> _Devices = new Dictionary<DeviceIdentifier, DiscoveryPackage>();
        /// <summary>
        /// Directed-IP requests keyed by the normalized dotted IP string; they are sent on every
        /// connect and changed by SendToLocator.
        /// </summary>
        private Dictionary<string, CVTableDevice> _StaticRequests = new Dictionary<string, CVTableDevice>();
       
        object _deviceListLockObject = new object();
        object _staticRequestsListLockObject = new object();
        /// <summary>
        /// A tick is 100 ns, so 1,000,000,000 ticks is 100 seconds without a packet before a device
        /// counts as gone.
        /// </summary>
        const long DeviceRemovalTimeoutInTicks = 1000000000; 
        private System.Timers.Timer _checkForLocationService;
        const double CHECKFOR_LS_INTERVAL = 5000d;
        /// <summary>
        /// Fires every 10 seconds while connected; with the 100-second timeout, a silent device is
        /// removed between 100 and 110 seconds after its last packet.
        /// </summary>
        private System.Timers.Timer _deviceRemovalTimer;
        const double DEVICE_REMOVAL_TIMER_INTERVAL = 10000d;

        /// <summary>
        /// Thread safe clone of the internal _Devices dictionary
        /// </summary>
        public Dictionary<DeviceIdentifier, DiscoveryPackage> Devices
        { get { return new Dictionary<DeviceIdentifier, DiscoveryPackage>(_Devices); } }

        /// <summary>
        /// Each set raises PropertyChanged, even when the value does not change.
        /// </summary>
        public LocatorServiceStates LocatorServiceState
        {
            get { return _locatorServiceState; }
            protected set
            {
                _locatorServiceState = value;
                this.RaisePropertyChanged("LocatorServiceState");
            }
        }

        /// <summary>
        /// Builds a new IP-keyed dictionary on each read by parsing the stored string keys; these
        /// keys come from IPAddress.ToString, so they parse back to the same address.
        /// </summary>
        public Dictionary<IPAddress, CVTableDevice> StaticRequest
        {
            get
            {
                Dictionary<IPAddress, CVTableDevice> rSet = new Dictionary<IPAddress, CVTableDevice>();
                foreach (KeyValuePair<string, CVTableDevice> entry in this._StaticRequests)
                {
                    rSet.Add(IPAddress.Parse(entry.Key), entry.Value);
                }
                return rSet;
            }
        }

        /// <summary>
        /// Only stores settings and creates the logger and queue; nothing connects until
        /// StartLocating is called.
        /// </summary>
        public DiscoveryServiceClient(IPAddress address, int port = 21335)
        {
            _ipAddress = address;
            _port = port;
            _eventWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset);

            _clientLogger = LoggerService.GetLogger("network.discovery");
            _receiveQ = new Queue();
        
        }

        #region IDisposable methods
        /// <summary>
        /// Standard dispose pattern; the finalizer is suppressed because Dispose(true) has already
        /// done the cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Runs only when Dispose was not called; with disposing false it releases nothing and
        /// sends nothing.
        /// </summary>
        ~DiscoveryServiceClient()
        {
              Dispose(false);
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A disable packet for the stored directed-IP requests goes out before the link
                // closes; it is null, and nothing is sent, when there are no static requests.
                byte[] converted = GenereateStaticDiscoveryPackets(false);
                if (converted != null && _client != null)
                {
                    _client.Write(converted);
                }
                // Set before the teardown so that a Disconnected callback caused by it does not
                // start a new check and reconnect.
                _stopThread = true;

                this.StopCheckForLocationService();
                this.DestroyConnection();
            }            
        }
        #endregion

        #region IDiscoveryMessage methods

        /// <summary>
        /// Start locating devices on the network and sending up discovery notification messages
        /// </summary>
        public void StartLocating(EActiveProduct deviceMask)
        {
            _clientLogger.Info("[DiscoverySericeClient][StartLocating] {0}", deviceMask);           
            // The mask is turned into the flags that the next Connected callback puts into the
            // general discovery packet.
            _devicesToLocate = MapDeviceFamilytoApp(deviceMask);
            // Cleared so that a start after StopLocating connects again.
            _stopThread = false;
            
            // Runs the check at once with no timer arguments instead of waiting 5 seconds for the
            // first tick.
            this.CheckforLocationService(null,null);
        }
        /// <summary>
        /// Stop locating devices on the network and send a disconnect to the discovery service so it
        /// stops sending up discovery information.
        /// </summary>
        public void StopLocating()
        {
            // Set first, so the Disconnected event caused by the disconnect below returns without
            // checking for the service again.
            _stopThread = true; 
            // The devices are dropped without raising DeviceRemoval for them.
            _Devices.Clear();

            if (_client != null)
            {
                try
                {
                    // Order of shutdown: disable general discovery, disable directed-IP discovery
                    // (skipped when there are none), send CDisconnect, then close the link.
                    byte[] converted = GenerateDiscoveryPackets(false);
                    WriteByteArrayToClient(converted);
                    converted = GenereateStaticDiscoveryPackets(false);
                    WriteByteArrayToClient(converted);
                    
                    byte[] disconnectPacket = C1Packet.PacketToByteArray(new CDisconnect().GetPacketData());                    
                    _client.Write(disconnectPacket);
                    
                    _client.Disconnect();
                }
                catch (InvalidOperationException ioe)
                {
                    LoggerService.GetLogger().Error("[DiscoveryServiceClient][StopLocating] 1 Error {0} ", ioe.ToString());
                }
                catch (NullReferenceException nre)
                {
                    LoggerService.GetLogger().Error("[DiscoveryServiceClient][StopLocating] 2 Error {0} ", nre.ToString());
                }
                catch (Exception ex)
                {
                    LoggerService.GetLogger().Error("[DiscoveryServiceClient][StopLocating] 3 Error {0} ", ex.ToString());
                    _clientLogger.Error(ex.ToString());
                }
                finally
                {
                    // The client is dropped even when a write failed, so a later Connect starts
                    // from a null client.
                    _client = null;
                }
            }                      
        }


        /// <summary>
        /// Discovery packets add or withdraw directed-IP requests; Network packets are passed
        /// through; any other payload type is only logged.
        /// </summary>
        public void SendToLocator(C1Packet.SPacket packet)
        {
            switch (packet.Payload.Header.PayloadType)
            {
                case (ushort)EPayloadTypes.Discovery:
                    CDiscovery Discovery = new CDiscovery();
                    // Packets that fail to parse or list no devices are ignored.
                    if ((Discovery.SetPacketData(packet) == true) && (Discovery.VTable.VTableDevice.Length != 0))
                    {
                        foreach (CVTableDevice d in Discovery.VTable.VTableDevice)
                        {
                            IPAddress ipAddress = new IPAddress(0);
                            string ipStr = System.Text.RegularExpressions.Regex.Replace(d.IPAddress, "0*([0-9]+)", "${1}");

                            // Entries whose address still fails to parse are skipped without
                            // logging.
                            if (IPAddress.TryParse(ipStr, out ipAddress) == true)
                            {
                                if (Discovery.Enable == 1)
                                {
                                    // A second enable for the same address keeps the entry stored
                                    // first.
                                    if (!_StaticRequests.ContainsKey(ipAddress.ToString()))
                                    {
                                        using (Mutex mutex = new Mutex(false, "StaticDiscovery"))
                                        {
                                            _StaticRequests.Add(ipAddress.ToString(), d);
                                        }
                                    }

                                    // The packet carries every stored static request, not only the
                                    // new one; when not connected the request is only stored and
                                    // goes out with the next Connected callback.
                                    if (this.LocatorServiceState == LocatorServiceStates.Connected)
                                    {
                                        byte[] converted = GenereateStaticDiscoveryPackets(Discovery.Enable == 1);
                                        WriteByteArrayToClient(converted);
                                    }
                                }
                                else
                                {
                                    // The disable packet is built before the entry is removed so
                                    // that it still names this address; if it was the last one,
                                    // removing it first would leave the set empty and no packet
                                    // would be sent.
                                    if (this.LocatorServiceState == LocatorServiceStates.Connected)
                                    {
                                        byte[] converted = GenereateStaticDiscoveryPackets(Discovery.Enable == 1);
                                        WriteByteArrayToClient(converted);
                                    }
                                    using (Mutex mutex = new Mutex(false, "StaticDiscovery"))
                                    {
                                        if (_StaticRequests.ContainsKey(ipAddress.ToString()))
                                        {
                                            _StaticRequests.Remove(ipAddress.ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Network queries are forwarded to the service unchanged while connected; without a
                // connection there is no service to take them, so they are dropped.
                case (ushort)EPayloadTypes.Network: // Network Query
                    if (this.LocatorServiceState == LocatorServiceStates.Connected)
                    {
                        WriteByteArrayToClient(C1Packet.PacketToByteArray(packet));
                    }
                    break;
                default:
                    _clientLogger.Info("received bad discovery packet.");
                    break;
            }

        }
        #endregion
      
        #region TCP Connection methods        

        /// <summary>
        /// Replaces any existing client, then opens a new one under a named system mutex.
        /// </summary>
        private void Connect()
        {
            if (this._client != null)
            {
                _clientLogger.Error("[DiscoverySericeClient][CreateConnection] TCP client already exists.");
                DestroyConnection();
            }

            using(Mutex mutex = new Mutex(false, "Connect Mutex"))
            {
                // If another holder keeps the mutex for 3 seconds, this call returns without
                // creating a client and the state does not change.
                if( mutex.WaitOne( TimeSpan.FromSeconds(3), false))
                {
                    this._client = new TCPAsyncClient(this._ipAddress, this._port, 4096);
                    // Handlers are attached before Connect so that the Connected callback cannot
                    // fire before they are in place.
                    this._client.Connected += new EventHandler(DiscoveryServiceClient_Connected);
                    this._client.Disconnected += new EventHandler(DiscoveryServiceClient_Disconnected);
                    this._client.DataRead += new EventHandler<DataReadEventArgs>(DiscoveryServiceClient_DataRead);

                    this._client.Connect();
                }
                else
                {
                    _clientLogger.Info("[DiscoverySericeClient][CreateConnection] returning connection already started.");
                    return;
                }
            }
        }

        /// <summary>
        /// Creates the repeating 5-second check only once, then raises DeviceRemoval for every
        /// known device so the locator does not show them while there is no service.
        /// </summary>
        private void StartCheckForLocationService()
        {

            if (_checkForLocationService == null)
            {

                //every 5 seconds check to see if discovery service is not installed or not started.
                _checkForLocationService = new System.Timers.Timer(CHECKFOR_LS_INTERVAL);
                _checkForLocationService.Elapsed += new ElapsedEventHandler(CheckforLocationService);
                _checkForLocationService.Enabled = true;
                _checkForLocationService.Start();
            }

            // The devices stay in _Devices, so each failed check raises removal for them again.
            SendDeviceRemovalMessagesNoDiscovery();
        
        }

        private void StopCheckForLocationService()
        {
            if (_checkForLocationService != null)
            {
                _checkForLocationService.Enabled = false;
                // Removing a new delegate works because delegates compare equal when their target
                // and method are the same.
                _checkForLocationService.Elapsed -= new ElapsedEventHandler(CheckforLocationService);
                _checkForLocationService = null;
            }
        }

        /// <summary>
        /// Runs directly from StartLocating and the Disconnected handler and every 5 seconds from
        /// the poll timer on a pool thread, with null arguments on the direct calls.
        /// </summary>
        private void CheckforLocationService(Object sender, ElapsedEventArgs e)
        {                   
            bool installed;
            bool running;
            try
            {
                installed = WindowsService.ServiceIsInstalled(LOCATORSERVICENAME);
                // Whether the service is running is only asked once it is known to be installed.
                running = installed && WindowsService.IsServiceRunning(LOCATORSERVICENAME);
            }
            catch (NotImplementedException)
            {
                // No service manager here (Mono): the service counts as installed, and as running
                // while its port takes a connection.
                installed = true;
                running = LocatorServicePortAnswers();
            }
            //check if service is installed
            if (installed)
            {
                _clientLogger.Info("[DiscoverySericeClient][CheckforLocationService] {0} is installed.",LOCATORSERVICENAME);
                //check if service is running
                if (running)
                {
                	_clientLogger.Info("[DiscoverySericeClient][CheckforLocationService] {0} is running.",LOCATORSERVICENAME);
                    // Polling stops once the service runs; the stop flag is checked afterwards so
                    // that a stopped client does not reconnect.
                    StopCheckForLocationService();
                    if (_stopThread)
                    {
                        this.StopCheckForLocationService();
                        return;
                    }
                    Connect();
                }
                else
                {
                    // The state becomes Stopped or NotInstalled while polling goes on; a later
                    // successful connect sets it to Connected.
                    StartCheckForLocationService();
                    LocatorServiceState = LocatorServiceStates.Stopped;
                }
            }
            else
            {
                StartCheckForLocationService();
                LocatorServiceState = LocatorServiceStates.NotInstalled;
            }     
        }
        #endregion

        /// <summary>
        /// Opens and closes a plain TCP connection to the service address and port; a refused or
        /// failed connect gives a SocketException and false, and the call blocks until the connect
        /// finishes or fails.
        /// </summary>
        private bool LocatorServicePortAnswers()
        {
            using (var probe = new System.Net.Sockets.TcpClient())
            {
                try
                {
                    probe.Connect(_ipAddress, _port);
                    return true;
                }
                catch (System.Net.Sockets.SocketException)
                {
                    return false;
                }
            }
        }

        #region Callback for events
        /// <summary>
        /// Each read adds one chunk and queues one work item, so there are as many worker runs as
        /// chunks, although a run may find the queue already emptied by another.
        /// </summary>
        private void DiscoveryServiceClient_DataRead(object sender, DataReadEventArgs e)
        {
            lock (_receiveQLocker)
            {
                _receiveQ.Enqueue(e.Data);
            }
            ThreadPool.QueueUserWorkItem(ProcessReceiveQueue);
        }
        #endregion
        /// <summary>
        /// Takes one chunk, pulls every complete message out of it, and joins a trailing partial
        /// message with the next chunk.
        /// </summary>
        private void ProcessReceiveQueue(Object state)
        {
            byte[] data = null;

	            lock (_receiveQLocker)
	            {
		            if (_receiveQ.Count > 0)
		            {
		                data = _receiveQ.Dequeue() as byte[];
		            }
	            }

	        // Another worker already took the chunk meant for this run.
	        if (data == null)
            {
	            return;
            }

            // The framer is created with an empty name and unknown device type; it only splits the
            // byte stream into messages.
            IMessageFramer framer = new Rmrv4MessageFramingBuffer(data, (uint)data.Length, "", EDeviceType.unknown);

            bool extract = true;
            while (extract)
            {
            extract = false;
            foreach(var b in framer.ExtractMsgs())
            {
                uint index = 0;
                // Each framed message is parsed from its start, so index begins at 0.
                var packet = C1Packet.ByteArrayToPacket(b, ref index);
                CDiscovery Discovery = new CDiscovery();
                if ((Discovery.SetPacketData(packet) == true))
                {
                    if (Discovery.VTable.VTableDevice.Length != 0)
                    {
                        _clientLogger.Debug(string.Format("[DiscoveryServiceClient][ProcessReceived] Device IP: {0}", Discovery.VTable.VTableDevice[0].IPAddress));
                    }
                    // The arrival time of the packet becomes the device's last-seen tick count
                    // used by the removal scan.
                    long numTicksSinceLastSeen = DateTime.Now.Ticks;
                    EDeviceType mappedDeviceType;
                    // The wire value is cast to UtahConsoleApp and looked up in the map, so
                    // unmapped or combined values become unknown.
                    if (!_appToDeviceTypeMap.TryGetValue((UtahConsoleApp)Discovery.DeviceType, out mappedDeviceType))
                    {
                        mappedDeviceType = EDeviceType.unknown;
                    }
                    DiscoveryPackage dp = new DiscoveryPackage(mappedDeviceType, Discovery, numTicksSinceLastSeen);
                    IPAddress ipAddress = new IPAddress(0);                
                    // Only the first VTable entry identifies the device; packets with no entries
                    // or an address that does not parse are dropped without an event.
                    if ((Discovery.VTable.VTableDevice.Length != 0) && 
                        (IPAddress.TryParse(Discovery.VTable.VTableDevice[0].IPAddress, out ipAddress)))
                    {
                        var did = new DeviceIdentifier((ushort)dp.DeviceType, Discovery.VTable.VTableDevice[0].SerialNumber, ipAddress);
                        AddNewDevice(did, dp);
                        // DeviceArrival gets the raw framed bytes and is raised for every packet,
                        // so one device raises it on each repeat, not just the first time it is
                        // seen.
                        DeviceArrival?.Invoke(dp.DeviceType, did, b, numTicksSinceLastSeen);
                        _clientLogger.Debug(string.Format(
                            "[DiscoveryServiceClient][ProcessReceiveQueue] - DeviceArrival {0} of type {1} identified by {2}.", ipAddress, dp.DeviceType, did));
                    }                   
                }
                else
                {
                    _clientLogger.Warn("[DiscoveryServiceClient][ProcessReceiveQueue] - Received BAD discovery packet.");
                }
            }

            // When a partial message is left over and another chunk is waiting, that chunk is
            // appended to this framer and framed again. When nothing is waiting, the unframed
            // remainder goes back on the queue so it can be joined with the next read.
            if (framer.StillHasData() && (_receiveQ.Count > 0))
            {
                byte[] dataSuffx = null;

                lock (_receiveQLocker)
                {
                    // Count is checked again under the lock because another worker may have taken
                    // the chunk since the unlocked check.
                    if (_receiveQ.Count > 0)
                    {
                        dataSuffx = _receiveQ.Dequeue() as byte[];
                    }
                }

                if (dataSuffx != null)
                {
                    framer.AppendBuffer(dataSuffx, (uint)dataSuffx.Length);
                    extract = true;
                }
            }
            else if(framer.StillHasData() && (_receiveQ.Count < 1))
            {
                // No new work item is queued here; the remainder waits for the worker started by
                // the next DataRead, which dequeues it first if nothing is queued before it.
                lock (_receiveQLocker)
                    _receiveQ.Enqueue(framer.Data);
            }
            }
        }
        protected void AddNewDevice(DeviceIdentifier identifier, DiscoveryPackage dp)
        {
            lock (_deviceListLockObject)
            {
                foreach (var key in _Devices)
                {
                    if (identifier.DeviceType == (ushort)EDeviceType.mic)
                    {
                        if (key.Key.IPAddress.Equals(identifier.IPAddress))
                        {
                            _Devices.Remove(key.Key);
                            // Stops at the first match, which also ends the enumeration before the
                            // changed dictionary is enumerated further, which would throw.
                            break;
                        }
                    }
                    else
                    {
                        if (key.Key.SerialNumber == identifier.SerialNumber
                                && key.Key.IPAddress.Equals(identifier.IPAddress))
                        {
                            _Devices.Remove(key.Key);
                            break;
                        }
                    }
                }
                // The new package stores the current tick count, so an update also resets the
                // removal timeout.
                _Devices.Add(identifier, dp);
            }
            _clientLogger.Debug(string.Format("[DiscoverySericeClient][AddNewDevice] Adding/Updating device from discovery service at {0} of type {1}", identifier.IPAddress.ToString(), dp.DeviceType));
        }
        private void DiscoveryDeviceListToString(Dictionary<DeviceIdentifier, DiscoveryPackage> list)
        {
            foreach (var entry in list)
            {
                var deviceType = entry.Value.DeviceType;
                bool nameExists = false;
                if (entry.Value.Discovery.VTable.VTableDevice.Length != 0)
                    nameExists = true;
            }
        }
        /// <summary>
        /// Creates the 10-second removal timer once, then raises DeviceRemoval for every device
        /// already known when the link comes up.
        /// </summary>
        private void StartDeviceRemovalTimer()
        {
            if (_deviceRemovalTimer == null)
            {
                _deviceRemovalTimer = new System.Timers.Timer(DEVICE_REMOVAL_TIMER_INTERVAL);
                _deviceRemovalTimer.Elapsed += new ElapsedEventHandler(DeviceRemovalTimerCallback);
                _deviceRemovalTimer.Enabled = true;                                               
            }

            this.SendDeviceRemovalMessagesNoDiscovery();            
        }

        /// <summary>
        /// Called from DestroyConnection, so no removal scans run while there is no link.
        /// </summary>
        private void StopDeviceRemovalTimer()
        {
            if (_deviceRemovalTimer != null)
            {                
                _deviceRemovalTimer.Stop();
                _deviceRemovalTimer.Enabled = false;
                _deviceRemovalTimer.Elapsed -= new ElapsedEventHandler(DeviceRemovalTimerCallback);

                _deviceRemovalTimer = null;
            }
        }        

        /// <summary>
        /// Three steps: copy the list under the lock, pick entries older than the timeout outside
        /// it, then remove them under the lock and raise DeviceRemoval after releasing it so
        /// handlers never run while the lock is held.
        /// </summary>
        private void DeviceRemovalTimerCallback(Object sender, ElapsedEventArgs e)
        {     
            var deviceList = new Dictionary<DeviceIdentifier, DiscoveryPackage>();
            var devicesMarkedForRemoval = new Dictionary<DeviceIdentifier, DiscoveryPackage>();

                lock (_deviceListLockObject)
                {
                    deviceList = new Dictionary<DeviceIdentifier, DiscoveryPackage>(_Devices);
                }
                foreach (KeyValuePair<DeviceIdentifier, DiscoveryPackage> entry in deviceList)
                {
                    // Example: a device last seen at tick T is 1,050,000,000 ticks old at T plus
                    // 105 seconds, which is over 1,000,000,000, so it is removed on that pass.
                    if ((DateTime.Now.Ticks - entry.Value.TicksSinceLastSeen) > DeviceRemovalTimeoutInTicks)
                    {
                        devicesMarkedForRemoval.Add(entry.Key, entry.Value);
                    }
                }

                lock (_deviceListLockObject)
                {
                    foreach (KeyValuePair<DeviceIdentifier, DiscoveryPackage> entry in devicesMarkedForRemoval)
                    {
                        _Devices.Remove(entry.Key);
                    }
                }

                foreach (KeyValuePair<DeviceIdentifier, DiscoveryPackage> entry in devicesMarkedForRemoval)
                {                    
                    DeviceRemoval?.Invoke(entry.Key);                    
                    _clientLogger.Debug("[DiscoverySericeClient][DeviceRemovalThread] Request to remove {0} type {1} from discovery", entry.Key.ToString(), entry.Value.DeviceType);
                }

        }

        /// <summary>
        /// Same three-step scan as the timer callback, applied to the dictionary passed in, which
        /// it changes in place while holding the device-list lock.
        /// </summary>
        private void DeviceRemovalOnList(Dictionary<DeviceIdentifier, DiscoveryPackage> listToScan)
        {
            var deviceList = new Dictionary<DeviceIdentifier, DiscoveryPackage>();
            var devicesMarkedForRemoval = new Dictionary<DeviceIdentifier, DiscoveryPackage>();

                lock (_deviceListLockObject)
                {
                    deviceList = new Dictionary<DeviceIdentifier, DiscoveryPackage>(listToScan);
                }
                foreach (KeyValuePair<DeviceIdentifier, DiscoveryPackage> entry in deviceList)
                {
                    if ((DateTime.Now.Ticks - entry.Value.TicksSinceLastSeen) > DeviceRemovalTimeoutInTicks)
                    {
                        devicesMarkedForRemoval.Add(entry.Key, entry.Value);
                    }
                }

                lock (_deviceListLockObject)
                {
                    foreach (KeyValuePair<DeviceIdentifier, DiscoveryPackage> entry in devicesMarkedForRemoval)
                    {
                        listToScan.Remove(entry.Key);
                    }
                }

                foreach (KeyValuePair<DeviceIdentifier, DiscoveryPackage> entry in devicesMarkedForRemoval)
                {
                    DeviceRemoval?.Invoke(entry.Key);
                    _clientLogger.Debug("[DiscoverySericeClient][DeviceRemovalThread] Request to remove {0} type {1} from discovery", entry.Key.ToString(), entry.Value.DeviceType);
                }

        }

        /// <summary>
        /// Map the deviceFamily as Roomr defines it to the locator's eDeviceFamily value.
        /// </summary>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        private EDeviceType MapRoomrDeviceTypeToDeviceFamily(EDataType deviceType)
        {
            // Serial-number data types map to uzsp16 or mic, the listed product-type hex codes to
            // fusion, and every other value to unknown.
            EDeviceType newDeviceType = EDeviceType.unknown;
            switch (deviceType)
            {
                case EDataType.MSCOperateSerialNumber:
                    newDeviceType = EDeviceType.uzsp16;
                    break;
                case EDataType.MINOperateSerialNumber:
                    newDeviceType = EDeviceType.mic;
                    break;

                case EDataType.MINProductTypeHEX:
                case EDataType.MXHProductTypeHEXV7:
                case EDataType.MXLProductTypeHEXV7:
                case EDataType.USBProductTypeHEXV7:
                case EDataType.SETProductTypeHEXV7:
                case EDataType.IOBoxProductTypeHEXV7:
                case EDataType.MUPProductTypeHEXV7:
                case EDataType.MHPProductTypeHEXV7:
                case EDataType.MHPProductTypeHEX:
                case EDataType.USBProductTypeHEX:
                    newDeviceType = EDeviceType.fusion;
                    break;
                default:
                    newDeviceType = EDeviceType.unknown;
                    break;
            }

            return newDeviceType;
        }      
        

        private void DiscoveryServiceClient_Disconnected(Object sender, EventArgs e)
        {
            // The client is torn down first, so the state becomes Stopped before any reconnect is
            // tried.
            DestroyConnection();
            if (_stopThread)
                return;
            
            _clientLogger.Info("[DiscoverySericeClient][DiscoveryServiceClient_Disconnected] Start Check for location service.");
            // Runs the check at once: it reconnects if the service is still running, or starts
            // 5-second polling if it is not.
            this.CheckforLocationService(null, null);
        }        
       

        /// <summary>
        /// Called when there is not a discovery service installed or just when the discovery service stops.
        /// This is called so all devices in the locator will not just be stuck on when a discovery is no longer sent.
        /// </summary>
        private void SendDeviceRemovalMessagesNoDiscovery()
        {
            // Raises DeviceRemoval for each key but leaves the entries in _Devices.
            foreach (var entry in _Devices)
            {
                DeviceRemoval?.Invoke(entry.Key);                
            }
        }
      
        private static Mutex mutex = new Mutex(false, "DiscoveryClient");
        /// <summary>
        /// Called when the client has received the connect signal from the discovery service. Meaning that the discovery service is up and running.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiscoveryServiceClient_Connected(Object sender, EventArgs e)
        {
            // Resends the general request and all stored directed-IP requests on each connect, so
            // a restarted service gets the full state again.
            byte[] data = GenerateDiscoveryPackets();
            WriteByteArrayToClient(data);

            byte[] staticData = GenereateStaticDiscoveryPackets();
            WriteByteArrayToClient(staticData);

            // Set after the writes, so SendToLocator starts writing static changes to the link
            // only from here on.
            this.LocatorServiceState = LocatorServiceStates.Connected;

            this.StartDeviceRemovalTimer(); //Start device removal timer

            _clientLogger.Info("[DiscoverySericeClient][DiscoveryServiceClient_Connected] has sent discovery message to service.");
        }

        /// <summary>
        /// Creates the discovery message to send to the discovery service.
        /// </summary>
        /// <returns>Discovery packets.</returns>
        private byte[] GenerateDiscoveryPackets(bool enable = true)
        {
            // Builds a general request for multicast and unicast discovery of the families in
            // _devicesToLocate; enable false produces the matching disable packet.
            CDiscovery DiscoveryInfo = new CDiscovery();

            DiscoveryInfo.DeviceType = (ushort)_devicesToLocate;
            // Convert.ToByte gives 1 for true and 0 for false, the same values SendToLocator tests
            // Enable against.
            DiscoveryInfo.Enable = Convert.ToByte(enable);
            DiscoveryInfo.DiscoveryLevel = (byte)LocateLevel.Level1;
            DiscoveryInfo.DiscoveryStrategies = (byte)(DiscoveryStrategy.Multicast | DiscoveryStrategy.Unicast);

            C1Packet.SPacket message = DiscoveryInfo.GetPacketData();

            byte[] returnArray = C1Packet.PacketToByteArray(message);
            return returnArray;
        }

        private byte[] GenereateStaticDiscoveryPackets(bool enable = true)
        {
            // Null when no static requests exist; WriteByteArrayToClient and Dispose skip a null
            // result.
            if (StaticRequest.Count() > 0)
            {
                // StaticRequest builds a new dictionary on each read, so one copy is taken and
                // used from here on.
                var tempSR = StaticRequest;
                CDiscovery DiscoveryInfo = new CDiscovery();

                DiscoveryInfo.DeviceType = (ushort)_devicesToLocate;
                DiscoveryInfo.Enable = Convert.ToByte(enable);
                DiscoveryInfo.DiscoveryLevel = (byte)LocateLevel.Level1;
                DiscoveryInfo.DirectedIP = true;
                DiscoveryInfo.DiscoveryStrategies = (byte)DiscoveryStrategy.Unicast;

                // Each stored device is copied into the table, and Count is set to match the
                // number of entries.
                var rvTable = from d in tempSR.Values
                              select new CVTableDevice(d) { };
                CVTableDevice[] rvTD = rvTable.ToArray();

                DiscoveryInfo.VTable.Count = (ushort)rvTD.Length;
                DiscoveryInfo.VTable.VTableDevice = rvTable.ToArray();

                C1Packet.SPacket message = DiscoveryInfo.GetPacketData();

                byte[] returnArray = C1Packet.PacketToByteArray(message);
                return returnArray;
            }
            else
                return null;
        }

        #region TCP Connection methods
        /// <summary>
        /// Stops the removal timer, detaches the handlers, disposes the client and sets the state
        /// to Stopped; exceptions are logged and not rethrown.
        /// </summary>
        private void DestroyConnection()
        {            
            try
            {
                StopDeviceRemovalTimer();
                if (this._client != null)
                {
                    // Handlers are detached before Dispose so that this object stops receiving
                    // events from the dropped client.
                    this._client.Connected -= new EventHandler(DiscoveryServiceClient_Connected);
                    this._client.Disconnected -= new EventHandler(DiscoveryServiceClient_Disconnected);
                    this._client.DataRead -= new EventHandler<DataReadEventArgs>(DiscoveryServiceClient_DataRead);                                        
                    this._client.Dispose();
                    this._client = null;
                    // No longer Connected, so requests are only stored until the next connect.
                    this.LocatorServiceState = LocatorServiceStates.Stopped;
                }
            }
            catch(Exception ex)
            {
                LoggerService.GetLogger().Error("[DiscoveryServiceClient][DestroyConnection] Error {0} ", ex.ToString());
                _clientLogger.Error("[DiscoveryServiceClient][DestroyConnection] expirenced an exception of {0}",ex.ToString());
            }            
        }

        #endregion        


        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            if(this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Calls to this method are kept only in builds that define DEBUG; it throws when the name
        /// is not a property TypeDescriptor reports for this object.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void CheckPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (System.ComponentModel.TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                throw new InvalidOperationException(string.Format("Could not find property \"{0}\"", propertyName));
            }
        }

        /// <summary>
        /// A null packet means there was nothing to send and is skipped; callers must make sure
        /// _client is set.
        /// </summary>
        private void WriteByteArrayToClient(byte[] data)
        {
            if (data == null)
            {   
                return;
            }
            _client.Write(data);
        }

        /// <summary>
        /// ORs together one UtahConsoleApp flag for each flag in the mask, for example Fusion plus
        /// Lornedex gives Fusion and LorneDex; None and unlisted values add Unknown.
        /// </summary>
        private UtahConsoleApp MapDeviceFamilytoApp(EActiveProduct deviceFamily)
        {
            UtahConsoleApp ucApp = UtahConsoleApp.Unknown;

            foreach (EActiveProduct device in CommonMethods.getFlagValues<EActiveProduct>(deviceFamily))
            {
                switch (device)
                {
                    case EActiveProduct.Fusion:
                    	ucApp |= UtahConsoleApp.Fusion;
                        break;
                    case EActiveProduct.Minuzu:
                    	ucApp |= UtahConsoleApp.MinUZ16;
                        break;
                    case EActiveProduct.Lornedex:
                        ucApp |= UtahConsoleApp.LorneDex;
                        break;
                    case EActiveProduct.None:
                    default:
                        ucApp |= UtahConsoleApp.Unknown;
                        break;
                }
            }

            return ucApp;
        }

        /// <summary>
        /// Raised on a thread-pool thread for each valid discovery packet that names a parseable
        /// IP.
        /// </summary>
        public event DeviceArrivalDelegate DeviceArrival;
        /// <summary>
        /// Raised from timer threads for stale devices and, without removing them, for every known
        /// device when polling starts or the link comes up.
        /// </summary>
        public event DeviceRemovalDelegate DeviceRemoval;
        /// <summary>
        /// Raised only for LocatorServiceState in the shown code.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
