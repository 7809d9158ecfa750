// Stand-in for the locator service (the Windows service "CalsaFenService", not in this code): a
// program that listens on TCP 127.0.0.1:21335, runs the real CalsaFen.Locator (pointed at loopback
// by App.config) and passes each device answer to its clients as one RMRv4 packet. A client's
// discovery request (CDiscovery, Enable 1) starts locating and gets the devices known so far; a
// directed request (DirectedIP) sends discovery to each address in its table; a CDisconnect ends
// the client. Removals need no message: the client drops a device that stops arriving.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LocatorService
{
    public class LocatorServiceStandIn : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly CalsaFen.Locator _locator = new CalsaFen.Locator();
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private bool _locating;

        public LocatorServiceStandIn(int port = 21335)
        {
            _locator.DeviceArrival += Locator_DeviceArrival;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "LocatorService accept" }.Start();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    lock (_clients)
                    {
                        _clients.Add(client);
                    }
                    new Thread(() => Read(client)) { IsBackground = true, Name = "LocatorService client" }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Read(TcpClient client)
        {
            List<byte> received = new List<byte>();
            byte[] buffer = new byte[4096];
            try
            {
                int count;
                while ((count = client.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        received.Add(buffer[i]);
                    }
                    // One packet at a time: signature (8 bytes), then its whole length (4 bytes).
                    while (received.Count >= 12)
                    {
                        byte[] head = received.GetRange(0, 12).ToArray();
                        if (BitConverter.ToUInt64(head, 0) != RenneMex.C1Packet.PacketSignature)
                        {
                            received.RemoveAt(0);
                            continue;
                        }
                        int length = (int)BitConverter.ToUInt32(head, 8);
                        if (received.Count < length)
                        {
                            break;
                        }
                        uint index = 0;
                        RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(received.GetRange(0, length).ToArray(), ref index);
                        received.RemoveRange(0, length);
                        if (!Handle(client, packet))
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Drop(client);
            }
        }

        /// <summary>
        /// False when the client asked to disconnect.
        /// </summary>
        private bool Handle(TcpClient client, RenneMex.C1Packet.SPacket packet)
        {
            if (packet.Payload.Header.PayloadType == (ushort)RenneMex.Constants.EPayloadType.Disconnect)
            {
                return false;
            }
            RenneMex.CDiscovery request = new RenneMex.CDiscovery();
            if (!request.SetPacketData(packet) || request.Enable != 1)
            {
                return true;
            }
            lock (_locator)
            {
                if (!_locating)
                {
                    _locator.StartLocating(Common.Enumerations.EActiveProduct.None);
                    _locating = true;
                }
            }
            if (request.DirectedIP)
            {
                foreach (RenneMex.CVTableDevice device in request.VTable.VTableDevice)
                {
                    IPAddress address;
                    if (IPAddress.TryParse(device.IPAddress, out address))
                    {
                        _locator.SendDiscoveryToSpecificIP(address.ToString());
                    }
                }
            }
            else
            {
                foreach (CalsaFen.DiscoveryPackage known in _locator.Devices.Values)
                {
                    Send(client, RenneMex.C1Packet.PacketToByteArray(known.Discovery.GetPacketData()));
                }
            }
            return true;
        }

        private void Locator_DeviceArrival(CalsaFen.C1LocatorCommon.EDeviceType deviceType, Common.DeviceIdentifier identifier, byte[] data, long arrivalTickCount)
        {
            // The answer arrives zero-padded; it goes on at its own length.
            uint index = 0;
            byte[] packet = RenneMex.C1Packet.PacketToByteArray(RenneMex.C1Packet.ByteArrayToPacket(data, ref index));
            lock (_clients)
            {
                foreach (TcpClient client in _clients.ToArray())
                {
                    Send(client, packet);
                }
            }
        }

        private void Send(TcpClient client, byte[] packet)
        {
            try
            {
                lock (client)
                {
                    client.GetStream().Write(packet, 0, packet.Length);
                }
            }
            catch (Exception)
            {
                Drop(client);
            }
        }

        private void Drop(TcpClient client)
        {
            lock (_clients)
            {
                _clients.Remove(client);
            }
            client.Close();
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (TcpClient client in _clients.ToArray())
                {
                    client.Close();
                }
                _clients.Clear();
            }
            _locator.Dispose();
        }

        public static void Main(string[] args)
        {
            using (new LocatorServiceStandIn())
            {
                Console.WriteLine("Locator service stand-in on 127.0.0.1:21335; Enter ends.");
                Console.ReadLine();
            }
        }
    }
}
