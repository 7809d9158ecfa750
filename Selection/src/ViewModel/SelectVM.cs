using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Common;
using Common.Interfaces;
using ViewModelSupport;

namespace Selection.ViewModel
{
    /// <summary>
    /// The device selection screen: the discovered devices by family, the recent files and
    /// connections, and the addresses typed in by hand. The main view model creates it through
    /// Activator.CreateInstance; it follows the discovery agent until it is disposed.
    /// </summary>
    public class SelectVM : ViewModelBase
    {
        private IMainVM _mainVM;
        private IDiscoveryAgent _discoveryAgent;
        private DeviceList _deviceList;
        private ObservableCollection<RecentConnectInfo> _recentConnections = new ObservableCollection<RecentConnectInfo>();
        private ObservableCollection<string> _manualIPAddresses = new ObservableCollection<string>();
        private string _selectedManualIPAddress;

        public SelectVM(IMainVM mainVM)
            : this(mainVM, 0, 0, false)
        {
        }

        public SelectVM(IMainVM mainVM, uint arg1)
            : this(mainVM, arg1, 0, false)
        {
        }

        /// <summary>
        /// The view payload's arguments and the chat flag choose nothing on this screen.
        /// </summary>
        public SelectVM(IMainVM mainVM, uint arg1, uint arg2, bool chatActive)
        {
            _mainVM = mainVM;
            _discoveryAgent = mainVM.DiscoveryAgent;
            _deviceList = new DeviceList(this);
            foreach (ConnectionMRU.RecentConnectedDevice device in mainVM.ConnectionMRU.RecentConnectedDevices)
            {
                _recentConnections.Add(new RecentConnectInfo(device.NetworkAddress, device.DeviceName, device.DeviceType, device.SerialNumber));
            }
            foreach (System.Net.IPAddress address in _discoveryAgent.StaticRequest.Keys)
            {
                _manualIPAddresses.Add(address.ToString());
            }

            // The devices found before this screen opened come first, then the agent's events.
            List<DiscoveryDeviceInfo> known;
            _discoveryAgent.GetDeviceInfoList(out known);
            foreach (DiscoveryDeviceInfo deviceInfo in known)
            {
                DiscoveryAgent_DeviceArrival(deviceInfo);
            }
            _discoveryAgent.DeviceArrival += DiscoveryAgent_DeviceArrival;
            _discoveryAgent.DeviceRemoval += DiscoveryAgent_DeviceRemoval;
            _discoveryAgent.PropertyChanged += DiscoveryAgent_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            _discoveryAgent.DeviceArrival -= DiscoveryAgent_DeviceArrival;
            _discoveryAgent.DeviceRemoval -= DiscoveryAgent_DeviceRemoval;
            _discoveryAgent.PropertyChanged -= DiscoveryAgent_PropertyChanged;
            base.Dispose(disposing);
        }

        #region Properties

        public DeviceList DeviceList
        {
            get { return _deviceList; }
        }

        public List<FileMRU.RecentFileData> RecentFiles
        {
            get { return _mainVM.FileMRU.RecentFiles; }
        }

        public ObservableCollection<RecentConnectInfo> RecentConnections
        {
            get { return _recentConnections; }
        }

        public ObservableCollection<string> ManualIPAddresses
        {
            get { return _manualIPAddresses; }
        }

        /// <summary>
        /// The tree marks the device and the family that hold this address.
        /// </summary>
        public string SelectedManualIPAddress
        {
            get { return _selectedManualIPAddress; }
            set
            {
                _selectedManualIPAddress = value;
                RaisePropertyChanged("SelectedManualIPAddress");
            }
        }

        public LocatorServiceStates LocatorServiceState
        {
            get { return _discoveryAgent.LocatorServiceState; }
        }

        /// <summary>
        /// Why discovery is unavailable; empty while the locator service is connected.
        /// </summary>
        public string LocatorServiceMessage
        {
            get
            {
                switch (LocatorServiceState)
                {
                    case LocatorServiceStates.NotInstalled:
                        return Selection.Properties.Resources.LocatorServicesNotInstalled;
                    case LocatorServiceStates.Stopped:
                        return Selection.Properties.Resources.LocatorServicesNotRunning;
                    default:
                        return string.Empty;
                }
            }
        }

        #endregion

        #region Public Methods

        public void Connect(IDiscoveryDeviceInfo deviceInfo)
        {
            _mainVM.MainVM_Connect(deviceInfo);
        }

        public void OpenDocument(string filePath)
        {
            _mainVM.MainVM_OpenMru(filePath);
        }

        /// <summary>
        /// Asks the device with this serial number, through the locator, to show or stop its
        /// locate pattern.
        /// </summary>
        public void SendLocateCommand(string serialNumber, bool locateOn)
        {
            RenneMex.CIdentify identify = new RenneMex.CIdentify();
            identify.SerialNumber = serialNumber;
            identify.Enable = 1;
            identify.LocateLED = locateOn;
            _discoveryAgent.SendToLocator(identify.GetPacketData());
            _deviceList.HandleLocateStateChange(new LocateInfo(serialNumber, locateOn ? ELocateState.LocateOn : ELocateState.LocateOff));
        }

        #endregion

        #region Commands

        private ICommand _newCommand;
        public ICommand NewCommand
        {
            get
            {
                if (_newCommand == null)
                {
                    _newCommand = new RelayCommand(param => _mainVM.MainVM_NewDocument(), param => true);
                }
                return _newCommand;
            }
        }

        private ICommand _openCommand;
        public ICommand OpenCommand
        {
            get
            {
                if (_openCommand == null)
                {
                    _openCommand = new RelayCommand(param => _mainVM.MainVM_OpenDocument(), param => true);
                }
                return _openCommand;
            }
        }

        private ICommand _addManualIPCommand;
        public ICommand AddManualIPCommand
        {
            get
            {
                if (_addManualIPCommand == null)
                {
                    _addManualIPCommand = new RelayCommand(param => ExecuteAddManualIPCommand(), param => true);
                }
                return _addManualIPCommand;
            }
        }

        private ICommand _deleteManualIPCommand;
        public ICommand DeleteManualIPCommand
        {
            get
            {
                if (_deleteManualIPCommand == null)
                {
                    _deleteManualIPCommand = new RelayCommand(param => ExecuteDeleteManualIPCommand(), param => SelectedManualIPAddress != null);
                }
                return _deleteManualIPCommand;
            }
        }

        private void ExecuteAddManualIPCommand()
        {
            AddManualIPVM dialog = new AddManualIPVM(string.Empty);
            if (dialog.ShowDialog() && !_manualIPAddresses.Contains(dialog.IPAddress))
            {
                SendStaticRequest(dialog.IPAddress, true);
                _manualIPAddresses.Add(dialog.IPAddress);
            }
        }

        private void ExecuteDeleteManualIPCommand()
        {
            SendStaticRequest(SelectedManualIPAddress, false);
            _manualIPAddresses.Remove(SelectedManualIPAddress);
            SelectedManualIPAddress = null;
        }

        /// <summary>
        /// Adds or drops an address that the locator asks directly.
        /// </summary>
        private void SendStaticRequest(string ipAddress, bool enable)
        {
            RenneMex.CVTableDevice device = new RenneMex.CVTableDevice();
            device.IPAddress = ipAddress;
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            discovery.Enable = (byte)(enable ? 1 : 0);
            discovery.DirectedIP = true;
            discovery.VTable.Count = 1;
            discovery.VTable.VTableDevice = new[] { device };
            _discoveryAgent.SendToLocator(discovery.GetPacketData());
        }

        #endregion

        #region Discovery events

        private void DiscoveryAgent_DeviceArrival(DiscoveryDeviceInfo deviceInfo)
        {
            _deviceList.HandleDeviceArrival(deviceInfo);
            foreach (RecentConnectInfo recent in _recentConnections)
            {
                if (recent.SerialNumber == deviceInfo.SerialNumber && recent.NetworkAddress == deviceInfo.IPAddress)
                {
                    recent.DiscoveryDeviceInfo = deviceInfo;
                    recent.Discovered = true;
                }
            }
        }

        private void DiscoveryAgent_DeviceRemoval(DeviceIdentifier identifier)
        {
            _deviceList.HandleDeviceRemoval(identifier);
            foreach (RecentConnectInfo recent in _recentConnections)
            {
                if (recent.SerialNumber == identifier.SerialNumber && recent.NetworkAddress == identifier.IPAddress.ToString())
                {
                    recent.DiscoveryDeviceInfo = null;
                    recent.Discovered = false;
                }
            }
        }

        private void DiscoveryAgent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "LocatorServiceState")
            {
                RaisePropertyChanged("LocatorServiceState");
                RaisePropertyChanged("LocatorServiceMessage");
            }
        }

        #endregion
    }
}
