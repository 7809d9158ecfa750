using System;
using RenneMex;
using static RenneMex.Constants;

namespace Common.Interfaces
{
    /// <summary>
    /// What the discovery tells of one device.
    /// </summary>
    public interface IDiscoveryDeviceInfo
    {
        string Version { get; }
        string SerialNumber { get; }
        byte DeviceFamily { get; }
        EDataType DeviceType { get; }
        ushort AuthenticationPort { get; }
        string IPAddress { get; }
        string DeviceName { get; }
        CDiscovery Data { get; }
        DateTime LastSeen { get; }
    }
}
