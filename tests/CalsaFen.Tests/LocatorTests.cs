using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CalsaFen;
using Common;
using DiscoveryDevice;
using Xunit;

namespace CalsaFen.Tests
{
    /// <summary>
    /// Discovery over loopback only (App.config), answered by the DiscoveryDevice stand-in.
    /// </summary>
    public class LocatorTests
    {
        private static string NameOf(byte[] data)
        {
            uint index = 0;
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            discovery.SetPacketData(RenneMex.C1Packet.ByteArrayToPacket(data, ref index));
            return discovery.VTable.VTableDevice[0].Name;
        }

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
        public void StartLocatingRaisesArrivalForEachDevice()
        {
            var found = new ConcurrentDictionary<string, string>();
            using (new DeviceStandIn("S008A,Alpha,127.0.0.2", "S008B,Beta,127.0.0.3"))
            using (Locator locator = new Locator())
            {
                locator.DeviceArrival += (type, id, data, ticks) => found[id.SerialNumber + "@" + id.IPAddress] = NameOf(data);
                locator.StartLocating(Common.Enumerations.EActiveProduct.None);

                Assert.True(WaitFor(() => found.ContainsKey("S008A@127.0.0.2") && found.ContainsKey("S008B@127.0.0.3"), 15));
                Assert.Equal("Alpha", found["S008A@127.0.0.2"]);
                Assert.Equal("Beta", found["S008B@127.0.0.3"]);
                Assert.True(locator.Devices.ContainsKey(new DeviceIdentifier("S008A")));
            }
        }

        /// <summary>
        /// The shared-port locator (UDP 3602) hands the answers that its converters turn into RoomR
        /// packets to this handler. Those converters stay out of the build, so the test hands it the
        /// stand-in's answers.
        /// </summary>
        private class SharedPortLocator : Locator
        {
            public void Answer(IPAddress address, byte[] data)
            {
                TUdpLocator_GotData(address, data);
            }
        }

        [Fact]
        public void SharedPortAnswerArrivesWithTheFamilyOfItsDeviceType()
        {
            var families = new ConcurrentDictionary<string, C1LocatorCommon.EDeviceType>();
            using (SharedPortLocator locator = new SharedPortLocator())
            {
                locator.DeviceArrival += (type, id, data, ticks) => families[id.SerialNumber] = type;
                locator.Answer(IPAddress.Parse("127.0.0.7"), DeviceStandIn.Answer("S008P", "Pro", "127.0.0.7", "ROOMR_DEVICE_PRO64"));
                locator.Answer(IPAddress.Parse("127.0.0.8"), DeviceStandIn.Answer("S008M", "Hub", "127.0.0.8", "ROOMR_DEVICE_CC_MAXAXX_MAXHUB"));
                locator.Answer(IPAddress.Parse("127.0.0.9"), DeviceStandIn.Answer("S008N", "Plain", "127.0.0.9"));

                Assert.Equal(C1LocatorCommon.EDeviceType.GreenRiver, families["S008P"]);
                Assert.Equal(C1LocatorCommon.EDeviceType.Timpanogos, families["S008M"]);
                Assert.Equal(C1LocatorCommon.EDeviceType.None, families["S008N"]);
                Assert.Equal(C1LocatorCommon.EDeviceType.GreenRiver, locator.Devices[new DeviceIdentifier("S008P")].DeviceType);
            }
        }

        [Fact]
        public void DeviceThatStopsAnsweringIsRemoved()
        {
            bool arrived = false, removed = false;
            DeviceStandIn device = new DeviceStandIn("S008R,Gone,127.0.0.4");
            using (Locator locator = new Locator())
            {
                locator.DeviceArrival += (type, id, data, ticks) => arrived |= id.SerialNumber == "S008R";
                locator.DeviceRemoval += id => removed |= id.SerialNumber == "S008R";
                locator.StartLocating(Common.Enumerations.EActiveProduct.None);
                Assert.True(WaitFor(() => arrived, 15));
                device.Dispose();

                // 60 s without an answer, found by a sweep that runs about every 10 s.
                Assert.True(WaitFor(() => removed, 85));
                Assert.False(locator.Devices.ContainsKey(new DeviceIdentifier("S008R")));
            }
        }

        [Fact]
        public void SendDiscoveryToSpecificIPFindsTheDevice()
        {
            int arrivals = 0;
            using (new DeviceStandIn("S008D,Direct,127.0.0.5"))
            using (Locator locator = new Locator())
            {
                locator.DeviceArrival += (type, id, data, ticks) => Interlocked.Increment(ref arrivals);
                locator.StartLocating(Common.Enumerations.EActiveProduct.None);
                Assert.True(WaitFor(() => arrivals > 0, 15));

                // The next broadcast pass is 10 s away: an answer within 3 s comes from this query.
                Thread.Sleep(500);
                int before = arrivals;
                Assert.True(locator.SendDiscoveryToSpecificIP("127.0.0.1"));
                Assert.True(WaitFor(() => arrivals > before, 3));
            }
        }

        [Theory]
        [InlineData(C1LocatorCommon.EDeviceType.Converge, C1LocatorCommon.ConvergeListenPort)]
        [InlineData(C1LocatorCommon.EDeviceType.RoomrBased, C1LocatorCommon.RoomrListenPort)]
        public void BroadcastSpecificDataReachesTheFamilysPort(C1LocatorCommon.EDeviceType family, int port)
        {
            byte[] data = { 0x53, 0x30, 0x30, 0x38 };
            using (UdpClient listener = new UdpClient())
            using (Locator locator = new Locator())
            {
                listener.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Client.Bind(new IPEndPoint(IPAddress.Parse("127.255.255.255"), port));
                listener.Client.ReceiveTimeout = 5000;
                locator.DevicesToLocate = family;

                Assert.True(locator.BroadcastSpecificData(data));
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                while (!listener.Receive(ref sender).SequenceEqual(data))
                {
                }
            }
        }

        [Fact]
        public void AnswerThatIsNotADeviceIsIgnored()
        {
            bool asked = false, arrived = false;
            IPAddress junkAddress = IPAddress.Parse("127.0.0.6");
            using (UdpClient junk = new UdpClient())
            using (Locator locator = new Locator())
            {
                junk.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                junk.Client.Bind(new IPEndPoint(IPAddress.Parse("127.255.255.255"), C1LocatorCommon.RoomrListenPort));
                junk.Client.ReceiveTimeout = 15000;
                locator.DeviceArrival += (type, id, data, ticks) => arrived |= id.IPAddress.Equals(junkAddress) || id.SerialNumber == "S008O";
                locator.StartLocating(Common.Enumerations.EActiveProduct.None);

                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                junk.Receive(ref sender);
                asked = true;
                using (UdpClient reply = new UdpClient(new IPEndPoint(junkAddress, 0)))
                {
                    byte[] text = System.Text.Encoding.ASCII.GetBytes("not a device");
                    byte[] disconnect = RenneMex.C1Packet.PacketToByteArray(new RenneMex.CDisconnect().GetPacketData());
                    reply.Send(text, text.Length, sender);
                    reply.Send(disconnect, disconnect.Length, sender);
                }
                // A device answer from the card's own address is the locator's own packet.
                using (UdpClient own = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                {
                    byte[] answer = DeviceStandIn.Answer("S008O", "Own", "127.0.0.1");
                    own.Send(answer, answer.Length, sender);
                }
                Thread.Sleep(2000);
                Assert.True(asked);
                Assert.False(arrived);
            }
        }
        [Fact]
        public void IsDataEPAClassifiesByProductAndRevision()
        {
            Func<string, byte[]> epa = text => new byte[] { 1 }.Concat(System.Text.Encoding.ASCII.GetBytes(text)).ToArray();
            Assert.Equal(Tuple.Create(C1LocatorCommon.EDeviceType.Timpanogos, (ushort)3), C1LocatorCommon.IsDataEPA(epa("01000003")));
            Assert.Equal(Tuple.Create(C1LocatorCommon.EDeviceType.GreenRiver, (ushort)0), C1LocatorCommon.IsDataEPA(epa("00030000")));
            Assert.Equal(C1LocatorCommon.EDeviceType.None, C1LocatorCommon.IsDataEPA(epa("00030001")).Item1);
            Assert.Equal(C1LocatorCommon.EDeviceType.None, C1LocatorCommon.IsDataEPA(epa("01000005")).Item1);
            Assert.Equal(C1LocatorCommon.EDeviceType.None, C1LocatorCommon.IsDataEPA(null).Item1);
            Assert.Equal(C1LocatorCommon.EDeviceType.None, C1LocatorCommon.IsDataEPA(epa("AB000003")).Item1);
            Assert.False(C1LocatorCommon.IsMeterData(epa("01000003" + new string('x', 36))));
        }
    }
}
