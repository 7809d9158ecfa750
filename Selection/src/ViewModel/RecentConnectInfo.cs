/*
 * Holds one entry of a most-recently-used connection list for binding. The address and serial
 * number are fixed at construction, while the display name and type can be changed. It also keeps
 * a discovered flag and an optional discovery record. Every property except the discovery record
 * raises a change notification through the ViewModelBase helper when set, so bound views can
 * refresh.
 */
using Common;
using Common.Interfaces;
using Common.Devices;
using System.Windows;
using Selection.Helpers;
using Common.Enumerations;
using System.Windows.Controls;
using ViewModelSupport;

namespace Selection.ViewModel
{
    /// <summary>
    /// This object handles a MRU connection
    /// </summary>
    public class RecentConnectInfo : ViewModelBase
    {
        private string _networkAddress;
        private string _serialNumber;
        private string _deviceName;
        private string _deviceType;
        private bool _discovered;
        /// <summary>
        /// Stays null until a caller assigns it; the constructor does not set it.
        /// </summary>
        private IDiscoveryDeviceInfo _discoveryDeviceInfo;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="networkAddress"></param>
        /// <param name="deviceName"></param>
        /// <param name="deviceType"></param>
        /// <param name="serialNumber"></param>
        public RecentConnectInfo(string networkAddress, string deviceName, string deviceType, string serialNumber)
        {
            // Going through the setters instead of the fields raises a notification for each of
            // these four properties during construction. Discovered starts false.
            NetworkAddress = networkAddress;
            DeviceName = deviceName;
            DeviceType = deviceType;
            SerialNumber = serialNumber;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the network address
        /// </summary>
        public string NetworkAddress
        {
            get { return _networkAddress; }
            // With a private setter, the address cannot change after construction. The
            // notification is raised on every set, even when the value is unchanged.
            private set
            {
                _networkAddress = value;
                RaisePropertyChanged("NetworkAddress");
            }
        }

        /// <summary>
        /// Gets the serial number
        /// </summary>
        public string SerialNumber
        {
            get { return _serialNumber; }
            // Like the address, the serial number is fixed once the object is constructed.
            private set
            {
                _serialNumber = value;
                RaisePropertyChanged("SerialNumber");
            }
        }

        /// <summary>
        /// Name of device
        /// </summary>
        public string DeviceName
        {
            get { return _deviceName; }
            // Public and notifying, so a rename shows in bound views without rebuilding the entry.
            set
            {
                _deviceName = value;
                RaisePropertyChanged("DeviceName");
            }
        }

        /// <summary>
        /// Gets/sets the type of device
        /// </summary>
        public string DeviceType
        {
            get { return _deviceType; }
            set 
            { 
                _deviceType = value;
                RaisePropertyChanged("DeviceType");
            }
        }

        /// <summary>
        /// Gets/sets discovered status
        /// </summary>
        public bool Discovered
        {
            get { return _discovered; }
            // RecentConnectToColorBrushConverter reads this flag to choose between the normal and
            // the disabled row brushes.
            set
            {
                _discovered = value;
                RaisePropertyChanged("Discovered");
            }
        }

        /// <summary>
        /// Gets/sets DiscoveryDeviceInfo (if available)
        /// </summary>
        public IDiscoveryDeviceInfo DiscoveryDeviceInfo
        {
            get { return _discoveryDeviceInfo; }
            // Unlike the other setters, this one raises no change notification, so bindings to
            // this property are not told when it changes.
            set
            {
                _discoveryDeviceInfo = value;
            }
        }

        #endregion
    }
}
