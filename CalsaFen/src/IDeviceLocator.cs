using System.Collections.Generic;
using System.Linq;
using Common.Interfaces;
using System.ComponentModel;
using Common;

namespace CalsaFen
{
    /// <summary>
    /// The minimal interface of a class to figure out what products
    /// are on the network.
    /// </summary>
    public interface IDeviceLocator
    {
        /// <summary>
        /// Occurs when a new device has been found.
        /// </summary>
        event DeviceArrivalDelegate DeviceArrival;
        /// <summary>
        /// Occurs when a device is known to be gone from the system.
        /// </summary>
        event DeviceRemovalDelegate DeviceRemoval;
        /// <summary>
        /// Any devices that have changed since the last discovery.
        /// The caller will ask for these from the UI thread for things that changed.
        /// </summary>
        Dictionary<DeviceIdentifier, DiscoveryPackage> Devices { get; }
        /// <summary>
        /// Use this method to start the discover process locating devices.
        /// </summary>
        /// <param name="deviceMask">The list of devices of which to be notified.</param>
        void StartLocating(Common.Enumerations.EActiveProduct deviceMask);
        /// <summary>
        /// Use this method to stop the discovery process. The events might still have last-thread stragglers
        /// </summary>
        void StopLocating();
    }

    /// <summary>
    /// Classes providing this interface have the ability to send a locator discover to devices.
    /// </summary>
    public interface IDiscoveryMessage : IHaveLocatorState, IDeviceLocator, INotifyPropertyChanged
    {
        /// <summary>
        /// This is a packet that is sent directly to the IP address of the device or a universal one.
        /// </summary>
        /// <param name="packet">The SPacket data of the directed discovery.</param>
        void SendToLocator(RenneMex.C1Packet.SPacket packet);
        /// <summary>
        /// A dictionary of tuples that have static IP device information.
        /// </summary>
        Dictionary<System.Net.IPAddress, RenneMex.CVTableDevice> StaticRequest { get; }
    }
    /// <summary>
    /// Classes providing this interface have the ability to know their status.
    /// Invariably they are also a IDeviceLocator.
    /// </summary>
    public interface IHaveLocatorState : IDeviceLocator, INotifyPropertyChanged
    {
        /// <summary>
        /// The state of the service (not the support for lower level devices)
        /// </summary>
        LocatorServiceStates LocatorServiceState { get; }
    }

    /// <summary>
    /// Signature of notification when 
    /// a device has arrived into the system.
    /// </summary>
    /// <param name="deviceType">The device type that arrived.</param>
    /// <param name="identifier">The identifier for the device.</param>
    /// <param name="data">The packet data describing the device to the locator.</param>
    /// <param name="arrivalTickCount">The tick count since last boot.</param>
    public delegate void DeviceArrivalDelegate(C1LocatorCommon.EDeviceType deviceType, DeviceIdentifier identifier, byte []data, long arrivalTickCount);
    /// <summary>
    /// Signature of notification when 
    /// a device has arrived into the system.
    /// </summary>
    /// <param name="deviceType">The device type that arrived.</param>
    /// <param name="identifier">The identifier for the device.</param>
    /// <param name="data">The packet data describing the device to the locator.</param>
    /// <param name="arrivalTickCount">The tick count since last boot.</param>
    public delegate void DeviceArrivalDelegate_S(C1LocatorCommon.EDeviceType deviceType, DeviceIdentifier identifier, RenneMex.C1Packet.SPacket data, long arrivalTickCount);
    /// <summary>
    /// Signature of notification when 
    /// a device is removed from the system.
    /// </summary>
    /// <param name="identifier">The identifier for the departing device.</param>
    public delegate void DeviceRemovalDelegate(DeviceIdentifier identifier);
    /// <summary>
    /// Callback function when an IP device is known to exist and respond to requests (using CIPRequestor classes).
    /// This event is serialized.
    /// </summary>
    /// <param name="data">The packet received.</param>
    public delegate void DeviceIPArrival(RenneMex.C1Packet.SPacket data);
    /// <summary>
    /// Callback function when an IP device is known to no longer exists.
    /// This event is serialized.
    /// </summary>
    /// <param name="data">The data of which is being discontinued.</param>
    public delegate void DeviceIPRemoval(RenneMex.C1Packet.SPacket data);
    /// <summary>
    /// The IP based device locator. Used to find GR API s.
    /// </summary>
    public interface IIPDeviceLocator
    {
        /// <summary>
        /// Occurs when a new IP device has arrived.
        /// </summary>
        event DeviceIPArrival DeviceArrival;
        /// <summary>
        /// Occurs when an IP based device is no longer operational.
        /// </summary>
        event DeviceIPRemoval DeviceRemoval;
        /// <summary>
        /// Starts locating IP devices on the system.
        /// </summary>
        void StartLocating();
        /// <summary>
        /// Stops locating IP based devices.
        /// </summary>
        void StopLocating();
    }
}
