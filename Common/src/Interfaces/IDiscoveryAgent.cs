using System.Collections.Generic;
using System.ComponentModel;
using System.Net;

namespace Common.Interfaces
{
    /// <summary>
    /// State of the connection to the locator service.
    /// </summary>
    public enum LocatorServiceStates
    {
        NotInstalled,
        Stopped,
        Connected
    }

    /// <summary>
    /// Finds the devices on the network and reports their arrival and removal. PropertyChanged
    /// reports LocatorServiceState.
    /// </summary>
    public interface IDiscoveryAgent : INotifyPropertyChanged
    {
        event DeviceArrivalEventDelegate DeviceArrival;
        event DeviceRemovalEvent DeviceRemoval;
        LocatorServiceStates LocatorServiceState { get; }
        Dictionary<IPAddress, RenneMex.CVTableDevice> StaticRequest { get; }
        void SendToLocator(RenneMex.C1Packet.SPacket packet);
        bool GetDeviceInfoList(out List<DiscoveryDeviceInfo> discoveryList);
    }
}

namespace Common
{
    public delegate void DeviceArrivalEventDelegate(DiscoveryDeviceInfo deviceInfo);
    public delegate void DeviceRemovalEvent(DeviceIdentifier identifier);
}
