/*
 * Holds settings shared across the application. The selection agent and the set of available
 * products are set at construction. The language can be set at any time, and the agent can be
 * replaced later, but the available products are read-only.
 */
using System.Windows;

using static Common.Utahsystem;
using Common;
using Slf;
using Common.Interfaces;
using Common.Enumerations;

namespace Common
{
    public class CommonAppInfo
    {
        private ISelect _selectAgent;
        private ELanguage _language;
        private EActiveProduct _availableApps;
        public CommonAppInfo(ISelect selectAgent, EActiveProduct availableApps)
        {
            _selectAgent = selectAgent;
            _availableApps = availableApps;
        }

        public ISelect SelectAgent
        {
            get { return _selectAgent; }
            set { this._selectAgent = value; }
        }

        public ELanguage Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public EActiveProduct AvailableApps
        {
            get { return _availableApps; }
        }
    }
}
