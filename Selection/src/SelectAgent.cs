using System;

namespace Selection
{
    /// <summary>
    /// The application's ISelect: the one discovery agent and the recent files and connections,
    /// made at the start (after the WPF Application exists) and handed to CommonAppInfo.
    /// </summary>
    public class SelectAgent : Common.Interfaces.ISelect, IDisposable
    {
        private DiscoveryAgent _discoveryAgent;

        public SelectAgent(Common.Enumerations.EActiveProduct availableApps)
        {
            _discoveryAgent = new DiscoveryAgent(availableApps);
            FileMRU = new Common.FileMRU();
            ConnectionMRU = new Common.ConnectionMRU();
            // Both lists stay empty (null) until they are read from their store.
            FileMRU.Refresh();
            ConnectionMRU.Refresh();
        }

        public Common.Interfaces.IDiscoveryAgent DiscoveryAgent
        {
            get { return _discoveryAgent; }
        }

        public Common.FileMRU FileMRU { get; private set; }

        public Common.ConnectionMRU ConnectionMRU { get; private set; }

        public void Dispose()
        {
            _discoveryAgent.Dispose();
        }
    }
}
