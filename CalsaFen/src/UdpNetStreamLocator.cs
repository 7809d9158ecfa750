/*
 * NetStream locator on listen port 0. StartLocating only clears _Done without calling the base
 * StartLocating. Any data a watcher reports is forwarded as an arrival carrying the sender's
 * address and no payload.
 */
using System;
using System.Net;

using Common;

namespace CalsaFen
{
    class UdpNetStreamLocator : UdpLocatorBase, IDisposable
    {
        const int _ListenPort = 0;

        internal UdpNetStreamLocator()
            : base(_ListenPort)
        {

        }

        ~UdpNetStreamLocator()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        void IDisposable.Dispose()
        {
            this.Dispose();
        }

        internal void StartLocating()
        {
            if (_Done)
            {
                _Done = false;
            }
        }

        internal override void StopLocating()
        {
            // The base StopLocating also sets _Done; it then stops and disposes the watchers.
            _Done = true;
            base.StopLocating();
        }
        internal int GetDeviceCount()
        {
            return 0;
        }
        protected override void SocketWatcher_GotData(IPAddress address, byte[] data, int length)
        {
            base.SendDeviceArrival(address, null);
        }
    }
}
