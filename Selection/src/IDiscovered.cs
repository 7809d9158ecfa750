namespace Selection
{
    /// <summary>
    /// What the device tree shows of an entry, a single device or a family of them.
    /// </summary>
    public interface IDiscovered
    {
        string IPAddress { get; }
        bool CanConnect { get; }
        bool IsConnected { get; }
        ELocateState LocateState { get; }
        bool IsAvailable { get; }
        Common.DiscoveryDeviceInfo DiscoveryDeviceInfo { get; }
    }
}
