/*
 * Connects the application to a device locator and republishes its findings. At construction it
 * creates either a discovery-service client on the loopback address or an in-process locator, then
 * subscribes to arrival, removal and property events on the WPF dispatcher and starts locating.
 * Arrival bytes are parsed into a discovery packet and raised as DeviceArrival with a
 * DiscoveryDeviceInfo, and removals as DeviceRemoval; both are queued onto the UI dispatcher.
 * GetDeviceInfoList takes a snapshot of the locator's device dictionary on demand. Construction
 * needs a current WPF Application, since the dispatcher is used without a null check there.
 */
using System;
using System.Collections.Generic;
using Common;
namespace Selection
{
    public class DiscoveryAgent : IDisposable, Common.Interfaces.IDiscoveryAgent, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Concrete type is chosen in IntializeLocator; optional abilities (static requests,
        /// sending, service state, property notification) are found with type tests.
        /// </summary>
        private CalsaFen.IDeviceLocator _MultiDeviceLocator;
        /// <summary>
        /// Last snapshot of the locator's devices, refreshed by each GetDeviceInfoList call.
        /// </summary>
        private Dictionary<DeviceIdentifier, CalsaFen.DiscoveryPackage> _deviceDictionary;

        /// <summary>
        /// Product flags handed to StartLocating.
        /// </summary>
        private Common.Enumerations.EActiveProduct _availableApps;
        public event Common.DeviceArrivalEventDelegate DeviceArrival;
        public event Common.DeviceRemovalEvent DeviceRemoval;

        /// <summary>
        /// Set to Connected at once for the in-process locator; for the service client it follows
        /// the locator's own state through its PropertyChanged events.
        /// </summary>
        private Common.Interfaces.LocatorServiceStates _locatorServiceState;

        //Debug feature to allow all Discovery on locael host so that you don and honly see devices with the same vlan ip address
        private bool _usingLocatorService = true;

        public DiscoveryAgent(Common.Enumerations.EActiveProduct availableApps)
        {
            _availableApps = availableApps;
            IntializeLocator();
        }

        /// <summary>
        /// Does nothing when no locator was created; otherwise unhooks the removal handler, stops
        /// locating and disposes the locator if it is IDisposable.
        /// </summary>
        public void Dispose()
        {
            if (_MultiDeviceLocator != null)
            {
                _MultiDeviceLocator.DeviceRemoval -= _locator_DeviceRemoval;
                _MultiDeviceLocator.StopLocating();
                if (_MultiDeviceLocator is IDisposable)
                {
                    ((IDisposable)_MultiDeviceLocator).Dispose();
                }
            }
        }
       
        public Common.Interfaces.LocatorServiceStates LocatorServiceState
        {
            get
            {
                return _locatorServiceState;
            }
        }

        /// <summary>
        /// A locator without IDiscoveryMessage gives a new empty dictionary on every call, so
        /// entries added to it are not kept.
        /// </summary>
        public Dictionary<System.Net.IPAddress, RenneMex.CVTableDevice> StaticRequest
        {
            get
            {
                if (_MultiDeviceLocator is CalsaFen.IDiscoveryMessage)
                {
                    return ((CalsaFen.IDiscoveryMessage)_MultiDeviceLocator).StaticRequest;
                }
                return new Dictionary<System.Net.IPAddress, RenneMex.CVTableDevice>();
            }
        }

        /// <summary>
        /// The packet is dropped without notice when the locator lacks IDiscoveryMessage.
        /// </summary>
        public void SendToLocator(RenneMex.C1Packet.SPacket packet)
        {
            if (_MultiDeviceLocator is CalsaFen.IDiscoveryMessage)
            {
                ((CalsaFen.IDiscoveryMessage)_MultiDeviceLocator).SendToLocator(packet);
            }
        }


        /// <summary>
        /// Without a WPF Application it returns at once with an empty list. Otherwise the
        /// dictionary is read on the UI thread through a blocking Invoke, and the list is built on
        /// the calling thread: one entry per device, type narrowed to byte, last-seen ticks wrapped
        /// in a DateTime.
        /// </summary>
        public bool GetDeviceInfoList(out List<DiscoveryDeviceInfo> discoveryList)
        {
            bool retVal = false;
            discoveryList = new List<DiscoveryDeviceInfo>();

            if (System.Windows.Application.Current == null)
            {
                return false;
            }

            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                _deviceDictionary = _MultiDeviceLocator.Devices;
            }, System.Windows.Threading.DispatcherPriority.Normal);

            foreach (var item in _deviceDictionary)
            {
                var deviceType = item.Value.DeviceType;
                var discovery = item.Value.Discovery;
                discoveryList.Add(
                    new DiscoveryDeviceInfo(
                        (byte)deviceType,
                        item.Key,
                        discovery,
                        new DateTime(item.Value.TicksSinceLastSeen)
                      )
                  );
            }

            return retVal;
        }

        /// <summary>
        /// The service client connects to a fixed port on the loopback address. Handlers are
        /// attached before StartLocating, and both run synchronously on the UI dispatcher, so no
        /// arrival can be raised before this object listens.
        /// </summary>
        private void IntializeLocator()
        {
            if (_usingLocatorService == true)
            {
                _MultiDeviceLocator = new LocatorUtils.DiscoveryServiceClient(System.Net.IPAddress.Loopback, 21335);
            }
            else
            {
                _MultiDeviceLocator = new CalsaFen.Locator();
                _locatorServiceState = Common.Interfaces.LocatorServiceStates.Connected;
            }

            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                _MultiDeviceLocator.DeviceArrival += _locator_DeviceArrival;
                _MultiDeviceLocator.DeviceRemoval += _locator_DeviceRemoval;
                if (_MultiDeviceLocator is System.ComponentModel.INotifyPropertyChanged)
                {
                    ((System.ComponentModel.INotifyPropertyChanged)_MultiDeviceLocator).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_MultiDeviceLocatorService_PropertyChanged);
                }
                _MultiDeviceLocator.StartLocating(_availableApps);
            }, System.Windows.Threading.DispatcherPriority.Normal);
        }

        /// <summary>
        /// Only service-state changes are handled: the state is copied from the locator when it
        /// exposes one, then re-raised under the same property name.
        /// </summary>
        void _MultiDeviceLocatorService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "LocatorServiceState")
            {
                if (_MultiDeviceLocator is CalsaFen.IHaveLocatorState)
                {
                    _locatorServiceState = ((CalsaFen.IHaveLocatorState)_MultiDeviceLocator).LocatorServiceState;
                }
                RaisePropertyChanged("LocatorServiceState");
            }
        }

        /// <summary>
        /// Builds a device-type flag set from product flags: AVoIP adds the Dante bit, SoundMasking
        /// adds Amp, and Zelas8U is always added. With both products set the result holds all three
        /// bits, on top of whatever Invalid contributes.
        /// </summary>
        private CalsaFen.C1LocatorCommon.EDeviceType AvailableAppsToDeviceType(Common.Enumerations.EActiveProduct availableApp)
        {
            var retVal = CalsaFen.C1LocatorCommon.EDeviceType.Invalid;
            if ((availableApp & Common.Enumerations.EActiveProduct.AVoIP) == Common.Enumerations.EActiveProduct.AVoIP)
            {
                retVal |= CalsaFen.C1LocatorCommon.EDeviceType.Dante;
            }

            if ((availableApp & Common.Enumerations.EActiveProduct.SoundMasking) == Common.Enumerations.EActiveProduct.SoundMasking)
            {
                retVal |= CalsaFen.C1LocatorCommon.EDeviceType.Amp;
            }

            retVal |= CalsaFen.C1LocatorCommon.EDeviceType.Zelas8U;
            return retVal;
        }

        /// <summary>
        /// Parses the bytes from index 0; nothing is raised when the packet fails SetPacketData or
        /// no Application exists. The event is queued with BeginInvoke and checked again inside, so
        /// a handler removed in the meantime is not called.
        /// </summary>
        private void _locator_DeviceArrival(CalsaFen.C1LocatorCommon.EDeviceType deviceType, DeviceIdentifier identifier, byte[] data, long arrivalTickCount)
        {
            uint ndx = 0;
            var packetData = RenneMex.C1Packet.ByteArrayToPacket(data, ref ndx);
            var discovery = new RenneMex.CDiscovery();
            if (discovery.SetPacketData(packetData) && System.Windows.Application.Current != null)
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
                {
                    if (DeviceArrival != null)
                    {
                        DeviceArrival(new DiscoveryDeviceInfo(MapDeviceTypeToDeviceFamily(deviceType), identifier, discovery, new DateTime(arrivalTickCount)));
                    }
                }), System.Windows.Threading.DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// ORs the mapping of each set flag: AVoIP adds Merge, SoundMasking adds Sound,
        /// RoomreadyPlus adds Roomready7x; RoomReady_Commercial and any other flag add nothing.
        /// </summary>
        private Common.Utahsystem.UtahConsoleApp MapDeviceFamilytoApp(Common.Enumerations.EActiveProduct deviceFamily)
        {
            var retVal = Common.Utahsystem.UtahConsoleApp.None;
            foreach (var flag in Common.CommonMethods.getFlagValues<Common.Enumerations.EActiveProduct>(deviceFamily))
            {
                switch (flag)
                {
                    case Common.Enumerations.EActiveProduct.AVoIP:
                        retVal |= Common.Utahsystem.UtahConsoleApp.Merge;
                        break;
                    case Common.Enumerations.EActiveProduct.SoundMasking:
                        retVal |= Common.Utahsystem.UtahConsoleApp.Sound;
                        break;
                    case Common.Enumerations.EActiveProduct.RoomreadyPlus:
                        retVal |= Common.Utahsystem.UtahConsoleApp.Roomready7x;
                        break;
                    case Common.Enumerations.EActiveProduct.RoomReady_Commercial:
                        retVal |= Common.Utahsystem.UtahConsoleApp.None;
                        break;
                    default:
                        retVal |= Common.Utahsystem.UtahConsoleApp.None;
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Only Dante, Amp and Zelas8U pass through as their byte value; the listed types and any
        /// unlisted type give 0.
        /// </summary>
        private byte MapDeviceTypeToDeviceFamily(CalsaFen.C1LocatorCommon.EDeviceType deviceType)
        {
            byte retVal = 0;
            switch (deviceType)
            {
                case CalsaFen.C1LocatorCommon.EDeviceType.Dante:
                    retVal = (byte)deviceType;
                    break;
                case CalsaFen.C1LocatorCommon.EDeviceType.Amp:
                    retVal = (byte)deviceType;
                    break;
                case CalsaFen.C1LocatorCommon.EDeviceType.Invalid:
                case CalsaFen.C1LocatorCommon.EDeviceType.GenFun1U:
                case CalsaFen.C1LocatorCommon.EDeviceType.GenFun2U:
                case CalsaFen.C1LocatorCommon.EDeviceType.GenFun3U:
                case CalsaFen.C1LocatorCommon.EDeviceType.YashaInMd3:
                case CalsaFen.C1LocatorCommon.EDeviceType.YashaOutMd3:
                case CalsaFen.C1LocatorCommon.EDeviceType.ZelasInMd1:
                case CalsaFen.C1LocatorCommon.EDeviceType.ZelasOutMd1:
                    break;
                case CalsaFen.C1LocatorCommon.EDeviceType.Zelas8U:
                    retVal = (byte)deviceType;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Queued on the UI dispatcher so handlers run on the UI thread; dropped when no
        /// Application exists.
        /// </summary>
        private void _locator_DeviceRemoval(DeviceIdentifier identifier)
        {
            if(System.Windows.Application.Current != null)
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
                    {
                        if (DeviceRemoval != null)
                        {
                            DeviceRemoval(identifier);
                        }

                    }), System.Windows.Threading.DispatcherPriority.Normal);
            }
        }


        /// <summary>
        /// Variant for an already parsed packet: the SetPacketData result is not checked, and the
        /// device type is cast straight to byte rather than going through
        /// MapDeviceTypeToDeviceFamily.
        /// </summary>
        private void _locator_DeviceArrival_S(CalsaFen.C1LocatorCommon.EDeviceType deviceType, DeviceIdentifier identifier, RenneMex.C1Packet.SPacket data, long arrivalTickCount)
        {
            var discovery = new RenneMex.CDiscovery();
            discovery.SetPacketData(data);
            if (DeviceArrival != null )
            {
                if (System.Windows.Application.Current != null)
                {
                    System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)
                        (() =>
                        {
                            if (DeviceArrival != null)
                            {
                                DeviceArrival(new DiscoveryDeviceInfo((byte)deviceType, identifier, discovery, new DateTime(arrivalTickCount)));
                            }
                        }
                        ), System.Windows.Threading.DispatcherPriority.Normal);
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged synchronously on the calling thread.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Calls to this are compiled only in DEBUG builds; it throws when the name is not a
        /// property of this instance.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.DebuggerStepThrough]
        public void CheckPropertyName(string propertyName)
        {
            if (System.ComponentModel.TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                throw new Exception(string.Format("Could not find property \"{0}\"", propertyName));
            }
        }
        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
