using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Threading;
using Common.Interfaces;
using DiscoveryDevice;
using LocatorService;
using LocatorUtils;
using LocatorUtils.ConfigSections;
using Xunit;

namespace LocatorUtils.Tests
{
    public class LocatorUtilsTests
    {
        private static bool WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Thread.Sleep(100);
            }
            return condition();
        }

        [Fact]
        public void ClientGetsEachDeviceFromTheLocatorService()
        {
            var found = new ConcurrentDictionary<string, IPAddress>();
            using (new DeviceStandIn("S015A,Alpha,127.0.0.7", "S015B,Beta,127.0.0.8"))
            using (new LocatorServiceStandIn())
            using (DiscoveryServiceClient client = new DiscoveryServiceClient(IPAddress.Loopback, 21335))
            {
                client.DeviceArrival += (type, id, data, ticks) => found[id.SerialNumber] = id.IPAddress;
                client.StartLocating(Common.Enumerations.EActiveProduct.None);

                Assert.True(WaitFor(() => found.ContainsKey("S015A") && found.ContainsKey("S015B"), 20));
                Assert.Equal(IPAddress.Parse("127.0.0.8"), found["S015B"]);
                Assert.Equal(LocatorServiceStates.Connected, client.LocatorServiceState);
                client.StopLocating();

                found.Clear();
                client.StartLocating(Common.Enumerations.EActiveProduct.None);
                Assert.True(WaitFor(() => found.ContainsKey("S015A"), 20));
                client.StopLocating();

                Assert.Equal(LocatorServiceStates.Stopped, client.LocatorServiceState);
                client.SendToLocator(Request("127.0.0.10", 1));
            }
        }

        [Fact]
        public void DeviceThatStopsArrivingIsRemoved()
        {
            bool arrived = false, removed = false;
            DeviceStandIn device = new DeviceStandIn("S015R,Gone,127.0.0.11");
            using (new LocatorServiceStandIn())
            using (DiscoveryServiceClient client = new DiscoveryServiceClient(IPAddress.Loopback, 21335))
            {
                client.DeviceArrival += (type, id, data, ticks) => arrived |= id.SerialNumber == "S015R";
                client.DeviceRemoval += id => removed |= id.SerialNumber == "S015R";
                client.StartLocating(Common.Enumerations.EActiveProduct.None);
                Assert.True(WaitFor(() => arrived, 20));
                device.Dispose();

                // 100 s without an arrival, found by a check that runs every 10 s.
                Assert.True(WaitFor(() => removed, 125));
                client.StopLocating();
            }
        }

        [Fact]
        public void ClientReportsStoppedWhenNothingListens()
        {
            using (DiscoveryServiceClient client = new DiscoveryServiceClient(IPAddress.Loopback, 21339))
            {
                client.StartLocating(Common.Enumerations.EActiveProduct.None);
                Assert.Equal(LocatorServiceStates.Stopped, client.LocatorServiceState);
                client.StopLocating();
            }
        }

        private static byte[] Packet(string serialNumber)
        {
            return DeviceStandIn.Answer(serialNumber, "Name", "127.0.0.9");
        }

        [Fact]
        public void FramingSplitsTwoMessagesInOneReadAndJoinsOneInTwo()
        {
            byte[] first = Packet("F1"), second = Packet("F2");
            byte[] both = first.Concat(second).ToArray();
            Rmrv4MessageFramingBuffer framer = new Rmrv4MessageFramingBuffer(both, (uint)both.Length);
            var messages = framer.ExtractMsgs();
            Assert.Equal(2, messages.Count);
            Assert.Equal(first, messages[0]);
            Assert.Equal(second, messages[1]);
            Assert.False(framer.StillHasData());

            int half = first.Length / 2;
            framer = new Rmrv4MessageFramingBuffer(first, (uint)half);
            Assert.Empty(framer.ExtractMsgs());
            Assert.True(framer.StillHasData());
            framer.AppendBuffer(first.Skip(half).ToArray(), (uint)(first.Length - half));
            messages = framer.ExtractMsgs();
            Assert.Single(messages);
            Assert.Equal(first, messages[0]);
        }

        [Fact]
        public void ConfigSectionReadsTheAppConfig()
        {
            CDataTunnelSettings settings = (CDataTunnelSettings)ConfigurationManager.GetSection("CDataTunnelSettings");
            Assert.True(settings.LogEPACommands);
            Assert.Equal(5000, settings.CDTHeartBeatInterval);
            Assert.True(settings.CDTDumpMsgFraming);
            Assert.Equal(10, settings.CDTSplitQueueThreshold);
        }
        private static RenneMex.C1Packet.SPacket Request(string address, byte enable)
        {
            RenneMex.CVTableDevice device = new RenneMex.CVTableDevice();
            device.IPAddress = address;
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            discovery.Enable = enable;
            discovery.VTable.Count = 1;
            discovery.VTable.VTableDevice = new[] { device };
            return discovery.GetPacketData();
        }

        [Fact]
        public void SendToLocatorKeepsAndDropsTypedInAddresses()
        {
            DiscoveryServiceClient client = new DiscoveryServiceClient(IPAddress.Loopback, 21339);
            client.SendToLocator(Request("127.000.000.010", 1));
            Assert.Equal(new[] { IPAddress.Parse("127.0.0.10") }, client.StaticRequest.Keys.ToArray());
            client.SendToLocator(Request("127.0.0.10", 0));
            Assert.Empty(client.StaticRequest);

            // A network query before any connection has no service to go to.
            RenneMex.C1Packet.SPacket query = Request("127.0.0.10", 1);
            query.Payload.Header.PayloadType = (ushort)RenneMex.Constants.EPayloadType.Network;
            client.SendToLocator(query);
        }
    }
}
