// Stand-in for discovery devices (not a real device): listens for discovery queries on UDP 3605
// and 3602 over loopback only (127.0.0.1 for directed queries, 127.255.255.255 for broadcasts)
// and answers each one, once per device, with a RenneMex CDiscovery packet built from the serial
// number, name, address and, where given, device type (a RenneMex EDataType name) on its command
// line. Each answer leaves from the device's own loopback address (127.0.0.2, 127.0.0.3, ...), as
// a device on the network would.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DiscoveryDevice
{
    public class DeviceStandIn : IDisposable
    {
        private readonly List<UdpClient> _listeners = new List<UdpClient>();
        private readonly List<Tuple<IPAddress, byte[]>> _answers = new List<Tuple<IPAddress, byte[]>>();

        /// <summary>
        /// Each device is "serial,name,address[,type]", address on loopback, type an EDataType name.
        /// </summary>
        public DeviceStandIn(params string[] devices)
        {
            foreach (string device in devices)
            {
                string[] parts = device.Split(',');
                _answers.Add(Tuple.Create(IPAddress.Parse(parts[2]), Answer(parts[0], parts[1], parts[2], parts.Length > 3 ? parts[3] : null)));
            }
            foreach (int port in new[] { 3605, 3602 })
            {
                foreach (IPAddress address in new[] { IPAddress.Loopback, IPAddress.Parse("127.255.255.255") })
                {
                    UdpClient listener = new UdpClient();
                    listener.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    listener.Client.Bind(new IPEndPoint(address, port));
                    _listeners.Add(listener);
                    new Thread(() => Listen(listener)) { IsBackground = true, Name = "DiscoveryDevice " + port }.Start();
                }
            }
        }

        public static byte[] Answer(string serialNumber, string name, string address, string deviceType = null)
        {
            RenneMex.CVTableDevice device = new RenneMex.CVTableDevice();
            device.SerialNumber = serialNumber;
            device.Name = name;
            device.IPAddress = address;
            if (deviceType != null)
            {
                device.DeviceType = (ushort)(RenneMex.Constants.EDataType)Enum.Parse(typeof(RenneMex.Constants.EDataType), deviceType);
            }
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            discovery.VTable.Count = 1;
            discovery.VTable.VTableDevice = new[] { device };
            return RenneMex.C1Packet.PacketToByteArray(discovery.GetPacketData());
        }

        private void Listen(UdpClient listener)
        {
            try
            {
                while (true)
                {
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    listener.Receive(ref sender);
                    if (!IPAddress.IsLoopback(sender.Address))
                    {
                        continue;
                    }
                    foreach (Tuple<IPAddress, byte[]> answer in _answers)
                    {
                        using (UdpClient reply = new UdpClient(new IPEndPoint(answer.Item1, 0)))
                        {
                            reply.Send(answer.Item2, answer.Item2.Length, sender);
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
        }

        public void Dispose()
        {
            foreach (UdpClient listener in _listeners)
            {
                listener.Close();
            }
        }

        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: DiscoveryDevice serial,name,127.0.0.2[,type] [serial,name,127.0.0.3[,type] ...]");
                return;
            }
            using (new DeviceStandIn(args))
            {
                Console.WriteLine("Answering discovery on UDP 3605 and 3602 (loopback); Enter ends.");
                Console.ReadLine();
            }
        }
    }
}
