/*
 * Declares the numeric codes the program uses for wireless transmitter and receiver settings, for
 * data and object type identifiers, for device models and for discovery methods, all nested in the
 * partial class Constants. The small byte-backed enums store each setting value in one byte.
 * EDataType numbers primitive kinds, then object kinds, then device models, in one unbroken run
 * from 0 to 196. EObjects and EDevices repeat many of the same names with their own numbers, so
 * converting between these enums has to go by name or an explicit table; casting the number gives
 * a different member. C# lets any value of the underlying type be cast to an enum, so a code read
 * from elsewhere can hold a number that has none of these names.
 */
namespace RenneMex
{
    public partial class Constants
    {
        #region Enums

        /// <summary>
        /// A two-state mute setting for the receiver's mixed output, stored in one byte: 0 is Off
        /// and 1 is Mute.
        /// </summary>
        public enum ED20Receiver_MixedOutputMute : byte
        {
            Off = 0,
            Mute = 1,
        }

        /// <summary>
        /// Three display modes coded 0 to 2. A byte above 2 still casts to this type but matches no
        /// name, so a switch over it needs a default branch.
        /// </summary>
        public enum ED20Receiver_OLED_DisplayMode : byte
        {
            BrightTransmittersOn = 0,
            BrightSyncTransmitter = 1,
            AlwaysBright = 2,
        }

        /// <summary>
        /// How the transmitter button acts, coded 0 to 2 in one byte in the order declared. Only
        /// these three values are named.
        /// </summary>
        public enum ED20Trans_ButtonMode : byte
        {
            PushToTalk = 0,
            ToggleMode = 1,
            PushToMute = 2,
        }

        /// <summary>
        /// Low-cut setting: 0 is Off and 1 selects SeventyFive_hz, the only named cutoff.
        /// </summary>
        public enum ED20Trans_LowCut : byte
        {
            Off = 0,
            SeventyFive_hz = 1,
        }

        /// <summary>
        /// Picks between the two named mute behaviours, with LogicMute at 0 and HardMute at 1. A
        /// zeroed byte therefore reads as LogicMute.
        /// </summary>
        public enum ED20Trans_MuteMode : byte
        {
            LogicMute = 0,
            HardMute = 1,
        }

        /// <summary>
        /// Three power switch behaviours coded 0 to 2 in the order declared, stored in one byte.
        /// </summary>
        public enum ED20Trans_PowerSwitchMode : byte
        {
            On_Off = 0,
            On_Mute = 1,
            On_On = 2,
        }

        /// <summary>
        /// RF standby setting with None at 0, so default(ED20Trans_RFStandbyMode) and a zeroed byte
        /// both read as None.
        /// </summary>
        public enum ED20Trans_RFStandbyMode : byte
        {
            None = 0,
            Broadcast = 1,
        }

        /// <summary>
        /// Tour mode on or off. Off is 0, which is also the default value of the type.
        /// </summary>
        public enum ED20Trans_TourMode : byte
        {
            Off = 0,
            On = 1,
        }

        /// <summary>
        /// Transmit power as a one-byte code, not as a power in milliwatts. One_mW is stored as 0
        /// and Ten_mW as 1, so the byte can't be used as a number of mW.
        /// </summary>
        public enum ED20Trans_TransmitRFPower : byte
        {
            One_mW = 0,
            Ten_mW = 1,
        }

        /// <summary>
        /// Here On is 0 and Off is 1, the reverse of ED20Receiver_MixedOutputMute, where 0 is Off.
        /// Code that reads a zero byte as a mute state must know which of the two types it holds;
        /// default(ED20Trans_TransmitterOutputMute) is On.
        /// </summary>
        public enum ED20Trans_TransmitterOutputMute : byte
        {
            On = 0,
            Off = 1,
        }

        /// <summary>
        /// Four transmitter form factors coded 0 to 3 in one byte.
        /// </summary>
        public enum ED20Trans_TransmitterType : byte
        {
            Boundary = 0,
            BodyPack = 1,
            Handheld = 2,
            Podium = 3,
        }

        /// <summary>
        /// Type codes held as int. Each member from 0 to 196 follows the previous one by exactly
        /// one, so a member appended at the end takes 197 and the existing codes stay fixed. Codes
        /// 0 to 10 name scalar and raw value kinds.
        /// </summary>
        public enum EDataType : int
        {
            UTF8_String = 0,
            UInt_8 = 1,
            Int_16 = 2,
            Int_32 = 3,
            Decimal = 4,
            Int_64 = 5,
            UInt_16 = 6,
            UInt_32 = 7,
            UInt_64 = 8,
            BinaryBlob = 9,
            Boolean = 10,
            /// <summary>
            /// From Channel at 11 onward the codes name object kinds. The same names appear in
            /// EObjects with numbers that differ by an offset that changes from run to run; for
            /// example, Channel is 11 here and 1 there.
            /// </summary>
            Channel = 11,
            Input = 12,
            AutomaticGainControl = 13,
            Microphone = 14,
            Output = 15,
            TelcoReceive = 16,
            TelcoTransmit = 17,
            VoipTransmit = 18,
            UsbTransmit = 19,
            Filter = 20,
            Compressor = 21,
            ProcBlock = 22,
            Fader = 23,
            EthernetValues = 24,
            UsbReceive = 25,
            VoipReceive = 26,
            SignalGenerator = 27,
            AdaptiveVolume = 28,
            FeedbackElimination = 29,
            NoiseGate = 30,
            SoundMask = 31,
            Delay = 32,
            GraphicEqualizer = 33,
            SpeakerOutput = 34,
            Limiter = 35,
            BeamFormingMicrophone = 36,
            Version = 37,
            TimedEvent = 38,
            GRDevice = 39,
            GlobalSystem = 40,
            SNMPSettings = 41,
            Gate = 42,
            NoiseCancellation = 43,
            GLink = 44,
            GatingGroupProps = 45,
            VirtualReference = 46,
            GPIOProps = 47,
            Crosspoint = 48,
            BasicMicrophone = 49,
            Command = 50,
            VTable = 51,
            VTableDevice = 52,
            PhoneBookEntry = 53,
            PhoneBook = 54,
            LocationID = 55,
            IDNode = 56,
            Connection = 57,
            TimedEvents = 58,
            Meter = 59,
            PhysicalRoom = 60,
            Subroom = 61,
            PhysicalComponent = 62,
            Divider = 63,
            ComponentGroup = 64,
            LogicalComponent = 65,
            RoomChannel = 66,
            DeviceResource = 67,
            AudioConfiguration = 68,
            Config = 69,
            Preset = 70,
            IDList = 71,
            DanteInput = 72,
            Kernel = 73,
            ConnectorsInUse = 74,
            DevicePoolResource = 75,
            ChannelConnector = 76,
            PLinkDeviceAllocation = 77,
            GPIOPin = 78,
            KernelRoomChannel = 79,
            StackSettings = 80,
            GatingGroup = 81,
            OutputRef = 82,
            EventAction = 83,
            Macro = 84,
            CommandString = 85,
            Controller = 86,
            ControllerAllocationObj = 87,
            DeviceCardPair = 88,
            OutputGR = 89,
            ConvergeMatrixEvent = 90,
            ConvMatrixEvtCommand = 91,
            SerialPort = 92,
            DanteCardInfo = 93,
            RedundantDevInfo = 94,
            DanteOutput = 95,
            SMTP = 96,
            EQBand = 97,
            SundanceKernel = 98,
            AudioPresence = 99,
            ExpDanteInput = 100,
            ExpDanteOutput = 101,
            DevCard = 102,
            TimpDeviceProps = 103,
            PartitionState = 104,
            RoomState = 105,
            RoomStateTable = 106,
            VoipTransport = 107,
            VoipPhone = 108,
            VoipConnection = 109,
            VoipBase = 110,
            SystemPoolResource = 111,
            TelcoConfig = 112,
            BeamForm2DeviceProps = 113,
            UserDefinedProjectProperty = 114,
            ProjectNote = 115,
            FVAnnotation = 116,
            FVPosition = 117,
            FVData = 118,
            FVLock = 119,
            GatePresence = 120,
            StandardMicrophone = 121,
            OutputRefCustomProps = 122,
            IDPair = 123,
            OutputRefCustomTracker = 124,
            OutputRefProps = 125,
            OutputRefCpt = 126,
            VTablePlink = 127,
            BFZone = 128,
            NoiseCancellation2 = 129,
            FeedbackNotch = 130,
            Dialog20DeviceProps = 131,
            CP2USBExpanderDeviceProps = 132,
            CP2GPIOExpanderDeviceProps = 133,
            DialogMicrophone = 134,
            VoipSkypeBase = 135,
            VoipSkypePhone = 136,
            Dialog20Transmitter = 137,
            SkypeReceive = 138,
            SkypeTransmit = 139,
            Dialog20RunProps = 140,
            /// <summary>
            /// GreenRiver through Timp128VD2 occupy 141 to 157 here and 1 to 17 in EDevices. For
            /// these seventeen, each EDataType code is the EDevices code plus 140; Timp128, for
            /// example, is 145 here and 5 there.
            /// </summary>
            GreenRiver = 141,
            Sundance = 142,
            Timp128T = 143,
            RoomModelBase = 144,
            Timp128 = 145,
            Timp128D = 146,
            Timp128TD = 147,
            Timp128V = 148,
            Timp128VD = 149,
            Timp120 = 150,
            Timp48T = 151,
            Timp128SR = 152,
            Timp128SRD = 153,
            Timp48V = 154,
            Timp012 = 155,
            Timp128V2 = 156,
            Timp128VD2 = 157,
            /// <summary>
            /// The device codes that discovery reports (VTableDevice.DeviceType) and that the
            /// family and product mappings read; they take the next unused codes.
            /// </summary>
            ROOMR_DEVICE_REGEX_I = 158,
            ROOMR_DEVICE_PRO64 = 159,
            ROOMR_DEVICE_ROOMMATE = 160,
            ROOMR_DEVICE_CCETC2 = 161,
            ROOMR_DEVICE_REGEX_S = 162,
            ROOMR_DEVICE_CC_MAXAXX_DANTE = 163,
            ROOMR_DEVICE_CC_MAXAXX_ED88 = 164,
            ROOMR_DEVICE_CC_MAXAXX_CSM = 165,
            ROOMR_DEVICE_CC_MAXAXX_BIFROST = 166,
            ROOMR_DEVICE_CC_MAXAXX_CORVUSHUB = 167,
            ROOMR_DEVICE_CC_MAXAXX_ASIAVISIONC23 = 168,
            ROOMR_DEVICE_CC_MAXAXX_ASIAVISIONC24 = 169,
            ROOMR_DEVICE_CC_MAXAXX_MAXHUB = 170,
            /// <summary>
            /// After the device codes covered by the summary above, the run continues without gaps
            /// from 171 to the last member, ENVOY_II_DANTE at 196.
            /// </summary>
            MSCOperateSerialNumber = 171,
            MINOperateSerialNumber = 172,
            MINProductTypeHEX = 173,
            MXHProductTypeHEXV7 = 174,
            MXLProductTypeHEXV7 = 175,
            USBProductTypeHEXV7 = 176,
            SETProductTypeHEXV7 = 177,
            IOBoxProductTypeHEXV7 = 178,
            MUPProductTypeHEXV7 = 179,
            MHPProductTypeHEXV7 = 180,
            MHPProductTypeHEX = 181,
            USBProductTypeHEX = 182,
            CEILING_MICROPHONE = 183,
            AUDIO_REMOTE = 184,
            AUDIO_RECEIVER = 185,
            MRT350 = 186,
            ENVOY_MINI_DANTE = 187,
            ENVOY_MINI = 188,
            ENVOY_HD = 189,
            ENVOY_POE = 190,
            ENVOY_II_XT = 191,
            ENVOY_II_XTD = 192,
            ENVOY_II_PRO = 193,
            ENVOY_II_S4 = 194,
            ENVOY_ACCESS_POINT = 195,
            ENVOY_II_DANTE = 196,
        }

        /// <summary>
        /// Device model numbers 1 to 17 with no member at 0, so default(EDevices) matches no name.
        /// </summary>
        public enum EDevices : int
        {
            GreenRiver = 1,
            Sundance = 2,
            Timp128T = 3,
            RoomModelBase = 4,
            Timp128 = 5,
            Timp128D = 6,
            Timp128TD = 7,
            Timp128V = 8,
            Timp128VD = 9,
            Timp120 = 10,
            Timp48T = 11,
            Timp128SR = 12,
            Timp128SRD = 13,
            Timp48V = 14,
            Timp012 = 15,
            Timp128V2 = 16,
            Timp128VD2 = 17,
        }

        /// <summary>
        /// Each named value other than None is a distinct power of two, so strategies combine with
        /// the | operator. Broadcast | mDNS is 5, and a single strategy is tested with (value &amp;
        /// EDiscoveryStrategy.mDNS) != 0.
        /// </summary>
        [System.Flags] // Indicates that this enum can capture multiple logical values
        public enum EDiscoveryStrategy : byte
        {
            /// <summary>
            /// None is 0, the empty combination. HasFlag(None) returns true for every value, so
            /// test for no strategy by comparing with None.
            /// </summary>
            None = 0,
            Broadcast = 1,
            Unicast = 2,
            mDNS = 4,
            DNSSD = 8,
            /// <summary>
            /// Multicast takes the fifth bit, 16. All five strategies together make 31, which still
            /// fits the byte type.
            /// </summary>
            Multicast = 16
        }

        /// <summary>
        /// The discovery level that a discovery request asks for (CDiscovery.DiscoveryLevel, 0 to 4).
        /// </summary>
        public enum LocateLevel : byte
        {
            Level1 = 1
        }

        /// <summary>
        /// Object type numbers held as int, with gaps at 17 to 19, 37 to 39, 47 to 51 and 105 to
        /// 106. No primitive kinds or device models appear here, so only the object kinds of
        /// EDataType have a counterpart.
        /// </summary>
        public enum EObjects : int
        {
            /// <summary>
            /// Channel through VoipReceive are numbered 1 to 16, each being the EDataType code
            /// minus 10; Channel is 11 there and 1 here.
            /// </summary>
            Channel = 1,
            Input = 2,
            AutomaticGainControl = 3,
            Microphone = 4,
            Output = 5,
            TelcoReceive = 6,
            TelcoTransmit = 7,
            VoipTransmit = 8,
            UsbTransmit = 9,
            Filter = 10,
            Compressor = 11,
            ProcBlock = 12,
            Fader = 13,
            EthernetValues = 14,
            UsbReceive = 15,
            VoipReceive = 16,
            /// <summary>
            /// SignalGenerator jumps from 16 to 20. From here to NoiseCancellation, each code is
            /// the EDataType code minus 7; SignalGenerator is 27 there and 20 here.
            /// </summary>
            SignalGenerator = 20,
            AdaptiveVolume = 21,
            FeedbackElimination = 22,
            NoiseGate = 23,
            SoundMask = 24,
            Delay = 25,
            GraphicEqualizer = 26,
            SpeakerOutput = 27,
            Limiter = 28,
            BeamFormingMicrophone = 29,
            Version = 30,
            TimedEvent = 31,
            GRDevice = 32,
            GlobalSystem = 33,
            SNMPSettings = 34,
            Gate = 35,
            NoiseCancellation = 36,
            /// <summary>
            /// GLink at 40 starts a run through Command at 46 whose codes are the EDataType codes
            /// minus 4; GLink is 44 there.
            /// </summary>
            GLink = 40,
            GatingGroupProps = 41,
            VirtualReference = 42,
            GPIOProps = 43,
            Crosspoint = 44,
            BasicMicrophone = 45,
            Command = 46,
            /// <summary>
            /// From VTable at 52 to TimpDeviceProps at 104, each code is one higher than in
            /// EDataType; VTable is 51 there and 52 here.
            /// </summary>
            VTable = 52,
            VTableDevice = 53,
            PhoneBookEntry = 54,
            PhoneBook = 55,
            LocationID = 56,
            IDNode = 57,
            Connection = 58,
            TimedEvents = 59,
            Meter = 60,
            PhysicalRoom = 61,
            Subroom = 62,
            PhysicalComponent = 63,
            Divider = 64,
            ComponentGroup = 65,
            LogicalComponent = 66,
            RoomChannel = 67,
            DeviceResource = 68,
            AudioConfiguration = 69,
            Config = 70,
            Preset = 71,
            IDList = 72,
            DanteInput = 73,
            Kernel = 74,
            ConnectorsInUse = 75,
            DevicePoolResource = 76,
            ChannelConnector = 77,
            PLinkDeviceAllocation = 78,
            GPIOPin = 79,
            KernelRoomChannel = 80,
            StackSettings = 81,
            GatingGroup = 82,
            OutputRef = 83,
            EventAction = 84,
            Macro = 85,
            CommandString = 86,
            Controller = 87,
            ControllerAllocationObj = 88,
            DeviceCardPair = 89,
            OutputGR = 90,
            ConvergeMatrixEvent = 91,
            ConvMatrixEvtCommand = 92,
            SerialPort = 93,
            DanteCardInfo = 94,
            RedundantDevInfo = 95,
            DanteOutput = 96,
            SMTP = 97,
            EQBand = 98,
            SundanceKernel = 99,
            AudioPresence = 100,
            ExpDanteInput = 101,
            ExpDanteOutput = 102,
            DevCard = 103,
            TimpDeviceProps = 104,
            /// <summary>
            /// PartitionState at 107 begins the last run, through Dialog20RunProps at 143. Each
            /// code in it is three higher than in EDataType; Dialog20Transmitter is 137 there and
            /// 140 here.
            /// </summary>
            PartitionState = 107,
            RoomState = 108,
            RoomStateTable = 109,
            VoipTransport = 110,
            VoipPhone = 111,
            VoipConnection = 112,
            VoipBase = 113,
            SystemPoolResource = 114,
            TelcoConfig = 115,
            BeamForm2DeviceProps = 116,
            UserDefinedProjectProperty = 117,
            ProjectNote = 118,
            FVAnnotation = 119,
            FVPosition = 120,
            FVData = 121,
            FVLock = 122,
            GatePresence = 123,
            StandardMicrophone = 124,
            OutputRefCustomProps = 125,
            IDPair = 126,
            OutputRefCustomTracker = 127,
            OutputRefProps = 128,
            OutputRefCpt = 129,
            VTablePlink = 130,
            BFZone = 131,
            NoiseCancellation2 = 132,
            FeedbackNotch = 133,
            Dialog20DeviceProps = 134,
            CP2USBExpanderDeviceProps = 135,
            CP2GPIOExpanderDeviceProps = 136,
            DialogMicrophone = 137,
            VoipSkypeBase = 138,
            VoipSkypePhone = 139,
            Dialog20Transmitter = 140,
            SkypeReceive = 141,
            SkypeTransmit = 142,
            Dialog20RunProps = 143,
        }

        #endregion

    }
}
