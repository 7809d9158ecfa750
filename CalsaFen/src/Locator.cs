/*
 * Combines five UDP discovery locators, one per device family, into a single device table with
 * arrival and removal events. StartLocating maps an active-product mask to family flags, starts
 * the locators those flags select, and then starts a background thread that drops devices unseen
 * for more than a minute. Each locator's GotDataEvt handler parses the reply into a discovery
 * record and keys it by family, first-device serial and sender address. The handler stores the
 * record under _DeviceListLockObject and raises DeviceArrival. Send and broadcast calls fan out to
 * the locators selected by DevicesToLocate. The Timpanogos and GreenRiver flags are both served by
 * the same locator.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace CalsaFen
{
    public class Locator : IDisposable, IDeviceLocator
    {
        /// <summary>
        /// One locator per family. GreenRiver has no locator of its own and shares _TUdpLocator
        /// with Timpanogos, so replies on that locator are split by family in TUdpLocator_GotData.
        /// </summary>
        UdpConvergeLocator _CUdpLocator = new UdpConvergeLocator();
        UdpInteractLocator _IUdpLocator = new UdpInteractLocator();
        UdpNetStreamLocator _NUdpLocator = new UdpNetStreamLocator();
        UdpSharedPortLocator _TUdpLocator = new UdpSharedPortLocator();
        UdpRoomrLocator _RoomrUdpLocator = new UdpRoomrLocator();
        /// <summary>
        /// Known devices keyed by family, serial and address. Every read and write happens inside a
        /// lock on _DeviceListLockObject, because locator callbacks, the removal thread and callers
        /// of Devices reach it from different threads.
        /// </summary>
        Dictionary<Common.DeviceIdentifier, DiscoveryPackage> _Devices = new Dictionary<Common.DeviceIdentifier, DiscoveryPackage>();
        object _DeviceListLockObject = new object();
        /// <summary>
        /// Bit flags. Each send, broadcast and start method tests one flag at a time, so several
        /// families can be active together.
        /// </summary>
        C1LocatorCommon.EDeviceType _DevicesToLocate;
        /// <summary>
        /// True while no removal thread should run. It starts true, StartLocating clears it just
        /// before the thread starts, and StopLocating sets it again.
        /// </summary>
        bool _StopThread = true;

        public Locator()
        {
            // Subscribing in the constructor means replies are handled as soon as a locator
            // starts. Dispose detaches these with new delegate instances, which works because
            // delegate equality compares target and method.
            _CUdpLocator.GotDataEvt += new UdpLocatorBase.GotDataDelegate(CUdpLocator_GotData);
            _IUdpLocator.GotDataEvt += new UdpLocatorBase.GotDataDelegate(IUdpLocator_GotData);
            _NUdpLocator.GotDataEvt += new UdpLocatorBase.GotDataDelegate(NUdpLocator_GotData);
            _TUdpLocator.GotDataEvt += new UdpLocatorBase.GotDataDelegate(TUdpLocator_GotData);
            _RoomrUdpLocator.GotDataEvt += new UdpLocatorBase.GotDataDelegate(_RoomrUdpLocator_GotData);
        }

        ~Locator()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // Stops the locators and the removal thread before detaching handlers, and only then
            // disposes each locator.
            StopLocating();

            _CUdpLocator.GotDataEvt -= new UdpLocatorBase.GotDataDelegate(CUdpLocator_GotData);
            _IUdpLocator.GotDataEvt -= new UdpLocatorBase.GotDataDelegate(IUdpLocator_GotData);
            _NUdpLocator.GotDataEvt -= new UdpLocatorBase.GotDataDelegate(NUdpLocator_GotData);
            _TUdpLocator.GotDataEvt -= new UdpLocatorBase.GotDataDelegate(TUdpLocator_GotData);
            _RoomrUdpLocator.GotDataEvt -= new UdpLocatorBase.GotDataDelegate(_RoomrUdpLocator_GotData);

            _CUdpLocator.Dispose();
            _IUdpLocator.Dispose();
            _NUdpLocator.Dispose();
            _TUdpLocator.Dispose();
            _RoomrUdpLocator.Dispose();
        }
        void IDisposable.Dispose()
        {
            this.Dispose();
        }

        public C1LocatorCommon.EDeviceType DevicesToLocate
        {
            get { return _DevicesToLocate; }
            set 
            { 
                // Only the shared Timpanogos/GreenRiver locator is given the flags; the other
                // locators are not told.
                _DevicesToLocate = value;
                if (_TUdpLocator != null)
                {
                    _TUdpLocator.DevicesToLocate = value;
                }
            }
        }


        public event DeviceArrivalDelegate DeviceArrival;
        public event DeviceRemovalDelegate DeviceRemoval;

        public Dictionary<Common.DeviceIdentifier, DiscoveryPackage> Devices
        {
            // Returns a copy so callers can enumerate it while callbacks change the table. The
            // copy is taken under the lock, so AddNewDevice and the removal thread wait for it.
            get { lock (_DeviceListLockObject) { return new Dictionary<Common.DeviceIdentifier, DiscoveryPackage>(_Devices); } }
        }

        /// <summary>
        /// Each selected locator sends in turn and overwrites result, so the return value reflects
        /// only the last family tested. For example, Converge|RoomrBased returns the RoomrBased
        /// result. With both Timpanogos and GreenRiver set, _TUdpLocator sends the data twice. With
        /// no flag set, nothing is sent and false is returned.
        /// </summary>
        public virtual bool BroadcastSpecificData(byte[] data)
        {
            bool result = false;
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Converge) == C1LocatorCommon.EDeviceType.Converge)
            {
                result = this._CUdpLocator.BroadcastSpecificData(data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Interact) == C1LocatorCommon.EDeviceType.Interact)
            {
                result = this._IUdpLocator.BroadcastSpecificData(data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.NetStream) == C1LocatorCommon.EDeviceType.NetStream)
            {
                result = this._NUdpLocator.BroadcastSpecificData(data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.RoomrBased) == C1LocatorCommon.EDeviceType.RoomrBased)
            {
                result = this._RoomrUdpLocator.BroadcastSpecificData(data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Timpanogos) == C1LocatorCommon.EDeviceType.Timpanogos)
            {
                result = this._TUdpLocator.BroadcastSpecificData(data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.GreenRiver) == C1LocatorCommon.EDeviceType.GreenRiver)
            {
                result = this._TUdpLocator.BroadcastSpecificData(data);
            }
            return result;
        }

        /// <summary>
        /// Same fan-out and last-result rule as BroadcastSpecificData. Each selected locator sends
        /// its own stored discovery queries to the given address.
        /// </summary>
        public Boolean SendDiscoveryToSpecificIP(string ipaddress)
        {
            bool result = false;
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Converge) == C1LocatorCommon.EDeviceType.Converge)
            {
                result = this._CUdpLocator.SendDiscoveryToSpecificIP(ipaddress);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Interact) == C1LocatorCommon.EDeviceType.Interact)
            {
                result = this._IUdpLocator.SendDiscoveryToSpecificIP(ipaddress);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.NetStream) == C1LocatorCommon.EDeviceType.NetStream)
            {
                result = this._NUdpLocator.SendDiscoveryToSpecificIP(ipaddress);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.RoomrBased) == C1LocatorCommon.EDeviceType.RoomrBased)
            {
                result = this._RoomrUdpLocator.SendDiscoveryToSpecificIP(ipaddress);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Timpanogos) == C1LocatorCommon.EDeviceType.Timpanogos)
            {
                result = this._TUdpLocator.SendDiscoveryToSpecificIP(ipaddress);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.GreenRiver) == C1LocatorCommon.EDeviceType.GreenRiver)
            {
                result = this._TUdpLocator.SendDiscoveryToSpecificIP(ipaddress);
            }
            return result;
        }

        /// <summary>
        /// Same fan-out and last-result rule. Each locator parses the address text itself, so
        /// invalid text throws from the first selected locator.
        /// </summary>
        public virtual bool SendSpecificDataToSpecificIP(string ipAddress, byte[] data)
        {
            bool result = false;
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Converge) == C1LocatorCommon.EDeviceType.Converge)
            {
                result = this._CUdpLocator.SendSpecificDataToSpecificIP(ipAddress, data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Interact) == C1LocatorCommon.EDeviceType.Interact)
            {
                result = this._IUdpLocator.SendSpecificDataToSpecificIP(ipAddress, data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.NetStream) == C1LocatorCommon.EDeviceType.NetStream)
            {
                result = this._NUdpLocator.SendSpecificDataToSpecificIP(ipAddress, data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.RoomrBased) == C1LocatorCommon.EDeviceType.RoomrBased)
            {
                result = this._RoomrUdpLocator.SendSpecificDataToSpecificIP(ipAddress, data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Timpanogos) == C1LocatorCommon.EDeviceType.Timpanogos)
            {
                result = this._TUdpLocator.SendSpecificDataToSpecificIP(ipAddress, data);
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.GreenRiver) == C1LocatorCommon.EDeviceType.GreenRiver)
            {
                result = this._TUdpLocator.SendSpecificDataToSpecificIP(ipAddress, data);
            }
            return result;
        }

        /// <summary>
        /// Registers a query with one locator. The value must be a single flag: a combined value,
        /// or GreenRiver alone, matches no case and is ignored. The base locator copies its query
        /// list into each socket watcher only when that watcher is created, so call this before
        /// locating starts.
        /// </summary>
        public virtual void SetDiscoveryData(C1LocatorCommon.EDeviceType deviceType, byte[] data)
        {
            switch (deviceType)
            {
                case C1LocatorCommon.EDeviceType.Converge:
                    _CUdpLocator.AddDiscoveryQuery(data);
                    break;
                case C1LocatorCommon.EDeviceType.Interact:
                    _IUdpLocator.AddDiscoveryQuery(data);
                    break;
                case C1LocatorCommon.EDeviceType.NetStream:
                    _NUdpLocator.AddDiscoveryQuery(data);
                    break;
                case C1LocatorCommon.EDeviceType.Timpanogos:
                    _TUdpLocator.AddDiscoveryQuery(data);
                    break;
                case C1LocatorCommon.EDeviceType.RoomrBased:
                    _RoomrUdpLocator.AddDiscoveryQuery(data);
                    break;
            }
        }

        /// <summary>
        /// Overwrites DevicesToLocate with the mapped flags before starting. For example, Pro64
        /// alone gives GreenRiver|RoomrBased, so _TUdpLocator and _RoomrUdpLocator start. This path
        /// never selects Converge, Interact or NetStream.
        /// </summary>
        public void StartLocating(Common.Enumerations.EActiveProduct appMask)
        {
            DevicesToLocate = this.MapDeviceFamilyToDeviceType(appMask);
            this.StartLocating();
        }

        private void StartLocating()
        {
            // The mapping always sets RoomrBased, so calls made through StartLocating(appMask)
            // pass this check.
            if (_DevicesToLocate == C1LocatorCommon.EDeviceType.None)
            {
                throw new Exception("No devices selected to locate");
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Converge) == C1LocatorCommon.EDeviceType.Converge)
            {
                _CUdpLocator.StartLocating();
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Interact) == C1LocatorCommon.EDeviceType.Interact)
            {
                _IUdpLocator.StartLocating();
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.NetStream) == C1LocatorCommon.EDeviceType.NetStream)
            {
                _NUdpLocator.StartLocating();
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.Timpanogos) == C1LocatorCommon.EDeviceType.Timpanogos)
            {
                _TUdpLocator.StartLocating();
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.GreenRiver) == C1LocatorCommon.EDeviceType.GreenRiver)
            {
                _TUdpLocator.StartLocating();
            }
            if ((this.DevicesToLocate & C1LocatorCommon.EDeviceType.RoomrBased) == C1LocatorCommon.EDeviceType.RoomrBased)
            {
                // Start locating roomr based devices
                _RoomrUdpLocator.StartLocating();
            }

            // The flag must be cleared before Start; otherwise the thread's loop condition fails
            // on entry and the thread exits at once. Each call starts a new removal thread.
            _StopThread = false;
            Thread thread = new Thread(new ThreadStart(DeviceRemovalThread));
            thread.Name = "DeviceRemovalThread";
            thread.Priority = ThreadPriority.Normal;
            thread.Start();
        }

        /// <summary>
        /// Stops all five locators regardless of DevicesToLocate, then sets the flag that the
        /// removal thread polls every 100 ms. The thread is not joined, so it may finish a pass and
        /// raise DeviceRemoval after this returns.
        /// </summary>
        public void StopLocating()
        {
            _CUdpLocator.StopLocating();
            _IUdpLocator.StopLocating();
            _NUdpLocator.StopLocating();
            _TUdpLocator.StopLocating();
            _RoomrUdpLocator.StopLocating();
            _StopThread = true;
        }

        /// <summary>
        /// Raised for every accepted reply, not only a device's first sighting, with the current
        /// DateTime ticks as the time stamp. Handlers run on whichever thread raised the locator's
        /// data event.
        /// </summary>
        protected void SendDeviceArrival(C1LocatorCommon.EDeviceType deviceType, Common.DeviceIdentifier identifier, byte[] data)
        {
            if (null != DeviceArrival)
            {
                DeviceArrival(deviceType, identifier, data,DateTime.Now.Ticks);
            }
        }

        /// <summary>
        /// Parsing starts at offset 0. A reply that SetPacketData rejects is dropped with no event.
        /// The key uses only the first VTable device's serial number, so a reply describing several
        /// devices is stored once.
        /// </summary>
        protected virtual void CUdpLocator_GotData(System.Net.IPAddress ipAddress, byte[] data)
        {
            uint to = 0;
            RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(data, ref to);
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            if (discovery.SetPacketData(packet))
            {
                DiscoveryPackage dp = new DiscoveryPackage(C1LocatorCommon.EDeviceType.Converge, discovery, DateTime.Now.Ticks);
                Common.DeviceIdentifier di = new Common.DeviceIdentifier((ushort)dp.DeviceType, dp.Discovery.VTable.VTableDevice[0].SerialNumber, ipAddress);
                AddNewDevice(di, dp);
                SendDeviceArrival(C1LocatorCommon.EDeviceType.Converge, di, data);
            }
        }

        /// <summary>
        /// Same steps as the Converge handler, tagged with the Interact family.
        /// </summary>
        protected virtual void IUdpLocator_GotData(System.Net.IPAddress ipAddress, byte[] data)
        {
            uint to = 0;
            RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(data, ref to);
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            if (discovery.SetPacketData(packet))
            {
                DiscoveryPackage dp = new DiscoveryPackage(C1LocatorCommon.EDeviceType.Interact, discovery, DateTime.Now.Ticks);
                Common.DeviceIdentifier di = new Common.DeviceIdentifier((ushort)dp.DeviceType, dp.Discovery.VTable.VTableDevice[0].SerialNumber, ipAddress);
                AddNewDevice(di, dp);
                SendDeviceArrival(C1LocatorCommon.EDeviceType.Interact, di, data);
            }
        }

        /// <summary>
        /// Same steps as the Converge handler, tagged with the NetStream family.
        /// </summary>
        protected virtual void NUdpLocator_GotData(System.Net.IPAddress ipAddress, byte[] data)
        {
            uint to = 0;
            RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(data, ref to);
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            if (discovery.SetPacketData(packet))
            {
                DiscoveryPackage dp = new DiscoveryPackage(C1LocatorCommon.EDeviceType.NetStream, discovery, DateTime.Now.Ticks);
                Common.DeviceIdentifier di = new Common.DeviceIdentifier((ushort)dp.DeviceType, dp.Discovery.VTable.VTableDevice[0].SerialNumber, ipAddress);
                AddNewDevice(di, dp);
                SendDeviceArrival(C1LocatorCommon.EDeviceType.NetStream, di, data);
            }
        }

        protected virtual void TUdpLocator_GotData(System.Net.IPAddress ipAddress, byte[] data)
        {
            uint to = 0;
            RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(data, ref to);
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            if (discovery.SetPacketData(packet))
            {
                // The family is read from the received packet's first device.
                C1LocatorCommon.EDeviceType deviceType = MapRoomrDeviceTypeToDeviceFamily((RenneMex.Constants.EDataType)discovery.VTable.VTableDevice[0].DeviceType);
                // A device type not listed in MapRoomrDeviceTypeToDeviceFamily maps to None. None
                // then becomes both the stored family and part of the key.
                DiscoveryPackage dp = new DiscoveryPackage(deviceType, discovery, DateTime.Now.Ticks);
                Common.DeviceIdentifier di = new Common.DeviceIdentifier((ushort)dp.DeviceType, dp.Discovery.VTable.VTableDevice[0].SerialNumber, ipAddress);
                AddNewDevice(di, dp);
                SendDeviceArrival(deviceType, di, data);
            }
        }

        private void _RoomrUdpLocator_GotData(System.Net.IPAddress ipAddress, byte[] data)
        {
            uint to = 0;
            RenneMex.C1Packet.SPacket packet = RenneMex.C1Packet.ByteArrayToPacket(data, ref to);
            RenneMex.CDiscovery discovery = new RenneMex.CDiscovery();
            if (discovery.SetPacketData(packet))
            {
                // Same steps as the Converge handler, tagged with the RoomrBased family.
                DiscoveryPackage dp = new DiscoveryPackage(C1LocatorCommon.EDeviceType.RoomrBased, discovery, DateTime.Now.Ticks);
                Common.DeviceIdentifier di = new Common.DeviceIdentifier((ushort)dp.DeviceType, dp.Discovery.VTable.VTableDevice[0].SerialNumber, ipAddress);
                AddNewDevice(di, dp);
                SendDeviceArrival(C1LocatorCommon.EDeviceType.RoomrBased, di, data);
            }
        }

        /// <summary>
        /// Remove followed by Add replaces any entry under an equal key, so a repeated reply swaps
        /// in the newer package that the removal thread ages against. Which keys count as equal is
        /// decided by DeviceIdentifier's own equality.
        /// </summary>
        protected void AddNewDevice(Common.DeviceIdentifier serialNumber, DiscoveryPackage dp)
        {
            lock (_DeviceListLockObject)
            {
                if (_Devices.ContainsKey(serialNumber))
                {
                    _Devices.Remove(serialNumber);
                }
                _Devices.Add(serialNumber, dp);
            }
        }

        /// <summary>
        /// Each pass copies the table, finds stale entries outside the lock, removes them under the
        /// lock, and raises DeviceRemoval once per removed key. Passes repeat until _StopThread is
        /// set.
        /// </summary>
        private void DeviceRemovalThread()
        {
            int MaxTimeToWait = 10000;  // 10 seconds

            while (!_StopThread)
            {
                Dictionary<Common.DeviceIdentifier, DiscoveryPackage> oDevices = new Dictionary<Common.DeviceIdentifier, DiscoveryPackage>();
                Dictionary<Common.DeviceIdentifier, DiscoveryPackage> removeDevices = new Dictionary<Common.DeviceIdentifier, DiscoveryPackage>();

                lock (_DeviceListLockObject)
                {
                    // Copying under the lock keeps the scan free of concurrent changes and keeps
                    // the lock held only briefly.
                    oDevices = new Dictionary<Common.DeviceIdentifier, DiscoveryPackage>(_Devices);
                }

                foreach (KeyValuePair<Common.DeviceIdentifier, DiscoveryPackage> pair in oDevices)
                {
                    // 60000000 * 10 = 600,000,000 ticks. At 100 ns per DateTime tick that is 60
                    // seconds since TicksSinceLastSeen. The int product fits below 2^31 and widens
                    // to long in the comparison.
                    if (DateTime.Now.Ticks - pair.Value.TicksSinceLastSeen > 60000000 * 10)
                    {
                        removeDevices.Add(pair.Key, pair.Value);
                    }
                }

                lock (_DeviceListLockObject)
                {
                    foreach (KeyValuePair<Common.DeviceIdentifier, DiscoveryPackage> pair in removeDevices)
                    {
                        _Devices.Remove(pair.Key);
                    }
                }

                // Events are raised after the lock is released, so a slow handler does not hold up
                // AddNewDevice on the locator threads.
                foreach (KeyValuePair<Common.DeviceIdentifier, DiscoveryPackage> pair in removeDevices)
                {
                    if (null != DeviceRemoval)
                    {
                        DeviceRemoval(pair.Key);
                    }
                }

                // Sleep for a while, looking for a network stop event
                int slept = 0;
                // The loop runs while slept <= 10000, which gives 101 sleeps of 100 ms, about 10.1
                // s between passes. A stop is noticed within 100 ms.
                while (slept <= MaxTimeToWait)
                {
                    Thread.Sleep(100);
                    slept += 100;
                    if (_StopThread)
                        break;
                }
            }
        }

        /// <summary>
        /// Called only from TUdpLocator_GotData. A REGEX_I reply is therefore stored as RoomrBased
        /// even though it arrived through the Timpanogos locator.
        /// </summary>
        private C1LocatorCommon.EDeviceType MapRoomrDeviceTypeToDeviceFamily(RenneMex.Constants.EDataType deviceType)
        {
            C1LocatorCommon.EDeviceType deviceFamily = C1LocatorCommon.EDeviceType.None;
            switch (deviceType)
            {
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_REGEX_I:
                    deviceFamily = C1LocatorCommon.EDeviceType.RoomrBased;
                    break;
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_PRO64:
                    deviceFamily = C1LocatorCommon.EDeviceType.GreenRiver;
                    break;
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_ROOMMATE:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_CCETC2:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_REGEX_S:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_CC_MAXAXX_DANTE:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_CC_MAXAXX_ED88:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_CC_MAXAXX_CSM:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_CC_MAXAXX_BIFROST:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_CC_MAXAXX_CORVUSHUB:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_CC_MAXAXX_ASIAVISIONC23:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_CC_MAXAXX_ASIAVISIONC24:
                case RenneMex.Constants.EDataType.ROOMR_DEVICE_CC_MAXAXX_MAXHUB:
                    deviceFamily = C1LocatorCommon.EDeviceType.Timpanogos;
                    break;
                default:
                    deviceFamily = C1LocatorCommon.EDeviceType.None;
                    break;
            }
            return deviceFamily;
        }

        /// <summary>
        /// The result is never None, because RoomrBased is added unconditionally. For example,
        /// Pro64 with CCUHD gives GreenRiver|Timpanogos|RoomrBased.
        /// </summary>
        private C1LocatorCommon.EDeviceType MapDeviceFamilyToDeviceType(Common.Enumerations.EActiveProduct availableApp)
        {
            C1LocatorCommon.EDeviceType deviceType = C1LocatorCommon.EDeviceType.None;
            if (availableApp.HasFlag(Common.Enumerations.EActiveProduct.Pro64))
            {
                deviceType |= C1LocatorCommon.EDeviceType.GreenRiver;
            }
            if (availableApp.HasFlag(Common.Enumerations.EActiveProduct.CCUHD))
            {
                deviceType |= C1LocatorCommon.EDeviceType.Timpanogos;
            }
            //always add new 0x90 devices
            deviceType |= C1LocatorCommon.EDeviceType.RoomrBased;
            return deviceType;
        }
    }
}
