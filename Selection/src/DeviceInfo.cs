/*
 * Wraps the discovery data of one located device for display, exposing name, serial number,
 * version, virtual ID and type from its first device-table entry. The constructor and
 * UpdateDeviceInfo both store the data, set availability and locate state, decode the status
 * message and then notify all bindings. A status is derived from availability, the decoded status
 * words and the virtual ID. The LocateCommand asks the select view model to switch the device's
 * locate indicator and flips the local flag. DeviceFamily listens to the IsConnected and
 * LocateState notifications raised here.
 */
using System;
using System.Net;
using System.Windows.Input;
namespace Selection
{
    public class DeviceInfo : ViewModelSupport.ViewModelBase, IDiscovered
    {
        #region public Properties
        /// <summary>
        /// Device type number whose status message is decoded into numbers by ExtractStatus; every
        /// other type gets zero status words.
        /// </summary>
        private const int ROOMREADY_DEVICE_TYPE = 141;
        private ViewModel.SelectVM _selectVM;
        private ELocateState _locateState = ELocateState.LocateOff;
        /// <summary>
        /// Status words parsed from the message; either one non-zero makes GetStatus report Error.
        /// </summary>
        private ulong _statusLower;
        private ulong _statusUpper;
        private bool _isConnected;
        private bool _IsLocating;
        private bool _IsAvailable = true;
        private Common.DiscoveryDeviceInfo _discoveryDeviceInfo;
        /// <summary>
        /// The status words are decoded before notifications go out; IsLocating comes from the
        /// first device-table entry, so at least one entry must exist or the index throws.
        /// </summary>
        public DeviceInfo(ViewModel.SelectVM selectVM, Common.DiscoveryDeviceInfo deviceInfo)
        {
            _selectVM = selectVM;
            _discoveryDeviceInfo = new Common.DiscoveryDeviceInfo(deviceInfo);
            ExtractStatus();
            IsLocating = deviceInfo.Data.VTable.VTableDevice[0].LocateLED;
            IsAvailable = true;
            RaisePropertyChanged(string.Empty);
        }
        public ELocateState LocateState
        {
            get
            {
                return _locateState;
            }
            set
            {
                _locateState = value;
                RaisePropertyChanged("LocateState");
            }
        }



        /// <summary>
        /// Exposes the instance itself as a property.
        /// </summary>
        public DeviceInfo DeviceData
        {
            get
            {
                return this;
            }
        }
        public string IPAddress
        {
            get
            {
                return _discoveryDeviceInfo.IPAddress;
            }
        }

        public bool CanConnect
        {
            get
            {
                return IsAvailable;
            }
        }

        public bool IsConnected
        {
            get { return _isConnected; }
            set
            {
                _isConnected = value;
                RaisePropertyChanged("IsConnected");
            }
        }

        /// <summary>
        /// The emptiness test is on the discovery data's Version, while the value returned is the
        /// version of the first device-table entry.
        /// </summary>
        public string Version
        {
            get
            {
                if (_discoveryDeviceInfo.Version == string.Empty)
                {
                    return Selection.Properties.Resources.UnknownPlaceHolder;
                }
                return _discoveryDeviceInfo.Data.VTable.VTableDevice[0].Version;
            }
        }
        /// <summary>
        /// Only an exactly empty serial becomes the placeholder; the placeholder is also what
        /// ExecuteLocateCommand sends in that case.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                if (_discoveryDeviceInfo.SerialNumber == string.Empty)
                {
                    return Selection.Properties.Resources.UnknownPlaceHolder;
                }
                return _discoveryDeviceInfo.SerialNumber;
            }
        }
        public string SerialNumberFormatted
        {
            get
            {
                return string.Format("({0})", SerialNumber);
            }
        }
        /// <summary>
        /// For the device type tested here the name comes from the table itself; other types use
        /// the first entry's name, with the placeholder when it is empty.
        /// </summary>
        public string DeviceName
        {
            get
            {
                if ((CalsaFen.C1LocatorCommon.EDeviceType)_discoveryDeviceInfo.DeviceFamily == CalsaFen.C1LocatorCommon.EDeviceType.Dante)
                {
                    return _discoveryDeviceInfo.Data.VTable.Name;
                }
                else
                {
                    if (_discoveryDeviceInfo.Data.VTable.VTableDevice[0].Name == string.Empty)
                    {
                        return Selection.Properties.Resources.UnknownPlaceHolder;
                    }
                    return _discoveryDeviceInfo.Data.VTable.VTableDevice[0].Name;
                }
            }
        }
        public ViewModel.EDeviceStatus DeviceStatus
        {
            get
            {
                return GetStatus();
            }
        }
        /// <summary>
        /// Private setter: set from the first entry's LocateLED on construction and update, and
        /// toggled by ExecuteLocateCommand.
        /// </summary>
        public bool IsLocating
        {
            get { return _IsLocating; }
            private set
            {
                _IsLocating = value;
                RaisePropertyChanged("IsLocating");
            }
        }
        /// <summary>
        /// Read by GetStatus; the table-level ID is used for the device type tested here, the first
        /// entry's ID for all others.
        /// </summary>
        public string VirtualID
        {
            get
            {
                if ((CalsaFen.C1LocatorCommon.EDeviceType)_discoveryDeviceInfo.DeviceFamily == CalsaFen.C1LocatorCommon.EDeviceType.Dante)
                {
                    return _discoveryDeviceInfo.Data.VirtualDID;
                }
                else
                {
                    return _discoveryDeviceInfo.Data.VTable.VTableDevice[0].VirtualDID;
                }
            }
        }


        public Common.DiscoveryDeviceInfo DiscoveryDeviceInfo
        {
            get
            {
                return _discoveryDeviceInfo;
            }
        }
        public RenneMex.Constants.EDataType DeviceFamily
        {
            get
            {
                return (RenneMex.Constants.EDataType)_discoveryDeviceInfo.DeviceFamily;
            }
        }
        public RenneMex.Constants.EDataType DeviceType
        {
            get
            {
                return (RenneMex.Constants.EDataType)_discoveryDeviceInfo.Data.VTable.VTableDevice[0].DeviceType;
            }
        }

        /// <summary>
        /// Reads the first card of the first device-table entry; throws when either array is empty.
        /// </summary>
        public ushort DanteChannelCount
        {
            get
            {
                return _discoveryDeviceInfo.Data.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount;
            }
        }

        public DateTime LastSeen
        {
            get
            {
                return _discoveryDeviceInfo.LastSeen;
            }
        }
        /// <summary>
        /// The setter raises no PropertyChanged of its own; InvalidateRequerySuggested makes WPF
        /// re-query CanExecute on all commands.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                return _IsAvailable;
            }
            set
            {
                _IsAvailable = value;
                CommandManager.InvalidateRequerySuggested();
            }
        }



        #endregion

        #region Public Methods
        /// <summary>
        /// updates the contents of array object
        /// </summary>
        public void UpdateDeviceInfo(Common.DiscoveryDeviceInfo deviceInfo)
        {
            // The new data is stored before IsLocating and ExtractStatus run, because
            // ExtractStatus reads the stored field.
            _discoveryDeviceInfo = deviceInfo;
            IsAvailable = true;
            IsLocating = deviceInfo.Data.VTable.VTableDevice[0].LocateLED;
            ExtractStatus();
            RaisePropertyChanged(string.Empty);
        }

        public void RefreshAll()
        {
            RaisePropertyChanged(string.Empty);
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Checked in order: unavailable gives Unknown; any non-zero status word gives Error; an
        /// unconfigured ("0"), null or empty virtual ID gives Error; otherwise Good.
        /// </summary>
        private ViewModel.EDeviceStatus GetStatus()
        {
            if (IsAvailable == false)
            {
                return ViewModel.EDeviceStatus.Unknown;
            }
            else
            {
                if ((_statusLower != 0) || (_statusUpper != 0))
                {
                    return ViewModel.EDeviceStatus.Error;
                }
                else if (VirtualID == Selection.DeviceFamily.VIRTUALID_UNCONFIGURED || string.IsNullOrEmpty(VirtualID))
                {
                    return ViewModel.EDeviceStatus.Error;
                }

                return ViewModel.EDeviceStatus.Good;
            }
        }

        /// <summary>
        /// For the matching device type the message is split at 16 characters: up to the first 16
        /// go to _statusUpper, the rest to _statusLower, each read as a decimal number. A
        /// 20-character message puts characters 0 to 15 in the upper word and 16 to 19 in the
        /// lower; a message of 16 or fewer leaves the lower word 0.
        /// </summary>
        private void ExtractStatus()
        {
            int length = _discoveryDeviceInfo.Data.StatusMessage.Length;
            if ((int)_discoveryDeviceInfo.DeviceType == ROOMREADY_DEVICE_TYPE)
            {
                if (length <= 16)
                {
                    string status1;
                    status1 = _discoveryDeviceInfo.Data.StatusMessage.Substring(0, length);
                    if (string.IsNullOrWhiteSpace(status1))
                    {
                        _statusUpper = 0;
                    }
                    else
                    {
                        // Convert.ToUInt64 throws FormatException on non-numeric text and
                        // OverflowException for values above ulong.MaxValue; whitespace-only parts
                        // are mapped to 0 before this call.
                        _statusUpper = Convert.ToUInt64(status1);
                    }
                    _statusLower = 0;
                }
                else
                {
                    string status1;
                    status1 = _discoveryDeviceInfo.Data.StatusMessage.Substring(0, 16);
                    if (string.IsNullOrWhiteSpace(status1))
                    {
                        _statusUpper = 0;
                    }
                    else
                    {
                        _statusUpper = Convert.ToUInt64(status1);
                    }
                    string status2 = _discoveryDeviceInfo.Data.StatusMessage.Substring(16, length - 16);
                    if (string.IsNullOrWhiteSpace(status2))
                    {
                        _statusLower = 0;
                    }
                    else
                    {
                        _statusLower = Convert.ToUInt64(status2);
                    }
                }
            }
            else //active wall and everything else
            {
                _statusLower = 0;
                _statusUpper = 0;
            }
        }
        #endregion

        #region LocateCommand
        private ICommand _locateCommand = null;
        /// <summary>
        /// Created on first access and reused after that; CanExecute is always true.
        /// </summary>
        public ICommand LocateCommand
        {
            get
            {
                if (_locateCommand == null)
                {
                    _locateCommand = new Common.RelayCommand(param => this.ExecuteLocateCommand(param), param => this.CanExecuteLocateCommand(param));
                }
                return _locateCommand;
            }
        }
        /// <summary>
        /// Sends the opposite of the current state, then flips the local flag to match, so the UI
        /// state changes without waiting for the device to report it.
        /// </summary>
        private void ExecuteLocateCommand(object e)
        {
            _selectVM.SendLocateCommand(this.SerialNumber, !this.IsLocating);
            this.IsLocating = !(this.IsLocating);
        }
        private bool CanExecuteLocateCommand(object e)
        {
            return true;
        }
        #endregion

    }
}
