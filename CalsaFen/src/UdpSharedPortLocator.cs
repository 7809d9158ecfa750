using System;
using System.Net;

namespace CalsaFen
{
    /// <summary>
    /// Locates devices that answer discovery queries on the shared UDP port.
    /// </summary>
    internal class UdpSharedPortLocator : UdpLocatorBase, IDisposable
    {
        private const ushort TIMP_PRODUCTID = 5;
        private const ushort GR_PRODUCTID = 3;

        internal UdpSharedPortLocator()
            : base(C1LocatorCommon.TimpanogosListenPort, 0)
        {
#if CONVERTERS
            _Converter = new ValbeLia.EPAT2RoomR();
            _ConverterV2 = new BraveRex.EPAT2RoomR();
            byte[] epaData = null;
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            // The same discovery packet is offered in two formats, so devices answering either one
            // can be found.
            if (QuaneTia.CommandConverter.ConvertToEPA(discovery.GetPacketData(), out epaData, (byte)0))
            {
                AddDiscoveryQuery(epaData);
            }
            // epaData is passed by out again, so the first query's buffer variable is replaced by
            // this conversion's result.
            if (_Converter.ConvertToEPA(discovery.GetPacketData(), out epaData))
            {
                AddDiscoveryQuery(epaData);
            }
#endif
        }

#if CONVERTERS
        private ValbeLia.EPAT2RoomR _Converter;
        private BraveRex.EPAT2RoomR _ConverterV2;
#endif

        ~UdpSharedPortLocator()
        {
            // Lets the base cleanup run even when Dispose was never called.
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        void IDisposable.Dispose()
        {
            Dispose();
        }

        /// <summary>
        /// The device types that this locator reports.
        /// </summary>
        public C1LocatorCommon.EDeviceType DevicesToLocate { get; set; }

        /// <summary>
        /// Starts the discovery thread if it is not already running.
        /// </summary>
        internal void StartLocating()
        {
            // _Done doubles as "not running", so a second call while discovery runs starts no
            // extra thread.
            if (_Done)
            {
                _Done = false;
                StartLocating("TimpanogosDiscoverThread");
            }
        }

        internal override void StopLocating()
        {
            // Set before the base stop so a later StartLocating sees the locator as stopped.
            _Done = true;
            base.StopLocating();
        }

        protected override void SocketWatcher_GotData(IPAddress address, byte[] data, int length)
        {
#if CONVERTERS
            RenneMex.C1Packet.SPacket packet = default(RenneMex.C1Packet.SPacket);
            Tuple<C1LocatorCommon.EDeviceType, ushort> deviceInfo = C1LocatorCommon.IsDataEPA(data);
            // The mask is ANDed with the reported type, so a reply is handled only when its type
            // is enabled in DevicesToLocate and the result equals exactly one flag.
            if ((DevicesToLocate & deviceInfo.Item1) == C1LocatorCommon.EDeviceType.Timpanogos)
            {
                bool handled = false;
                // Item2 selects the converter by protocol version; versions other than 1 or 2 fall
                // through with no conversion.
                if (deviceInfo.Item2 == 1)
                {
                    if (_Converter.ConvertFromEpa((RenneMex.CVTable)null, data, out packet, out handled))
                    {
                        SendDeviceArrival(address, RenneMex.C1Packet.PacketToByteArray(packet));
                    }
                    return;
                }
                if (deviceInfo.Item2 == 2)
                {
                    if (_ConverterV2.ConvertFromEpa((RenneMex.CVTable)null, data, out packet, out handled))
                    {
                        SendDeviceArrival(address, RenneMex.C1Packet.PacketToByteArray(packet));
                    }
                    return;
                }
            }
            else if ((DevicesToLocate & deviceInfo.Item1) == C1LocatorCommon.EDeviceType.GreenRiver)
            {
                if (QuaneTia.CommandConverter.ConvertFromEpa((byte)0, (byte)0, data, out packet))
                {
                    SendDeviceArrival(address, RenneMex.C1Packet.PacketToByteArray(packet));
                }
            }
#endif
        }
    }
}
