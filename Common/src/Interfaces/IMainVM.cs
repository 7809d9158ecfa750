namespace Common.Interfaces
{
    /// <summary>
    /// What an app's main view model offers the selection view: the agents, and the requests to
    /// connect, open a recent or chosen document, or start a new one.
    /// </summary>
    public interface IMainVM
    {
        ISelect SelectAgent { get; }
        IDiscoveryAgent DiscoveryAgent { get; }
        FileMRU FileMRU { get; }
        ConnectionMRU ConnectionMRU { get; }
        int MajorVersion { get; set; }
        int MinorVersion { get; set; }
        void MainVM_Connect(IDiscoveryDeviceInfo deviceInfo);
        void MainVM_OpenMru(string filename);
        void MainVM_OpenDocument();
        void MainVM_NewDocument();
        void NotifyUserInitiatedDisconnect();
    }
}
