namespace Common.Interfaces
{
    /// <summary>
    /// The device and file selection that the shell hands to each app: the discovery agent and
    /// the lists of recent files and connections.
    /// </summary>
    public interface ISelect
    {
        IDiscoveryAgent DiscoveryAgent { get; }
        FileMRU FileMRU { get; }
        ConnectionMRU ConnectionMRU { get; }
    }
}
