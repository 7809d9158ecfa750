/*
 * Groups discovered devices that share one virtual ID into a single family and works out the
 * family's name, status, address and connect and locate state from its members. Arrival and
 * removal calls add, update or remove a member, matching it by serial number and IP address or by
 * IP address alone. The family subscribes to each member's property changes as the member enters
 * the collection and unsubscribes as it leaves. Member IsConnected and LocateState changes are
 * re-raised as family notifications. Several properties take their values from the first available
 * member.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
namespace Selection
{
    public class DeviceFamily : ViewModelSupport.ViewModelBase, IDiscovered
    {
        /// <summary>
        /// Passed to every DeviceInfo this family creates in HandleDeviceArrival.
        /// </summary>
        private ViewModel.SelectVM _selectVM;
        /// <summary>
        /// Virtual ID that marks the bucket of unconfigured devices; GetFamilyName,
        /// IsUnconfiguredFamily and DeviceInfo.GetStatus all compare against it.
        /// </summary>
        public const string VIRTUALID_UNCONFIGURED = "0";

        private string _familyName;
        private string _virtualID;
        private ObservableCollection<DeviceInfo> _devices;

        public DeviceFamily(ViewModel.SelectVM selectVM, string virtualID, string familyName)
        {
            _selectVM = selectVM;
            _virtualID = virtualID;
            _familyName = familyName;
            _devices = new ObservableCollection<DeviceInfo>();
            // Hooked before any device is added, so every member added later gets its
            // PropertyChanged forwarded; Dispose removes this subscription.
            _devices.CollectionChanged += _devices_CollectionChanged;
        }

        /// <summary>
        /// Keeps per-device subscriptions in step with membership: added items get the forwarding
        /// handler and removed items lose it, so a device taken out of the family no longer raises
        /// family notifications.
        /// </summary>
        void _devices_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((DeviceInfo)item).PropertyChanged += this.DeviceInfo_PropertyChanged;
                }
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    ((DeviceInfo)item).PropertyChanged -= this.DeviceInfo_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Only these two names are relayed, unchanged, because the family's own IsConnected and
        /// LocateState are computed over all members and must be re-read; any other member change
        /// is ignored here.
        /// </summary>
        void DeviceInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsConnected":
                    {
                        RaisePropertyChanged(e.PropertyName);
                    }
                    break;

                case "LocateState":
                    {
                        RaisePropertyChanged(e.PropertyName);
                    }
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            _devices.CollectionChanged -= _devices_CollectionChanged;
            base.Dispose(disposing);
        }
        #region public Properties

        /// <summary>
        /// Taken from the primary device (first available member); an empty string when no member
        /// is available, which also makes CanConnect false.
        /// </summary>
        public string IPAddress
        {
            get
            {
                if (PrimaryDevice() != null)
                {
                    return PrimaryDevice().IPAddress;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Needs both a configured virtual ID and an available member with a non-empty IP; a family
        /// with virtual ID "0" is never connectable, whatever its members.
        /// </summary>
        public bool CanConnect
        {
            get
            {
                return ((!IsUnconfiguredFamily) && !string.IsNullOrEmpty(this.IPAddress));
            }
        }
        public bool IsConnected
        {
            get
            {
                return IsADeviceConnected();
            }
        }

        /// <summary>
        /// Stops at the first connected member; an empty family reports false.
        /// </summary>
        private bool IsADeviceConnected()
        {
            bool retVal = false;
            foreach (var item in this.Devices)
            {
                if (item.IsConnected)
                {
                    retVal = true;
                    break;
                }
            }
            return retVal;
        }

        public ELocateState LocateState
        {
            get
            {
                return FamilyLocateState();
            }
        }

        /// <summary>
        /// Any one locating member makes the whole family LocateOn; an empty family is LocateOff.
        /// </summary>
        private ELocateState FamilyLocateState()
        {
            foreach (var item in this.Devices)
            {
                if (item.LocateState == ELocateState.LocateOn)
                {
                    return ELocateState.LocateOn;
                }
            }
            return ELocateState.LocateOff;
        }
        public string FamilyName
        {
            get
            {
                return _familyName;
            }
        }
        public string VirutalID
        {
            get
            {
                return _virtualID;
            }
        }
        /// <summary>
        /// Null when no member is available.
        /// </summary>
        public Common.DiscoveryDeviceInfo DiscoveryDeviceInfo
        {
            get
            {
                if(PrimaryDevice() != null)
                {
                    return PrimaryDevice().DiscoveryDeviceInfo;
                }
                return null;
            }
        }
        public ObservableCollection<DeviceInfo> Devices
        {
            get
            {
                return _devices;
            }
        }
        public ViewModel.EDeviceStatus FamilyStatus
        {
            get
            {
                return MostCriticalStatus();
            }
        }

        public string FamilyDeviceName
        {
            get
            {
                return GetFamilyName();
            }
        }

        /// <summary>
        /// Picks the label in order: an unconfigured ("0"), null or empty virtual ID gives the
        /// resource format filled with the member count (3 members gives it "3"); otherwise
        /// FamilyName if set; otherwise a name built from the primary device.
        /// </summary>
        private string GetFamilyName()
        {
            if (_virtualID == VIRTUALID_UNCONFIGURED || string.IsNullOrEmpty(_virtualID))
            {
                return string.Format(Selection.Properties.Resources.UnconfiguredDevices, Devices.Count.ToString());
            }

            if (!String.IsNullOrEmpty(FamilyName))
            {
                return FamilyName;
            }
            else  //Use the first found
            {
                return GetPrimaryDeviceName();
            }
        }

        /// <summary>
        /// Formats as name, member count in parentheses, two spaces, then IP; with no available
        /// member the resource placeholder replaces the name and the IP part is empty.
        /// </summary>
        private string GetPrimaryDeviceName()
        {
            var primaryDevice = PrimaryDevice();
            if (primaryDevice != null)
            {
                return string.Format("{0} ({1})  {2}", primaryDevice.DeviceName, Devices.Count.ToString(), IPAddress);
            }
            return string.Format("{0} ({1})  {2}", Selection.Properties.Resources.UnknownDevice, Devices.Count.ToString(), IPAddress);
        }
        public bool IsUnconfiguredFamily
        {
            get
            {
                return (_virtualID == VIRTUALID_UNCONFIGURED);
            }
        }
        public bool IsAvailable
        {
            get
            {
                return GetIsAvailable();
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// An empty property name tells bindings that every property may have changed.
        /// </summary>
        public void RefreshAll()
        {
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// Builds a lookup identifier from the discovery data (family cast to ushort, serial,
        /// parsed IP); IPAddress.Parse throws on a string that is not an IP address. A known device
        /// is updated in place, otherwise a new member is added, which triggers the subscription in
        /// the collection handler.
        /// </summary>
        public void HandleDeviceArrival(Common.DiscoveryDeviceInfo deviceInfo)
        {
            DeviceInfo foundDevice = null;
            foundDevice = GetDeviceByDeviceIdentifier(new Common.DeviceIdentifier((ushort)deviceInfo.DeviceFamily, deviceInfo.SerialNumber, System.Net.IPAddress.Parse(deviceInfo.IPAddress)));
            if (foundDevice == null)
            {//this is a new device arrival located by the Locator
                foundDevice = new DeviceInfo(_selectVM, deviceInfo);
                Devices.Add(foundDevice);
            }
            else
            {
                foundDevice.UpdateDeviceInfo(deviceInfo);
            }
            // Name, status and availability depend on membership and member data, so they are
            // re-raised after either branch.
            RaisePropertyChanged("FamilyDeviceName");
            RaisePropertyChanged("FamilyStatus");
            RaisePropertyChanged("IsAvailable");
        }

        /// <summary>
        /// An unknown identifier removes nothing but still raises the notifications; a successful
        /// Remove fires CollectionChanged, which detaches the member's handler.
        /// </summary>
        public void HandleDeviceRemoval(Common.DeviceIdentifier identifier)
        {
            DeviceInfo foundDevice = null;
            foundDevice = GetDeviceByDeviceIdentifier(identifier);
            if (foundDevice != null)
            {
                Devices.Remove(foundDevice);
            }
            RaisePropertyChanged("FamilyDeviceName");
            RaisePropertyChanged("FamilyStatus");
        }
        /// <summary>
        /// The first matching member wins. For the device type tested first only the IP address is
        /// compared, since its serial number can be blank; every other type must match both serial
        /// number and IP string.
        /// </summary>
        private DeviceInfo GetDeviceByDeviceIdentifier(Common.DeviceIdentifier identifier)
        {
            foreach (var item in this.Devices)
            {
                //Note: the serial number for the dante will be blank
                //      if it is a roomready then the ip address will be the same
                if (identifier.DeviceType == (ushort)CalsaFen.C1LocatorCommon.EDeviceType.Dante)
                {
                    if ((item.IPAddress == identifier.IPAddress.ToString()))
                    {
                        return item;
                    }
                }
                else if ((item.SerialNumber == identifier.SerialNumber) && (item.IPAddress == identifier.IPAddress.ToString()))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// The first available member in collection order, so insertion order decides which device
        /// supplies the IP, name and discovery data.
        /// </summary>
        private DeviceInfo PrimaryDevice()
        {
            foreach (var item in this.Devices)
            {
                if (item.IsAvailable)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Relies on the numeric order of EDeviceStatus: the largest member value wins. It starts
        /// at Unknown, so an empty family, or one whose members all rank at or below Unknown,
        /// reports Unknown.
        /// </summary>
        private ViewModel.EDeviceStatus MostCriticalStatus()
        {
            ViewModel.EDeviceStatus retVal = ViewModel.EDeviceStatus.Unknown;
            foreach (var item in this.Devices)
            {
                if (item.DeviceStatus > retVal)
                {
                    retVal = item.DeviceStatus;
                }
            }

            return retVal;
        }
        /// <summary>
        /// True as soon as one member is available; an empty family is unavailable.
        /// </summary>
        private bool GetIsAvailable()
        {
            foreach (var item in Devices)
            {
                if (item.IsAvailable)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
