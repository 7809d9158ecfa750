/*
 * Holds a summary of one discovered device. Type, name and version come from the first device
 * entry of the discovery data; serial number and IP text come from the identifier; the raw data is
 * kept alongside. A second constructor copies every property from another instance.
 */
using System;
using Common.Interfaces;
using RenneMex;
using static RenneMex.Constants;

namespace Common
{
    public class DiscoveryDeviceInfo : IDiscoveryDeviceInfo
    {
        public DiscoveryDeviceInfo(byte deviceFamily, DeviceIdentifier identifier, CDiscovery data, DateTime lastSeen)
        {
            DeviceFamily = deviceFamily;

            // When the data lists no devices, only DeviceFamily and Data are set and the other
            // properties keep their defaults, LastSeen included.
            if (data.VTable.VTableDevice.Length > 0)
            {
                // The raw device type number is cast to EDataType.
                DeviceType = (EDataType) data.VTable.VTableDevice[0].DeviceType;
                SerialNumber = identifier.SerialNumber;
                IPAddress = identifier.IPAddress.ToString();
                DeviceName = data.VTable.VTableDevice[0].Name;
                Version = data.VTable.VTableDevice[0].Version;
                AuthenticationPort = data.VTable.AuthenticationPort;
                LastSeen = lastSeen;
            }
            Data = data;
        }

        /// <summary>
        /// Assigns each property from the source, including the same Data value.
        /// </summary>
        public DiscoveryDeviceInfo(DiscoveryDeviceInfo deviceInfo)
        {
            DeviceFamily = deviceInfo.DeviceFamily;
            DeviceType = deviceInfo.DeviceType;
            SerialNumber = deviceInfo.SerialNumber;
            IPAddress = deviceInfo.IPAddress;
            DeviceName = deviceInfo.DeviceName;
            Version = deviceInfo.Version;
            AuthenticationPort = deviceInfo.AuthenticationPort;
            Data = deviceInfo.Data;
            LastSeen = deviceInfo.LastSeen;
        }

        public string Version { get; set; }

        public string SerialNumber { get; set; }

        public byte DeviceFamily { get; set; }

        public EDataType DeviceType { get; set; }

        public ushort AuthenticationPort { get; set; }

        public string IPAddress { get; set; }

        public string DeviceName { get; set; }

        public CDiscovery Data { get; set; }

        public DateTime LastSeen { get; set; }

    }
}
