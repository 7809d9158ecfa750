using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Common;
using Common.Enumerations;
using Common.Interfaces;
using Common.Devices;
using System.Windows.Controls;
using Selection.Helpers;
using System.Windows;
using CalsaFen;
using ViewModelSupport;


// This namespace is responsible for keeping track of the discovered
// devices, their families, and their last known state.  The main
// purpose of this group of classes is to maintain the model of the
// devices listed in the discovery tree.

namespace Selection.ViewModel
{
    /// <summary>
    /// This object has a list of families
    /// </summary>
    public class DeviceList : ViewModelBase
    {
        private SelectVM _selectVM;

        // Observable
        private ObservableCollection<DeviceFamily> _families;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceList(SelectVM selectVM)
        {
            _selectVM = selectVM;
            _families = new ObservableCollection<DeviceFamily>();
        }

        /// <summary>
        /// Gets list of families
        /// </summary>
        public ObservableCollection<DeviceFamily> Families
        {
            get { return _families; }
        }

        #region Functions

        /// <summary>
        /// Called when a device has beeen discovered
        /// </summary>
        /// <param name="deviceInfo"></param>
        public void HandleDeviceArrival(DiscoveryDeviceInfo deviceInfo)
        {
            // Arrivals whose VTable has no entries are ignored entirely, so no family is created
            // for them and later code can index VTableDevice[0] safely.
            if (deviceInfo.Data.VTable.VTableDevice.Length > 0)
            {
                DeviceFamily family = null;

                // Get family
                if (Helpers.Helpers.LocatorDeviceTypeToDeviceFamily((C1LocatorCommon.EDeviceType)deviceInfo.DeviceFamily) == EActiveProduct.Generic)
                {
                    // A VirtualDID of "0", null or empty is treated as no virtual ID, so all such
                    // Generic devices share one family keyed by the empty string.
                    if (deviceInfo.Data.VirtualDID == "0" || String.IsNullOrEmpty(deviceInfo.Data.VirtualDID))
                    {
                        family = GetFamilyByVirualID(String.Empty);
                    }
                    else
                    {
                        family = GetFamilyByVirualID(deviceInfo.Data.VirtualDID);
                    }

                    // The family is created lazily on first arrival and added to the observable
                    // list, so the tree shows a family only once it has a device.
                    if (family == null)
                    {
                        if (deviceInfo.Data.VirtualDID == "0" || String.IsNullOrEmpty(deviceInfo.Data.VirtualDID))
                        {
                            family = new DeviceFamily(_selectVM, String.Empty, String.Empty);
                        }
                        else
                        {
                            family = new DeviceFamily(_selectVM, deviceInfo.Data.VirtualDID, String.Empty);
                        }
                        Families.Add(family);
                    }
                }
                else
                {
                    // Other devices
                    family = GetFamilyByVirualID(deviceInfo.Data.VTable.VTableDevice[0].VirtualDID);
                    if (family == null)
                    {
                        // Non-Generic devices are keyed by the first VTable entry's VirtualDID and
                        // take its FamilyID. Only index 0 is consulted.
                        family = new DeviceFamily(_selectVM, deviceInfo.Data.VTable.VTableDevice[0].VirtualDID, deviceInfo.Data.VTable.VTableDevice[0].FamilyID);
                        Families.Add(family);
                    }
                }

                // Handle device
                family.HandleDeviceArrival(deviceInfo);
                // This runs after the arrival is recorded, so a device that moved to a new virtual
                // ID is dropped from every other family it was still listed in.
                RemoveMismatches(deviceInfo);
            }
        }

        /// <summary>
        /// Called when a device has beeen removed.  Either timed out or got a bye bye from device.
        /// </summary>
        /// <param name="identifier"></param>
        public void HandleDeviceRemoval(DeviceIdentifier identifier)
        {
            // Determine family
            DeviceFamily family = GetFamilyContainingDeviceIdentifier(identifier);

            // Remove device
            if (family != null)
            {
                family.HandleDeviceRemoval(identifier);

                // Check for removal of device family
                if (family.Devices.Count <= 0)
                {
                    Families.Remove(family);
                }
            }
        }

        /// <summary>
        /// Called when the locate state of a device has changed
        /// </summary>
        /// <param name="locateInfo"></param>
        public void HandleLocateStateChange(LocateInfo locateInfo)
        {
            // Find device
            DeviceInfo deviceInfo = GetDeviceBySerialNumber(locateInfo.SerialNumber);
            // Locate updates for serial numbers not currently listed are ignored.
            if (deviceInfo != null)
            {
                deviceInfo.LocateState = locateInfo.LocateState;
            }
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Gets family by the virtual ID
        /// </summary>
        /// <param name="virtualID"></param>
        /// <returns></returns>
        private DeviceFamily GetFamilyByVirualID(string virtualID)
        {
            // This is a linear scan that returns the first family whose VirutalID matches exactly.
            // The empty string matches the shared Generic family.
            foreach (DeviceFamily family in Families)
            {
                if (family.VirutalID == virtualID)
                {
                    return family;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets family containing the device identifier
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        private DeviceFamily GetFamilyContainingDeviceIdentifier(DeviceIdentifier identifier)
        {
            // Go through each family and look for matches
            foreach (DeviceFamily family in Families)
            {
                foreach (DeviceInfo deviceInfo in family.Devices)
                {
                    // A match needs both IP and serial number. The identifier's IP is compared in
                    // its ToString form against the stored string.
                    if (deviceInfo.IPAddress == identifier.IPAddress.ToString() &&
                        deviceInfo.SerialNumber == identifier.SerialNumber)
                    {
                        return family;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets a device by the serial number
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        private DeviceInfo GetDeviceBySerialNumber(string serialNumber)
        {
            foreach (DeviceFamily family in Families)
            {
                foreach (DeviceInfo deviceInfo in family.Devices)
                {
                    // This matches on serial number alone and returns the first hit, so the same
                    // serial under two IPs resolves to whichever family is listed first.
                    if (deviceInfo.SerialNumber == serialNumber)
                    {
                        return deviceInfo;
                    }
                }
            }
            return null;
        }

        private void RemoveMismatches(DiscoveryDeviceInfo deviceInfo)
        {
            // Empty families are collected first and removed afterwards, because Families cannot
            // be modified while the foreach is enumerating it.
            List<DeviceFamily> removeList = new List<DeviceFamily>();
            foreach (DeviceFamily family in Families)
            {
                // Skip the family the device belongs to
                if (String.Compare(family.VirutalID, deviceInfo.Data.VTable.VTableDevice[0].VirtualDID) != 0)
                {
                    // Removed Handles
                    List<DeviceIdentifier> handles = new List<DeviceIdentifier>();
                    foreach (DeviceInfo deviceInFamily in family.Devices)
                    {
                        if (deviceInFamily.SerialNumber == deviceInfo.Data.VTable.VTableDevice[0].SerialNumber &&
                            deviceInFamily.IPAddress == deviceInfo.IPAddress)
                        {
                            // IPAddress.Parse throws FormatException if deviceInfo.IPAddress is
                            // not a valid address string.
                            handles.Add(new DeviceIdentifier((ushort)deviceInfo.DeviceFamily, deviceInfo.Data.VTable.VTableDevice[0].SerialNumber, System.Net.IPAddress.Parse(deviceInfo.IPAddress)));
                        }
                    }

                    // Remove any found
                    foreach (DeviceIdentifier id in handles)
                    {
                        family.HandleDeviceRemoval(id);
                    }

                    if (family.Devices.Count <= 0)
                    {
                        removeList.Add(family);
                    }
                }
            }

            // Remove old ones
            foreach (DeviceFamily remove in removeList)
            {
                Families.Remove(remove);
            }
        }

        #endregion
    }
}
