using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CalsaFen {


    /// <summary>
    ///      Data received from a device react
    /// </summary>
    public class SDataReceived {
        /// <summary>
        ///      Bytes read
        /// </summary>
        public int _BytesRead;
        /// <summary>
        ///      Data buffer
        /// </summary>
        public byte[] _Data;
    }

    /// <summary>
    /// Static helpers that classify and print protocol packets. Instances hold no state.
    /// </summary>
    public class C1LocatorCommon {

        public enum EDeviceLanguage : byte {
            None = 0,
            RoomR,
            Epa
        }

        /// <summary>
        /// Values are single bits so families can be combined. All sets all 16 bits, including
        /// unnamed ones. The families that the selection screen tells apart follow from 0x40, each
        /// within one byte because they travel as DiscoveryDeviceInfo.DeviceFamily; the types that
        /// the discovery service client maps follow from 0x100.
        /// </summary>
        [Flags()]
        public enum EDeviceType : ushort {
            None = 0,
            NONE = None,
            Invalid = None,
            Converge = 1,
            Interact = 2,
            NetStream = 4,
            Timpanogos = 8,
            GreenRiver = 16,
            RoomrBased = 32,
            Dante = 0x40,
            Amp = 0x41,
            Zelas8U = 0x42,
            GenFun1U = 0x43,
            GenFun2U = 0x44,
            GenFun3U = 0x45,
            YashaInMd3 = 0x46,
            YashaOutMd3 = 0x47,
            ZelasInMd1 = 0x48,
            ZelasOutMd1 = 0x49,
            SCM4NX_MTRX203 = 0x4A,
            Sundance = 0x4B,
            HearnePCBox = 0x4C,
            unknown = 0x100,
            mic = 0x200,
            fusion = 0x400,
            uzsp16 = 0x800,
            All = 65535
        }

        /// <summary>
        /// Start of the four-digit payload type read by IsMeterData, which occupies bytes 37 to 40.
        /// </summary>
        internal const int commandTypeIndex = 37;
        internal const int DiscoverPollTimeInSeconds = 10;
        /// <summary>
        /// A tick is 100 ns, or 10,000,000 per second, so 60,000,000 × 10 = 600,000,000 ticks = 60
        /// seconds. The product still fits in an int.
        /// </summary>
        internal const Int64 DeviceRemovalTimeoutInTicks = 60000000 * 10; //1 minute

        /// <summary>
        ///     MAC address length
        /// </summary>
        internal const int MacAddressLength = 6;
        // Common ports
        public const int ConvergeListenPort = 3487;
        public const int InteractListenPort = 3486;
        public const int TimpanogosListenPort = 3602;
        /// <summary>
        ///     Listening port for USB connection
        /// </summary>
        public const int TimpanogosUSBListenPort = 3602;
        public const int RoomrListenPort = 3605;

        /// <summary>
        /// Where the queries are broadcast: the appSettings key LocatorBroadcastAddress, else
        /// 255.255.255.255.
        /// </summary>
        internal static IPAddress BroadcastAddress {
            get { return IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["LocatorBroadcastAddress"] ?? "255.255.255.255"); }
        }

        /// <summary>
        /// The network cards whose address matches this pattern are not used: the appSettings key
        /// LocatorSkippedCards, else 127.0.0.1 alone.
        /// </summary>
        internal static string SkippedCards {
            get { return System.Configuration.ConfigurationManager.AppSettings["LocatorSkippedCards"] ?? @"^127\.0\.0\.1$"; }
        }





        /// <summary>
        /// This is compared with a product id parsed from four decimal ASCII digits, so the packet
        /// carries "0100".
        /// </summary>
        public const ushort TIMP_PRODUCTID = 100; // hex 64
        public const ushort TIMP_CSV_REV = 0x1;
        public const ushort TIMP_CSV_REV20 = 0x2;
        public const ushort TIMP_CSV_REV30 = 0x3;
        public const ushort TIMP_CSV_REV40 = 0x4;

        public const ushort GR_PRODUCTID = 0x3;
        public const ushort GR_CSV_REV = 0x3;


		/// <summary>
		/// One instance is shared by every revision 3 decoder created in PrintEpaPacket.
		/// </summary>
#if CONVERTERS
		private static BrineLor.EPPT2RoomRCommon _Common = new BrineLor.EPPT2RoomRCommon();
#endif
		
		public C1LocatorCommon() {
          
        }


        /// <summary>
        /// Turns one packet into log text using the decoder for its family and revision. Timpanogos
        /// revisions 1 to 3 and GreenRiver are handled. Any other combination, including revision 4
        /// which IsDataEPA accepts, returns an empty string. Decode errors are logged and also give
        /// an empty string.
        /// </summary>
        public static string PrintEpaPacket(bool incoming, byte[] data, C1LocatorCommon.EDeviceType deviceFamily, ushort csvRevision, RenneMex.CKernel kernel) {

            string cOutput = string.Empty;

            // This is exact equality, so a combined flag value such as Timpanogos | RoomrBased
            // matches neither branch.
            if (deviceFamily == C1LocatorCommon.EDeviceType.Timpanogos) {
                try {
                    if (csvRevision == 0x1) {
                        ValbeLia.CommPacketStructure tp = new ValbeLia.CommPacketStructure();
                        tp.SetDataFromStream(data);
                        cOutput = tp.OutputTranslatedString(incoming, true);
#if CONVERTERS
                    } else if (csvRevision == 0x2) {
                        BraveRex.CommPacketStructure tp = new BraveRex.CommPacketStructure();
                        tp.SetDataFromStream(data);
                        cOutput = tp.OutputTranslatedString(incoming, true);
                    } else if (csvRevision == 0x3) {
                        // Only revision 3 needs the shared _Common instance and the caller's
                        // kernel.
                        BrineLor.CommPacketStructure tp = new BrineLor.CommPacketStructure(_Common, kernel);
                        tp.SetDataFromStream(data);
                        cOutput = tp.OutputTranslatedString(incoming, true);
#endif
                    }
                } catch (Exception ex) {
                    Slf.LoggerService.GetLogger().Error("[C1LocatorCommon][PrintEpaPacket] Error {0} ", ex.ToString());
                }
            } else if (deviceFamily == C1LocatorCommon.EDeviceType.GreenRiver ) {
                try {
                    ValbeLia.CommPacketStructure tp = new ValbeLia.CommPacketStructure();
                    tp.SetDataFromStream(data);
                    cOutput = tp.OutputTranslatedString(incoming, false);
                } catch (Exception ex) {
                    Slf.LoggerService.GetLogger().Error("[C1LocatorCommon][PrintEpaPacket] Error {0} ", ex.ToString());
                }
            }
            return cOutput;
        }

        /// <summary>
        /// Classifies a packet by its ASCII header. Byte 0 is 0x01, bytes 1 to 4 hold the product
        /// id and bytes 5 to 8 the protocol revision, both as four decimal digits. For example, 01
        /// "0100" "0003" gives Timpanogos revision 3, and 01 "0003" "0000" gives GreenRiver
        /// revision 0. Anything else, including null or fewer than five bytes, gives (None, 0).
        /// </summary>
        public static Tuple<EDeviceType, ushort> IsDataEPA(byte[] data) {
            ushort productId = GR_PRODUCTID;
            if (data != null) {

                if (data.Length >= 5) {
                    if (data[0] == 0x1) {
                        string productIDString = new string(Encoding.UTF8.GetChars(data, 1, 4));
                        // A header that is not decimal digits is no EPA packet.
                        UInt16 protocolRev;
                        if (!UInt16.TryParse(new string(Encoding.UTF8.GetChars(data, 5, 4)), out protocolRev) || !UInt16.TryParse(productIDString, out productId))
                            return new Tuple<EDeviceType, ushort>(EDeviceType.None, 0);
                        // Product id 0 is treated the same as 100. For either id, only revisions 1
                        // to 4 are accepted.
                        if (productId == TIMP_PRODUCTID || productId == 0  ) //Timp
                        {
                            if (protocolRev == TIMP_CSV_REV || protocolRev == TIMP_CSV_REV20 || protocolRev == TIMP_CSV_REV30 || protocolRev == TIMP_CSV_REV40 ) //Timp
                                return new Tuple<EDeviceType, ushort>(EDeviceType.Timpanogos, protocolRev);
                        }
                        if (productId == GR_PRODUCTID)
                        {
                            // GreenRiver is recognised only with revision 0.
                            if (protocolRev == 0 )
                                return new Tuple<EDeviceType, ushort>(EDeviceType.GreenRiver, protocolRev);
                        }
                    }
                }
            }
            return new Tuple<EDeviceType, ushort>(EDeviceType.None, 0);
        }

		 /// <summary>
		 /// Returns true only when the payload type is one of the meter data types. Null input, or
		 /// fewer than five bytes, gives false.
		 /// </summary>
		 public static bool IsMeterData(byte[] data) {
            bool cb = false;
            if (data != null) {
                if (data.Length >= 0x5) {
                    if (data[0] == 0x1) {
                        // Four ASCII decimal digits from commandTypeIndex are parsed and cast to
                        // the enum. The cast accepts any number, so unknown types fall through to
                        // false. Non-digit text leaves 0, which is no meter type.
                        UInt16 commandType;
                        UInt16.TryParse(new string(Encoding.UTF8.GetChars(data, commandTypeIndex, 0x4)), out commandType);
                        switch ((BrivaVik.Constants.EPayloadType)commandType) {
                            case BrivaVik.Constants.EPayloadType.eCmdIDMeterData_Input:
                            case BrivaVik.Constants.EPayloadType.eCmdIDMeterData_Output:
                            case BrivaVik.Constants.EPayloadType.eCmdIDMeterData_Line:
                            case BrivaVik.Constants.EPayloadType.eCmdIDMeterData_Hybrid:
                            case BrivaVik.Constants.EPayloadType.eCmdIDMeterData_Main:
                            case BrivaVik.Constants.EPayloadType.eCmdIDMeterData_AES1:
                            case BrivaVik.Constants.EPayloadType.eCmdIDMeterData_AES2:
                            case BrivaVik.Constants.EPayloadType.eCmdIDMeterData_AES3: {
                                    cb = true;
                                    break;
                                }
                        }
                    }
                }
            }
            return cb;

        }
    }

    /// <summary>
    ///     Class to hold information for a Converge type device
    /// </summary>
    internal class ConvergeDevice {

        /// <summary>
        ///     String length in number of characters
        /// </summary>
        private const int _StringLength = 21;

        /// <summary>
        ///     Device type id
        /// </summary>
        private byte _TypeId;

        /// <summary>
        ///     DEvice id
        /// </summary>
        private byte _DeviceId;

        /// <summary>
        ///     Device's serial number
        /// </summary>
        private ulong _SerialNumber;

        /// <summary>
        ///     Master state
        /// </summary>
        private byte _ControlMaster;

        /// <summary>
        ///     Hardware name
        /// </summary>
        private string _Name = string.Empty;


        /// <summary>
        ///     Constructor
        /// </summary>
        internal ConvergeDevice() {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        internal ConvergeDevice(byte[] infoArray, ref int offset) {
            // Reads 30 bytes from offset and advances offset past them. The fields are type id,
            // device id, 2 skipped flag bytes, a 4-byte big-endian serial, control master and a
            // 21-byte NUL-terminated ASCII name. The caller continues parsing from the advanced
            // offset.
            SetArrayData(infoArray, ref offset);
        }

        /// <summary>
        ///     Type id
        /// </summary>
        internal byte TypeId {
            get { return _TypeId; }
        }

        /// <summary>
        ///     Device id
        /// </summary>
        internal byte DeviceId {
            get { return _DeviceId; }
        }

        /// <summary>
        ///     Device serial number
        /// </summary>
        internal ulong SerialNumber {
            get { return _SerialNumber; }
        }

        /// <summary>
        ///     Master state
        /// </summary>
        internal byte ControlMaster {
            get { return _ControlMaster; }
        }

        /// <summary>
        ///     Hardware name
        /// </summary>
        internal string Name {
            get { return _Name; }
        }

        /// <summary>
        ///     Distributes the device data into the member variables
        /// </summary>
        /// <param name="infoArray">
        ///     The device data
        /// </param>
        /// <param name="offset">
        ///     The offset to the Converge header data block.
        /// </param>
        private void SetArrayData(byte[] infoArray, ref int offset) {

            // next 8 is header block
            // device type id
            _TypeId = infoArray[offset];
            offset += 1;

            // device id
            _DeviceId = infoArray[offset];
            offset += 1;

            // device flags
            // not used... whole flags field is 4 bytes wide.
            offset += 2;

            // The serial is big-endian: bytes 00 01 E2 40 give 0x0001E240 = 123456.
            _SerialNumber = (ulong)infoArray[offset] << 24;
            _SerialNumber |= (ulong)(infoArray[offset + 1] << 16);
            _SerialNumber |= (ulong)(infoArray[offset + 2] << 8);
            _SerialNumber |= (ulong)infoArray[offset + 3];
            offset += 4;

            _ControlMaster = infoArray[offset];
            offset += 1;

            byte[] nameArray = new byte[_StringLength];
            for (int i = 0; i <= _StringLength - 1; i++) {
                nameArray[i] = infoArray[offset + i];
            }
            offset += _StringLength;
            _Name = Encoding.ASCII.GetString(nameArray);
            // The name ends at the first NUL. If none of the 21 bytes is zero, IndexOf returns -1
            // and Substring throws ArgumentOutOfRangeException.
            _Name = _Name.Substring(0, _Name.IndexOf('\0'));

        }
    }

    /// <summary>
    ///     Describes the device information header block
    /// </summary>
    internal class ConvergeDeviceInfo {

        /// <summary>
        ///     String string in number of characters
        /// </summary>
        private const int _StringLength = 64;
        /// <summary>
        ///     Version length
        /// </summary>
        private const int _VersionLength = 3;

        // header
        // 4 bytes
        /// <summary>
        ///     Synchronization header
        /// </summary>
        private byte _SyncHead;
        /// <summary>
        ///     Size of entire block that follows
        /// </summary>
        private ushort _Size;
        /// <summary>
        ///     Family id
        /// </summary>
        private byte _FamilyId;

        // next 6 bytes is LAN header block
        // 4 bytes
        /// <summary>
        ///     IP address
        /// </summary>
        private ulong _IpAddress;
        /// <summary>
        ///     MAC address
        /// </summary>
        private byte[] _MacAddress = new byte[6];


        // next 8 is header block
        /// <summary>
        ///     Device information
        /// </summary>
        private ConvergeDevice _HostInfo = new ConvergeDevice();

        /// <summary>
        ///     Firmware version
        /// </summary>
        private byte[] _Version = new byte[_VersionLength];
        // USB IP address
        private ulong _UsbIpAddress;
        /// <summary>
        ///     USB mac address
        /// </summary>
        private byte[] _UsbMacAddress = new byte[6];
        /// <summary>
        ///     Ad flags
        /// </summary>
        private byte _Flags;

        /// <summary>
        ///     Country of device
        /// </summary>
        private string _Country = string.Empty;
        /// <summary>
        ///     Device region
        /// </summary>
        private string _Region = string.Empty;
        /// <summary>
        ///     State of device
        /// </summary>
        private string _State = string.Empty;
        /// <summary>
        ///     City device resides in
        /// </summary>
        private string _City = string.Empty;
        /// <summary>
        ///     Device company
        /// </summary>
        private string _Company = string.Empty;
        /// <summary>
        ///     Device's current building
        /// </summary>
        private string _Building = string.Empty;
        /// <summary>
        ///     Device's room information
        /// </summary>
        private string _Room = string.Empty;


        /// <summary>
        ///     Constructor... an array version for quick tranlation
        /// </summary>
        internal ConvergeDeviceInfo(byte[] infoArray) {
            //ASSUMPTION: all arrays except flags are coming in as a byte array with MSB
            InitializeArrays();
            // Parses a whole packet from offset 0. The last field read, Flags, is at byte 514, so
            // the array must hold at least 515 bytes or indexing throws.
            SetArrayData(infoArray);
        }

        /// <summary>
        ///     Synchronization header
        /// </summary>
        internal byte SyncHead {
            get { return _SyncHead; }
        }

        /// <summary>
        ///     Packe size
        /// </summary>
        internal ushort Size {
            get { return _Size; }
        }

        /// <summary>
        ///     Device family
        /// </summary>
        internal byte FamilyId {
            get { return _FamilyId; }
        }

        /// <summary>
        ///     Device IP address
        /// </summary>
        internal ulong IpAddress {
            get { return _IpAddress; }
        }


        /// <summary>
        ///     Device MAC address
        /// </summary>
        internal byte[] MacAddress {
            // Returns the internal array, not a copy, so changes made through it alter this
            // object.
            get { return _MacAddress; }
        }



        /// <summary>
        ///     Device type id. (For finding correct icon).
        /// </summary>
        internal byte TypeId {
            get { return _HostInfo.TypeId; }
        }

        /// <summary>
        ///     Device id
        /// </summary>
        internal byte DeviceId {
            get { return _HostInfo.DeviceId; }
        }

        /// <summary>
        ///     Device serial number
        /// </summary>
        internal ulong SerialNumber {
            get { return _HostInfo.SerialNumber; }
        }

        /// <summary>
        ///     Device master state
        /// </summary>
        internal byte ControlMaster {
            get { return _HostInfo.ControlMaster; }
        }

        /// <summary>
        ///     Device name
        /// </summary>
        internal string Name {
            get { return _HostInfo.Name; }
        }

        /// <summary>
        ///     Firmware version
        /// </summary>
        internal byte[] Version {
            get { return _Version; }
        }

        /// <summary>
        ///     Devic country location
        /// </summary>
        internal string Country {
            get { return _Country; }
        }

        /// <summary>
        ///     Device region location
        /// </summary>
        internal string Region {
            get { return _Region; }
        }

        /// <summary>
        ///     Device state location
        /// </summary>
        internal string State {
            get { return _State; }
        }

        /// <summary>
        ///     Device city location
        /// </summary>
        internal string City {
            get { return _City; }
        }

        /// <summary>
        ///     Device company name
        /// </summary>
        internal string Company {
            get { return _Company; }
        }

        /// <summary>
        ///     Device building location
        /// </summary>
        internal string Building {
            get { return _Building; }
        }

        /// <summary>
        ///     Device room location
        /// </summary>
        internal string Room {
            get { return _Room; }
        }

        /// <summary>
        ///     USB IP address
        /// </summary>
        internal ulong UsbIpAddress {
            get { return _UsbIpAddress; }
        }

        /// <summary>
        ///     USB mac address
        /// </summary>
        internal byte[] UsbMacAddress {
            get { return _UsbMacAddress; }
        }

        /// <summary>
        ///     Ad flags... for knowing when to sync if gps coordinate changed.
        /// </summary>
        internal byte Flags {
            get { return _Flags; }
        }

        /// <summary>
        ///     Copy the raw bytes into the data elements.
        /// </summary>
        /// <param name="infoArray">
        ///     Converge info packet
        /// </param>
        internal void SetData(byte[] infoArray) {
            // Writes into the existing arrays, so MacAddress, Version and UsbMacAddress arrays
            // already returned to callers change in place.
            SetArrayData(infoArray);
        }


        /// <summary>
        ///     Initializes fixed length arrays
        /// </summary>
        private void InitializeArrays() {
            _MacAddress = new byte[6];
            _Version = new byte[3];
            _UsbMacAddress = new byte[6];
        }

        /// <summary>
        ///     Set the data values from the raw bytes
        /// </summary>
        /// <param name="infoArray">
        /// Converge info packet
        /// </param>
        private void SetArrayData(byte[] infoArray) {
            int offset = 0;

            // header
            // 4 bytes
            _SyncHead = infoArray[offset] ;
            // Skips the byte after the sync header, so the size field starts at byte 2.
            offset += 2;
            // Size is big-endian: bytes 02 03 give 0x0203 = 515.
            _Size = (ushort)(infoArray[offset] << 8 | infoArray[offset + 1]);
            offset += 2;
            _FamilyId = infoArray[offset];
            offset += 1;
            // The three bytes after the family id are skipped, so the LAN block starts at byte 8.
            offset += 3;

            // next 6 bytes is LAN header block
            // 4 bytes
            _IpAddress = (ulong)infoArray[offset];
            // The IP address is little-endian here, with the first byte in the low bits: C0 A8 01
            // 0A gives 0x0A01A8C0. InteractDeviceInfo reads its address in the opposite order.
            _IpAddress |= (ulong)infoArray[offset + 1] << 8;
            _IpAddress |= (ulong)infoArray[offset + 2] << 16;
            _IpAddress |= (ulong)infoArray[offset + 3] << 24;
            offset += 4;
            for (int i = 0; i <= 5; i++) {
                _MacAddress[i] = infoArray[offset + i];
            }
            offset += 6;

            // reserved
            offset += 2;

            // next 8 is header block
            _HostInfo = new ConvergeDevice(infoArray, ref offset);

            // reserved
            offset += 2;

            // array of 3
            for (int i = 0; i <= 2; i++) {
                _Version[i] = infoArray[offset + i];
            }
            offset += 3;


            // strArray is reused for all seven 64-byte fields. Each loop overwrites all 64 bytes,
            // so nothing from the previous field carries over. The seven fields take 448 bytes,
            // bytes 55 to 502.
            byte[] strArray = new byte[_StringLength];
            for (int i = 0; i <= _StringLength - 1; i++) {
                strArray[i] = infoArray[offset + i];
            }
            offset += _StringLength;

            _Country = Encoding.ASCII.GetString(strArray);
            // As with the device name, a field with no NUL among its 64 bytes makes Substring
            // throw.
            _Country = _Country.Substring(0, _Country.IndexOf('\0'));

            for (int i = 0; i <= _StringLength - 1; i++) {
                strArray[i] = infoArray[offset + i];
            }
            offset += _StringLength;
            _Region = Encoding.ASCII.GetString(strArray);
            _Region = _Region.Substring(0, _Region.IndexOf('\0'));

            for (int i = 0; i <= _StringLength - 1; i++) {
                strArray[i] = infoArray[offset + i];
            }
            offset += _StringLength;
            _State = Encoding.ASCII.GetString(strArray);
            _State = _State.Substring(0, _State.IndexOf('\0'));

            for (int i = 0; i <= _StringLength - 1; i++) {
                strArray[i] = infoArray[offset + i];
            }
            offset += _StringLength;
            _City = Encoding.ASCII.GetString(strArray);
            _City = _City.Substring(0, _City.IndexOf('\0'));

            for (int i = 0; i <= _StringLength - 1; i++) {
                strArray[i] = infoArray[offset + i];
            }
            offset += _StringLength;
            _Company = Encoding.ASCII.GetString(strArray);
            _Company = _Company.Substring(0, _Company.IndexOf('\0'));

            for (int i = 0; i <= _StringLength - 1; i++) {
                strArray[i] = infoArray[offset + i];
            }
            offset += _StringLength;
            _Building = Encoding.ASCII.GetString(strArray);
            _Building = _Building.Substring(0, _Building.IndexOf('\0'));

            for (int i = 0; i <= _StringLength - 1; i++) {
                strArray[i] = infoArray[offset + i];
            }
            offset += _StringLength;
            _Room = Encoding.ASCII.GetString(strArray);
            _Room = _Room.Substring(0, _Room.IndexOf('\0'));

            // reserved
            offset += 1;

            // Same byte order as IpAddress; the USB block starts at byte 504.
            _UsbIpAddress = (ulong)infoArray[offset];
            _UsbIpAddress |= (ulong)infoArray[offset + 1] << 8;
            _UsbIpAddress |= (ulong)infoArray[offset + 2] << 16;
            _UsbIpAddress |= (ulong)infoArray[offset + 3] << 24;
            offset += 4;
            for (int i = 0; i <= 5; i++) {
                _UsbMacAddress[i] = infoArray[offset + i];
            }
            offset += 6;
            // Flags sits at byte 514.
            _Flags = infoArray[offset];

            // reserved
            offset += 2;
        }
    }

    /// <summary>
    /// Pairs a device family with a discovery record and a tick value.
    /// </summary>
    public class DiscoveryPackage {
        public DiscoveryPackage() {
        }

        public DiscoveryPackage(C1LocatorCommon.EDeviceType devType, RenneMex.CDiscovery discovery, long nowTicks) {
            DeviceType = devType;
            Discovery = discovery;
            // Stores the tick value passed in, which is a point in time, not an elapsed count.
            TicksSinceLastSeen = nowTicks;
        }

        public C1LocatorCommon.EDeviceType DeviceType { get; set; }
        public RenneMex.CDiscovery Discovery { get; set; }
        public long TicksSinceLastSeen { get; set; }
    }


    /// <summary>
    ///     Describes an Interact hardware device.
    /// </summary>
    internal class InteractDeviceInfo {


        /// <summary>
        ///     Constructor
        /// </summary>
        public InteractDeviceInfo(byte[] data) {
            // Parses from offset 0: type id, device id, a 17-byte name, a 4-byte serial, a 4-byte
            // IP, a 6-byte MAC, a 33-byte company, a 33-byte location, a 31-byte room and a flag
            // byte at 130. The array therefore needs 131 bytes.
            SetArrayData(data);
        }

        /// <summary>
        ///     Device type
        /// </summary>
        internal byte TypeId {
            get { return _TypeId; }
        }

        /// <summary>
        ///     Device id
        /// </summary>
        internal byte DevId {
            get { return _DeviceId; }
        }

        /// <summary>
        ///     Device hardware name
        /// </summary>
        internal string Name {
            get { return _Name; }
        }

        /// <summary>
        ///     Device serial number
        /// </summary>
        internal ulong SerialNumber {
            get { return _SerialNumber; }
        }

        /// <summary>
        ///     Device IP address
        /// </summary>
        internal ulong IpAddress {
            get { return _IPAddress; }
        }


        /// <summary>
        ///     Device MAC address
        /// </summary>
        internal byte[] MacAddress {
            get { return _MacAddress; }
        }

        /// <summary>
        ///     Company that owns the device
        /// </summary>
        internal string Company {
            get { return _Company; }
        }

        /// <summary>
        ///     Device location
        /// </summary>
        internal string Location {
            get { return _Location; }
        }

        /// <summary>
        ///     Device room location
        /// </summary>
        internal string Room {
            get { return _Room; }
        }

        /// <summary>
        ///     Device unit flags
        /// </summary>
        internal byte UnitFlags {
            get { return _UnitFlags; }
        }


        /// <summary>
        ///     Device type id
        /// </summary>
        private byte _TypeId;
        /// <summary>
        ///     Device id
        /// </summary>
        private byte _DeviceId;
        /// <summary>
        ///     Device serial number
        /// </summary>
        private ulong _SerialNumber;
        /// <summary>
        ///     Device IP address
        /// </summary>
        private ulong _IPAddress;
        /// <summary>
        ///     Device user flags
        /// </summary>
        private byte _UnitFlags;


        /// <summary>
        ///     Length of label for hardware
        /// </summary>
        private const int _LabalLength = 17;
        /// <summary>
        ///     Location labelo length
        /// </summary>
        private const int _LongLocationLength = 33;
        /// <summary>
        ///     Saort location label length
        /// </summary>
        private const int _ShortLocationLength = 31;


        /// <summary>
        ///     Device name
        /// </summary>
        private string _Name = string.Empty;
        /// <summary>
        ///     Devirce MAC address
        /// </summary>
        private byte[] _MacAddress = new byte[6];
        /// <summary>
        ///     Company that owns device
        /// </summary>
        private string _Company = string.Empty;
        /// <summary>
        ///     Device location label
        /// </summary>
        private string _Location = string.Empty;
        /// <summary>
        ///     Device room label
        /// </summary>
        private string _Room = string.Empty;


        /// <summary>
        ///     Copies data into member variables
        /// </summary>
        /// <param name="infoArray">
        ///     Device data for one device
        /// </param>
        private void SetArrayData(byte[] infoArray) {
            int offset = 0;

            _TypeId = infoArray[offset];
            offset += 1;

            _DeviceId = infoArray[offset];
            offset += 1;

            byte[] nameArray = new byte[_LabalLength];
            for (int i = 0; i <= _LabalLength - 1; i++) {
                nameArray[i] = infoArray[offset + i];
            }
            offset += _LabalLength;
            _Name = Encoding.ASCII.GetString(nameArray);
            // The same NUL rule applies to every string field here: a field with no zero byte
            // makes Substring throw.
            _Name = _Name.Substring(0, _Name.IndexOf('\0'));

            // The serial is little-endian, the reverse of ConvergeDevice: bytes 40 E2 01 00 give
            // 123456.
            _SerialNumber = infoArray[offset];
            _SerialNumber |= (ulong)infoArray[offset + 1] << 8;
            _SerialNumber |= (ulong)infoArray[offset + 2] << 16;
            _SerialNumber |= (ulong)infoArray[offset + 3] << 24;
            offset += 4;

            // The IP address is big-endian, the reverse of ConvergeDeviceInfo: C0 A8 01 0A gives
            // 0xC0A8010A.
            _IPAddress = (ulong)infoArray[offset] << 24;
            _IPAddress |= (ulong)(infoArray[offset + 1] << 16);
            _IPAddress |= (ulong)(infoArray[offset + 2] << 8);
            _IPAddress |= (ulong)infoArray[offset + 3];
            offset += 4;

            for (int i = 0; i <= 5; i++) {
                _MacAddress[i] = infoArray[offset + i];
            }
            offset += 6;

            nameArray = new byte[_LongLocationLength];
            for (int i = 0; i <= _LongLocationLength - 1; i++) {
                nameArray[i] = infoArray[offset + i];
            }
            offset += _LongLocationLength;
            _Company = Encoding.ASCII.GetString(nameArray);
            _Company = _Company.Substring(0, _Company.IndexOf('\0'));

            // The 33-byte buffer from Company is reused, and this loop overwrites all of it.
            for (int i = 0; i <= _LongLocationLength - 1; i++) {
                nameArray[i] = infoArray[offset + i];
            }
            offset += _LongLocationLength;
            _Location = Encoding.ASCII.GetString(nameArray);
            _Location= _Location.Substring(0, _Location.IndexOf('\0'));

            nameArray = new byte[_ShortLocationLength];
            for (int i = 0; i <= _ShortLocationLength - 1; i++) {
                nameArray[i] = infoArray[offset + i];
            }
            offset += _ShortLocationLength;
            _Room = Encoding.ASCII.GetString(nameArray);
            _Room = _Room.Substring(0, _Room.IndexOf('\0'));

            _UnitFlags = infoArray[offset];
            offset += 1;
        }
    }

    internal class NetStreamDeviceInfo {


        public NetStreamDeviceInfo(byte[] data) {
            this.data = data;
        }

        public string Name { get; set; }

        private byte[] data;
    }


    /// <summary>
    ///     Listens for UDP broadcast packets
    /// </summary>
    internal class SocketWatcher : IDisposable {

        /// <summary>
        ///     Packet maximum length
        /// </summary>
        private const ushort _MaxBufferLength = 0x800;

        /// <summary>
        ///     Delegate for event.
        /// </summary>
        /// <param name="address">
        ///     The IP address received.
        /// </param>
        /// <param name="data">
        ///     The packet containing a device description.
        /// </param>
        /// <param name="length">
        ///     The size of the packet in bytes.
        /// </param>
        internal delegate void GotDataDelegate(IPAddress address, byte[] data, int length);

        /// <summary>
        ///     Occurs when a data packet arrives on the UDP socket.
        /// </summary>
        internal event GotDataDelegate GotData;
        /// <summary>
        ///     Local network address
        /// </summary>
        private IPAddress _NetworkCardAddress = IPAddress.None;

        /// <summary>
        ///     IP Queries to use.
        /// </summary>
        private List<byte[]> _DiscoveryQueries;
        /// <summary>
        ///     Command queue
        /// </summary>
        private Queue _RecCommandQueue = new Queue();
        /// <summary>
        ///     Invalid port found
        /// </summary>
        private bool _Invalid;
        /// <summary>
        ///     Controls when to exit the threads
        /// </summary>
        private bool _QuitThread = true;
        /// <summary>
        ///     Listen port
        /// </summary>
        private int _ListenPort;
        /// <summary>
        ///     Network port
        /// </summary>
        private int _LocalPort;
        /// <summary>
        ///     Socket object
        /// </summary>
        private Socket _Socket;
        /// <summary>
        ///     Data receive thread
        /// </summary>
        private Thread _RecQueueThread;
        /// <summary>
        ///     Socket receive thread
        /// </summary>
        private Thread _SocketReceiveThread;



        private struct QueueData {
            public IPAddress address;
            public byte[] data;
        }


        /// <summary>
        ///     Socket state data
        /// </summary>
        public struct SocketState {
            /// <summary>
            ///     NEtwork end point.
            /// </summary>
            public EndPoint e;
            /// <summary>
            ///     Socket object
            /// </summary>
            public Socket s;

            /// <summary>
            ///     Constructor
            /// </summary>
            /// <param name="ep">
            ///     The network end point
            /// </param>
            /// <param name="skt">
            ///     The socket
            /// </param>
            public SocketState(EndPoint ep, Socket skt) {
                e = ep;
                s = skt;
            }
        }

        /// <summary>
        ///     onstructor
        /// </summary>
        public SocketWatcher() {
            _DiscoveryQueries = new List<byte[]>();
        }

        ~SocketWatcher() {
            Dispose();
        }

        void IDisposable.Dispose() {
            Dispose();
        }

        public void Dispose() {
            // _QuitThread is set before the socket is shut down. The exception that closing raises
            // in a blocked ReceiveFrom is then logged once, and the receive loop exits instead of
            // retrying.
            _QuitThread = true;
            try {
                if (_Socket != null) {
                    _Socket.Shutdown(SocketShutdown.Both);
                }   
            } catch (Exception ex) {
                Slf.LoggerService.GetLogger().Error("[Socketwatcher][Dispose] 1 Error {0} ", ex.ToString());
            }
            try {
                if (_Socket != null) {
                    _Socket.Close();
                }
            } catch (Exception ex) {
                Slf.LoggerService.GetLogger().Error("[Socketwatcher][StartLocating] 2 Error {0} ", ex.ToString());
            }
            try {
                if (_Socket != null) {
                    _Socket.Dispose();
                }
            } catch (Exception ex) {
                Slf.LoggerService.GetLogger().Error("[Socketwatcher][StartLocating] 3 Error {0} ", ex.ToString());
            }
            _Socket = null;
            // Queries are cleared, so a watcher restarted after Dispose sends nothing until
            // queries are added again.
            _DiscoveryQueries.Clear();
        }


        /// <summary>
        ///     Query to send to device
        /// </summary>
        public List<byte[]> DiscoveryQueries {
            get { return _DiscoveryQueries; }
            // The setter stores the list itself, not a copy, so AddDiscoveryQuery and Dispose then
            // act on the caller's list.
            set { _DiscoveryQueries = value; }
        }

        /// <summary>
        ///     Returns true if there was an invalid socket
        /// </summary>
        public bool Invalid {
            get { return _Invalid; }
        }
        /// <summary>
        ///     Device listen port
        /// </summary>
        public int ListenPort {
            get { return _ListenPort; }
            set { _ListenPort = value; }
        }
        /// <summary>
        ///     Local port
        /// </summary>
        public int LocalPort {
            get { return _LocalPort; }
            set { _LocalPort = value; }
        }
        /// <summary>
        ///     Local network card
        /// </summary>
        public System.Net.IPAddress NetworkCardAddress {
            get { return _NetworkCardAddress; }
            set { _NetworkCardAddress = value; }
        }

        /// <summary>
        ///     Add a discovery query
        /// </summary>
        /// <param name="query">
        ///     Query
        /// </param>
        public void AddDiscoveryQuery(byte[] query) {
            // The query is copied, so later changes to the caller's array do not alter what is
            // broadcast. A null query throws.
            byte[] newQuery = new byte[query.Length ];
            query.CopyTo(newQuery, 0);
            _DiscoveryQueries.Add(newQuery);
        }

        /// <summary>
        ///     Start receiving
        /// </summary>
        public bool StartLocating() {
            bool ret = false;

            _QuitThread = false;

            // Threads are started only if absent or finished, so repeated calls do not add extra
            // threads.
            if (_RecQueueThread == null || ! _RecQueueThread.IsAlive ) {
                //Start a thread to empty the player queue
                try {
                    ThreadStart d = new ThreadStart(this.ProcessDataThread);
                    _RecQueueThread = new Thread(d);
                    _RecQueueThread.Name = "DataProcessThread";
                    _RecQueueThread.Priority = ThreadPriority.Normal;
                    _RecQueueThread.Start();
                } catch (Exception ex) {
                    Slf.LoggerService.GetLogger().Error("[Socketwatcher][StartLocating] Error {0} ", ex.ToString());
                }
            }
            try {
                // The socket is created and bound once and reused by later calls. A LocalPort of 0
                // lets the system pick the port that replies come back to.
                if (_Socket == null) {
                    _Socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    _Socket.Blocking = true;
                    _Socket.ReceiveTimeout = 20000;
                    // Needed for the SendTo to the broadcast address below; without it the send
                    // fails.
                    _Socket.EnableBroadcast = true;

                    //the listener will reply back to this port
                    _Socket.Bind(new IPEndPoint(_NetworkCardAddress, _LocalPort));
                }


                if (_SocketReceiveThread == null || !_SocketReceiveThread.IsAlive  ) {

                    ThreadStart d2 = new ThreadStart(this.DataReceiveThread);
                    _SocketReceiveThread = new Thread(d2);
                    _SocketReceiveThread.Name = "DataReceiveThread";
                    _SocketReceiveThread.Priority = ThreadPriority.Normal;
                    _SocketReceiveThread.Start();
                }


                //now send the query to the Interact
                try {

                    foreach (byte[] query in _DiscoveryQueries) {
                        _Socket.SendTo(query, query.Length, SocketFlags.None, new IPEndPoint(C1LocatorCommon.BroadcastAddress, this._ListenPort));
                    }

                } catch (Exception ex) {
                    Slf.LoggerService.GetLogger().Error("[Socketwatcher][StartLocating] Error {0} ", ex.ToString());
                    // Closed before it is dropped, so its port is freed and the receive thread
                    // stops; the next StartLocating binds a new socket and starts a new thread.
                    _Socket.Close();
                    _Socket = null;
                }
            } catch (Exception ex) {
                Slf.LoggerService.GetLogger().Error("[Socketwatcher][StartLocating] Error {0} ", ex.ToString());

                // Only socket errors mark the watcher invalid, and nothing here clears the flag
                // again.
                if (ex is SocketException) {
                    _Invalid = true;
                }
            }

            return ret;
        }


        public void StopLocating() {
            // Only the queue thread is aborted. The receive thread stops after its next
            // ReceiveFrom returns or times out. The socket stays bound, so a later StartLocating
            // reuses it. Packets still queued are kept and delivered after a restart.
            _QuitThread = true;
            try {
                if (_RecQueueThread != null) {
                    // Abort raises ThreadAbortException inside ProcessDataThread. Its catch logs
                    // it, and the runtime rethrows it at the end of the catch, so the thread still
                    // ends.
                    _RecQueueThread.Abort();
                }
            } catch (Exception ex) {
                Slf.LoggerService.GetLogger().Error("[Socketwatcher][StopLocating] Error {0} ", ex.ToString());
            }

        }

        /// <summary>
        ///     Sends the queries from the bound socket to one address, so that the answer comes
        ///     back where the receive thread reads. False while the watcher is not running.
        /// </summary>
        public bool SendDiscoveryQueries(IPEndPoint target) {
            if (_Socket == null || _QuitThread) {
                return false;
            }
            foreach (byte[] query in _DiscoveryQueries) {
                _Socket.SendTo(query, query.Length, SocketFlags.None, target);
            }
            return true;
        }

        /// <summary>
        ///     Where all data is received
        /// </summary>
        private void DataReceiveThread() {

            byte[] byteBuffer = new byte[_MaxBufferLength ];

            EndPoint remEp = new IPEndPoint(IPAddress.Any, 0);

            while (!_QuitThread && _Socket != null) {
                try {
                    // This blocks for up to ReceiveTimeout, which is 20000 ms. With no traffic the
                    // timeout surfaces as a SocketException that the catch logs. The loop
                    // therefore rechecks _QuitThread at least every 20 seconds and logs an error
                    // for each quiet interval. A datagram larger than the 2048-byte buffer also
                    // fails here rather than being delivered.
                    int bytesRead = _Socket.ReceiveFrom(byteBuffer, 0, _MaxBufferLength, SocketFlags.None, ref remEp);
                    if (bytesRead > 0) {
                        QueueData newQD;
                        newQD = new QueueData();
                        // Each packet gets its own 2048-byte array because byteBuffer is reused by
                        // the next receive. Bytes past bytesRead stay zero in the copy.
                        newQD.data = new byte[_MaxBufferLength ];

                        System.Array.Copy(byteBuffer, 0, newQD.data, 0, bytesRead);

                        newQD.address = GetIpAddress(remEp);

                        // The non-generic Queue is not thread-safe. Enqueuing here and dequeuing
                        // in ProcessDataThread both lock SyncRoot.
                        lock (_RecCommandQueue.SyncRoot) {
                            _RecCommandQueue.Enqueue(newQD);
                        }
                    }
                } catch (Exception ex) {
                    Slf.LoggerService.GetLogger().Error("[Socketwatcher][DataReceiveThread] Error {0} ", ex.ToString());
                }
            }
        }
        /// <summary>
        ///     converts end point to IP address
        /// </summary>
        /// <param name="ep">
        ///     Network end point
        /// </param>
        private IPAddress GetIpAddress(EndPoint ep) {
            IPEndPoint ipEp = ep as IPEndPoint;

            if (ipEp != null) {
                return ipEp.Address;
            } else {
                // Returns null for endpoint types other than IPEndPoint.
                return null;
            }
        }


        /// <summary>
        ///     Send got data event
        /// </summary>
        /// <param name="address">
        ///     Network address
        /// </param>
        /// <param name="data">
        ///     Buffer
        /// </param>
        /// <param name="length">
        ///     Buffer length
        /// </param>
        private void SendGotData(IPAddress address, byte[] data, int length) {
            if (GotData != null) {
                GotData(address, data, length);
            }
        }


        /// <summary>
        ///     Formats received data for debugging
        /// </summary>
        /// <param name="address">
        ///     The source IP address.
        /// </param>
        /// <param name="ary">
        ///     The byte array of the ASCII data.
        /// </param>
        private void DebugGotDataBuffer(IPAddress address, byte[] ary) {
            string.Format("Got Data on {0}:\t", address.ToString());
            Encoding.ASCII.GetString(ary).Replace("\0", " ");
        }


        /// <summary>
        ///     Manages packet queue, this is where all arrival events are sent.
        /// </summary>
        private void ProcessDataThread() {
            while (!_QuitThread) {
                // Only this thread dequeues, so a Count above zero read without the lock still
                // guarantees that Dequeue finds an item.
                if (_RecCommandQueue.Count > 0) {
                    // The 50 ms pause before every dequeue caps delivery at about 20 packets a
                    // second. A burst of 100 replies takes about 5 seconds to drain. Idle polling
                    // uses 10 ms.
                    Thread.Sleep(50);
                    try {
                        QueueData dataReceived;

                        lock (_RecCommandQueue.SyncRoot) {
                            dataReceived = (QueueData)_RecCommandQueue.Dequeue();
                        }
                        //make sure it isn't a feedback of an outgoing packet
                        if (!_NetworkCardAddress.Equals(dataReceived.address)) {
                            // The length passed on is the queued array's length, so it is always
                            // 2048; the received byte count is not kept in QueueData. GotData
                            // handlers run on the DataProcessThread, and any exception they throw
                            // is caught and logged below without stopping the loop.
                            SendGotData(dataReceived.address, dataReceived.data, dataReceived.data.Length);
                        }
                    } catch (Exception ex) {
                        Slf.LoggerService.GetLogger().Error("[Socketwatcher][ProcessDataThread] Error {0} ", ex.ToString());
                    }
                } else {
                    Thread.Sleep(10);
                }
            }
        }
    }


    /// <summary>
    ///     Brings Up a UDP socket and finds Converge hardware
    /// </summary>
    internal class UdpConvergeLocator : UdpLocatorBase, IDisposable {
        private const byte _SyncHeader = 0x77;
        private const byte _ConvergeFamily = 0x4;

        #region "Constructor"

        internal UdpConvergeLocator() : base(C1LocatorCommon.ConvergeListenPort, C1LocatorCommon.ConvergeListenPort) {

        }

        #endregion

        #region "destructor "

        /// <summary>
        ///     Destructor
        /// </summary>
        ~UdpConvergeLocator() {
            Dispose();
        }

        /// <summary>
        ///     Class specific disposal
        /// </summary>
        public override void Dispose() {
            base.Dispose();
        }

        /// <summary>
        ///     Implements IDisposable.  Calls the class specific Dispose()
        /// </summary>
        void IDisposable.Dispose() {
            Dispose();
        }
        #endregion

        #region "Class Functions and subroutines
        /// <summary>
        ///     Initiates searching for devices
        /// </summary>
        internal void StartLocating() {
            // _Done keeps a second call from adding another query and starting again until
            // StopLocating sets it back. The query is two bytes: _SyncHeader, then
            // _ConvergeFamily.
            if (_Done) {
                _Done = false;
                //now build up the query string

                AddDiscoveryQuery(new byte[] { _SyncHeader, _ConvergeFamily });

                StartLocating("ConvergeDiscoverThread");
            }
        }


        /// <summary>
        ///     Stops searching for devices
        /// </summary>
        internal override void StopLocating() {
            _Done = true;
            base.StopLocating();
        }

        /// <summary>
        ///     Data arrived from device... send out
        /// </summary>
        protected override void SocketWatcher_GotData(System.Net.IPAddress address, byte[] data, int length) {
            // The length argument is not passed on; only the data array is.
            SendDeviceArrival(address, data);
        }
        #endregion
    }


    /// <summary>
    ///     Brings Up a UDP socket and finds Interact related hardware
    /// </summary>
    internal class UdpInteractLocator : UdpLocatorBase, IDisposable {


        #region "Constructor"

        internal UdpInteractLocator(): base(C1LocatorCommon.InteractListenPort, 0) {

        }

        #endregion

        #region "destructor "

        /// <summary>
        ///     Destructor 
        /// </summary>
        ~UdpInteractLocator() {
            Dispose();
        }

        /// <summary>
        ///     Class specific disposal
        /// </summary>
        public override void Dispose() {
            base.Dispose();
        }

        /// <summary>
        ///     IDisposable implementation.   Calls the class Dispose()
        /// </summary>
        void IDisposable.Dispose() {
            Dispose();
        }
        #endregion

        #region "Class Functions and subroutines
        /// <summary>
        ///     Start locating Interact devices
        /// </summary>
        internal void StartLocating() {
            // The same _Done guard as the Converge locator. The query is the ASCII text below with
            // a CR LF terminator, eight bytes in all.
            if (_Done) {
                _Done = false;
                //now build up the query string
                AddDiscoveryQuery(System.Text.Encoding.ASCII.GetBytes("RAVII?\r\n"));
                StartLocating("InteractDiscoverThread");
            }
        }

        /// <summary>
        ///     Suppercede
        /// </summary>
        internal override void StopLocating() {
            _Done = true;
            base.StopLocating();

        }

        protected override void SocketWatcher_GotData(System.Net.IPAddress address, byte[] data, int length) {
            SendDeviceArrival(address, data);
        }
        #endregion
    }
}
