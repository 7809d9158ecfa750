/*
 * Base for the per-family UDP discovery locators. It keeps a list of discovery query packets and
 * one SocketWatcher per local IPv4 address. A discover thread refreshes the address list about
 * every 10 seconds, creates watchers for new addresses, and rotates which single watcher is
 * active. Data reported by a watcher goes to the subclass's SocketWatcher_GotData, which passes it
 * to SendDeviceArrival to raise GotDataEvt. Queries must be added before watchers are created,
 * because each watcher receives its copy only at creation. Separate methods send queries or
 * arbitrary data directly to one address or as a broadcast.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using Slf;

namespace CalsaFen
{
    abstract class UdpLocatorBase : IDisposable
    {
        /// <summary>
        /// Overrides forward each datagram a watcher reports through SendDeviceArrival, which
        /// raises GotDataEvt.
        /// </summary>
        protected abstract void SocketWatcher_GotData(IPAddress address, byte[] data, int length);
        protected string _LocateThreadName = string.Empty;
        /// <summary>
        /// True means stopped. The discover loop polls this flag, so a subclass must clear it
        /// before calling StartLocating(name), or the thread exits on its first check.
        /// </summary>
        protected bool _Done = true;
        protected Thread _LocateThread;
        int _ListenPort;
        int _LocalPort;
        /// <summary>
        /// One watcher per local IPv4 address. It is used by the discover thread, and by
        /// StopLocating and SendDiscoveryToSpecificIP on caller threads.
        /// </summary>
        Dictionary<IPAddress, SocketWatcher> _SocketWatchers = new Dictionary<IPAddress, SocketWatcher>();
        /// <summary>
        /// SendDiscoveryToSpecificIP reads this list on every call. Watchers get a copy only when
        /// created, so later additions reach only watchers created afterwards.
        /// </summary>
        List<byte[]> _DiscoveryQueryBuffers;
        /// <summary>
        /// Starts at -1 so the first increment selects index 0.
        /// </summary>
        int _SocketIndexToLocate = -1;

        internal delegate void GotDataDelegate(IPAddress ipAddress, byte[] data);

        internal event GotDataDelegate GotDataEvt;


        internal UdpLocatorBase(int listenPort, int localPort = 0)
        {
            _ListenPort = listenPort;
            _LocalPort = localPort;
            _DiscoveryQueryBuffers = new List<byte[]>();
        }

        ~UdpLocatorBase()
        {
            Dispose();
        }

        /// <summary>
        /// The 200 ms wait lets the discover thread, which checks _Done every 100 ms, leave its
        /// loop before Abort is called. The finalizer also calls this.
        /// </summary>
        public virtual void Dispose()
        {
            StopLocating();
            System.Threading.Thread.Sleep(200);
            if (_LocateThread != null)
            {
                _LocateThread.Abort();
                _LocateThread = null;
            }
            this._DiscoveryQueryBuffers.Clear();
        }
        void IDisposable.Dispose()
        {
            this.Dispose();
        }


        #region public methods
        public bool BroadcastSpecificData(byte[] data)
        {
            bool retVal = true;
            // The client is bound to any local address on an ephemeral port, may broadcast, and is
            // never closed here. Send returns the bytes sent, so the result is false only for an
            // empty buffer.
            UdpClient client = new UdpClient(new System.Net.IPEndPoint(IPAddress.Any, 0));
            client.EnableBroadcast = true;
            if (client.Send(data, data.Length, new System.Net.IPEndPoint(C1LocatorCommon.BroadcastAddress, _ListenPort)) == 0)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Sends every stored query from each local card to the address on _ListenPort. The address
        /// text must have four dotted octets, as parsed by GetIPAddressFromString. Returns false if
        /// any send wrote zero bytes.
        /// </summary>
        public bool SendDiscoveryToSpecificIP(string ipaddress)
        {
            bool retVal = true;
            IPAddress ia = this.GetIPAddressFromString(ipaddress);
            Dictionary<IPAddress, int> dic = GetNetworkCards();
            foreach (KeyValuePair<IPAddress, int> pair in dic)
            {
                // A running watcher of this card sends the queries itself, so that the answer
                // reaches a socket that reads it; a temporary socket is closed before it comes.
                if (_SocketWatchers.ContainsKey(pair.Key) && _SocketWatchers[pair.Key].SendDiscoveryQueries(new IPEndPoint(ia, this._ListenPort)))
                {
                    continue;
                }
                // supposed becomes true after one successful pass, which ends the retry loop. An
                // exception waits 1 s and tries a new socket, up to five attempts per card, so one
                // unusable card can take about 5 s.
                bool supposed = false;
                Socket socket = null;
                int socketCount = 0;
                while (socketCount < 5)
                {
                    if (supposed)
                    {
                        break;
                    }
                    try
                    {
                        socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP);
                        socket.Blocking = false;
                        socket.ReceiveTimeout = 100;
                        socket.EnableBroadcast = true;
                        // Binding to the card's own address chooses the interface the query leaves
                        // from. Port 0 lets the system pick the local port.
                        socket.Bind(new IPEndPoint(pair.Key, 0));
                        if (socket != null)
                        {
                            foreach (byte[] sendBuffer in this._DiscoveryQueryBuffers)
                            {
                                if (socket.SendTo(sendBuffer, sendBuffer.Length, SocketFlags.None, new IPEndPoint(ia, this._ListenPort)) == 0)
                                {
                                    retVal = false;
                                }
                            }
                        }
                        supposed = true;
                    }
                    catch
                    {
                        Thread.Sleep(1000);
                    }
                    finally
                    {
                        // Shutdown, Close and Dispose each have their own try, so an exception
                        // from one is logged and the next still runs.
                        try
                        {
                            if (socket != null)
                            {
                                socket.Shutdown(SocketShutdown.Both);
                            }
                        }
                        catch (Exception e) { LoggerService.GetLogger().Error("[UpdLocatorBase][SendDiscoveryToSpecificIP] 1 Error {0} ", e.ToString()); }
                        try
                        {
                            if (socket != null)
                            {
                                socket.Close();
                            }
                        }
                        catch (Exception e) { LoggerService.GetLogger().Error("[UpdLocatorBase][SendDiscoveryToSpecificIP] 2 Error {0} ", e.ToString()); }
                        try
                        {
                            if (socket != null)
                            {
                                socket.Dispose();
                            }
                        }
                        catch (Exception e) { LoggerService.GetLogger().Error("[UpdLocatorBase][SendDiscoveryToSpecificIP] 3 Error {0} ", e.ToString()); }
                        // Clearing the reference keeps the next attempt's finally from closing
                        // this socket again.
                        socket = null;
                    }
                    socketCount += 1;
                }
            }
            return retVal;
        }
        /// <summary>
        /// IPAddress.Parse throws FormatException on invalid text. The result is false only when
        /// zero bytes were sent, which means empty data.
        /// </summary>
        public bool SendSpecificDataToSpecificIP(string ipaddress, byte[] data)
        {
            bool retVal = true;
            UdpClient client = new UdpClient(new System.Net.IPEndPoint(IPAddress.Any, 0));
            int count = client.Send(data, data.Length, new System.Net.IPEndPoint(IPAddress.Parse(ipaddress), _ListenPort));
            client.Close();
            if (count == 0)
            {
                retVal = false;
            }
            return retVal;
        }
        internal void AddDiscoveryQuery(byte[] sendBuffer)
        {
            this._DiscoveryQueryBuffers.Add(sendBuffer);
        }

        /// <summary>
        /// Setting _Done first makes the discover loop exit at its next check. Keys are copied to a
        /// list before the loop, and each watcher is stopped and disposed in its own try, so one
        /// failure is logged while the rest still stop.
        /// </summary>
        internal virtual void StopLocating()
        {
            _Done = true;
            Dictionary<IPAddress, SocketWatcher>.KeyCollection keysCollection = _SocketWatchers.Keys;
            List<IPAddress> keys = new List<IPAddress>();
            foreach (IPAddress ip in keysCollection)
            {
                keys.Add(ip);
            }
            foreach (IPAddress address in keys)
            {
                try
                {
                    _SocketWatchers[address].StopLocating();
                    _SocketWatchers[address].Dispose();
                }
                catch (Exception e) { LoggerService.GetLogger().Error("[UpdLocatorBase][StopLocating] Error {0} ", e.ToString()); }
            }
        }
        #endregion

        protected void SendDeviceArrival(IPAddress ipAddress, byte[] data)
        {
            if (GotDataEvt != null)
            {
                GotDataEvt(ipAddress, data);
            }
        }

        /// <summary>
        /// Each call starts a new thread. The name is also kept in _LocateThreadName.
        /// </summary>
        protected void StartLocating(string discoverThreadName)
        {
            _LocateThreadName = discoverThreadName;
            ThreadStart job = new ThreadStart(DiscoverThread);
            _LocateThread = new Thread(job);
            _LocateThread.Name = discoverThreadName;
            _LocateThread.Priority = ThreadPriority.Normal;
            _LocateThread.Start();
        }

        private bool CanAddAddress(IPAddress add)
        {
            bool retVal = true;
            if (retVal)
            {
                // Addresses whose text matches the SkippedCards pattern are left out of discovery.
                if (System.Text.RegularExpressions.Regex.IsMatch(add.ToString(), C1LocatorCommon.SkippedCards))
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Each pass runs about every 10.1 s. It adds watchers for newly listed cards, then picks
        /// one watcher by a rotating index, stops the others and starts the chosen one, so only one
        /// card queries at a time. With three watchers, successive passes choose 0, 1, 2, 0.
        /// </summary>
        private void DiscoverThread()
        {
            int MaxTimeToWait = 10000;  // 10 seconds
            while (!_Done)
            {

                foreach (KeyValuePair<IPAddress, int> pair in GetNetworkCards())
                {
                    if (!_SocketWatchers.ContainsKey(pair.Key))
                    {
                        SocketWatcher networkCard = new SocketWatcher();
                        networkCard.ListenPort = _ListenPort;
                        networkCard.LocalPort = _LocalPort;
                        networkCard.NetworkCardAddress = pair.Key;

                        if (_DiscoveryQueryBuffers != null)
                        {
                            foreach (byte[] sendBuffer in this._DiscoveryQueryBuffers)
                            {
                                networkCard.AddDiscoveryQuery(sendBuffer);
                            }
                            networkCard.GotData += new SocketWatcher.GotDataDelegate(SocketWatcher_GotData);
                            _SocketWatchers.Add(pair.Key, networkCard);
                        }
                    }
                }

                if (_SocketWatchers.Count > 0)
                {
                    this._SocketIndexToLocate += 1;
                    // The wrap also covers a count that shrank after a removal, sending an
                    // out-of-range index back to 0.
                    if (_SocketIndexToLocate > _SocketWatchers.Count - 1)
                    {
                        _SocketIndexToLocate = 0;
                    }
                    int socketcount = 0;
                    IPAddress socketAddress = IPAddress.None;
                    foreach (KeyValuePair<IPAddress, SocketWatcher> pair in _SocketWatchers)
                    {
                        if (socketcount == _SocketIndexToLocate)
                        {
                            socketAddress = pair.Key;
                        }
                        else
                        {
                            pair.Value.StopLocating();
                            // With N watchers, each pass spends about (N-1) × 100 ms in these
                            // waits.
                            Thread.Sleep(100);
                        }
                        socketcount++;
                    }
                    // The index is below Count, so the loop above always assigned socketAddress. A
                    // watcher marked Invalid is removed instead of started, and a later pass
                    // re-creates it if the card is still listed.
                    if (!_SocketWatchers[socketAddress].Invalid)
                    {
                        _SocketWatchers[socketAddress].StartLocating();
                    }
                    else
                    {
                        _SocketWatchers.Remove(socketAddress);
                    }
                }
                // Sleep for a while, looking for a network stop event
                int slept = 0;
                while (slept <= MaxTimeToWait)
                {
                    System.Threading.Thread.Sleep(100);
                    slept += 100;
                    if (_Done)
                        break;
                }
            }
        }
        private IPAddress GetIPAddressFromString(string ipaddress)
        {
            string[] qwe = ipaddress.Split('.');
            byte[] asd = new byte[4];
            for (int i = 0; i < asd.Length; i++)
            {
                asd[i] = Convert.ToByte(qwe[i]);
            }
            IPAddress ip = new IPAddress(asd);
            return ip;
        }
        /// <summary>
        /// Collects every IPv4 unicast address of every interface, minus skipped addresses. Each
        /// address maps to one of two listen ports, chosen by whether the interface description
        /// contains the marker text.
        /// </summary>
        private Dictionary<IPAddress, int> GetNetworkCards()
        {
            Dictionary<IPAddress, int> dic = new Dictionary<IPAddress, int>();
            NetworkInterface[] networkIntefaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface networkInterface in networkIntefaces)
            {
                IPInterfaceProperties ipProperties = networkInterface.GetIPProperties();
                for (int idx = 0; idx < ipProperties.UnicastAddresses.Count; idx++)
                {
                    IPAddress add = ipProperties.UnicastAddresses[idx].Address;
                    if (add.AddressFamily == AddressFamily.InterNetwork)
                    {
                        if (CanAddAddress(add))
                        {
                            if (!networkInterface.Description.ToLower().Contains("lornedex"))
                            {
                                dic.Add(add, C1LocatorCommon.TimpanogosListenPort);
                            }
                            else
                            {
                                dic.Add(add, C1LocatorCommon.TimpanogosUSBListenPort);
                            }
                        }
                    }
                }
            }
            return dic;
        }
    }
}
