/*
 * Roomr-family locator on RoomrListenPort. It registers a default discovery packet at
 * construction, so every watcher the base creates sends that query. Received data is forwarded
 * unchanged to GotDataEvt.
 */
using System;
using System.Net;
using System.Net.Sockets;

using Common;

namespace CalsaFen
{
    class UdpRoomrLocator : UdpLocatorBase, IDisposable
    {
        internal UdpRoomrLocator()
            : base(C1LocatorCommon.RoomrListenPort, 0)
        {    
            // The query is added before any thread starts, so the first watchers created already
            // carry it.
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            this.AddDiscoveryQuery(RenneMex.C1Packet.PacketToByteArray(discovery.GetPacketData()));
        }

        ~UdpRoomrLocator()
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
            // The _Done guard keeps repeated calls from starting a second discover thread.
            if (_Done)
            {
                _Done = false;
                base.StartLocating("RoomrDiscoverThread");
            }
        }

        internal override void StopLocating()
        {
            _Done = true;
            base.StopLocating();
        }

        protected override void SocketWatcher_GotData(IPAddress address, byte[] data, int length)
        {
            SendDeviceArrival(address, data);
        }
    }
}
