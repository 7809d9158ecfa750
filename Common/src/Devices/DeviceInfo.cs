using System.Collections.Generic;
using RenneMex;

namespace Common.Devices
{
    /// <summary>
    /// The products the console knows and how many objects of each kind a processor model holds,
    /// for the device object factories.
    /// A ProductID is the device code that a device's DeviceType and location nodes carry. The
    /// processor models take theirs from RenneMex's EDataType. For the other products no table
    /// in the code gives one, so they count on from 0x100. The names that other parts give the
    /// 64, 128 and 256 channel products (GreenRiver64, EPPT3G, PRD_SCA_001_UTAH, MP50, and so on)
    /// share one value each.
    /// The counts follow the model classes in RenneMex: a kind that a model class has no count
    /// for is 0. Microphones and outputs come from the model name (128: 12 microphones, 8
    /// outputs; 48: 4 and 8; 120: 12 and 0; 012: 0 and 12). Telco and VoIP are 1, as the model
    /// classes hold one telco and one VoIP base; Skype is 1 on the models with a VoIP base.
    /// P-Link devices are capped by Utahsystem.MAX_PLINK_ALLOCATE_ONE_DEVICE, beamformers (one
    /// P-Link type) by MAX_PLINK_ALLOCATE_ONE_TYPE. A GreenRiver's Dante channels are in its name,
    /// its expansion card holds at most the largest DeviceCardInfo card. No count of USB channels,
    /// processing blocks, faders, output references, speaker outputs, a Timp model's Dante
    /// channels or a GreenRiver's microphones and outputs stands in the code: those are 0.
    /// </summary>
    public class DeviceInfo
    {
        public enum ProductID
        {
            Undefined = 0,
            Timp_128T = (int)Constants.EDataType.Timp128T,
            Timp_128 = (int)Constants.EDataType.Timp128,
            Timp_128D = (int)Constants.EDataType.Timp128D,
            Timp_128TD = (int)Constants.EDataType.Timp128TD,
            Timp_128V = (int)Constants.EDataType.Timp128V,
            Timp_128VD = (int)Constants.EDataType.Timp128VD,
            Timp_120 = (int)Constants.EDataType.Timp120,
            Timp_48T = (int)Constants.EDataType.Timp48T,
            Timp_128SR = (int)Constants.EDataType.Timp128SR,
            Timp_128SRD = (int)Constants.EDataType.Timp128SRD,
            Timp_48V = (int)Constants.EDataType.Timp48V,
            Timp_012 = (int)Constants.EDataType.Timp012,
            Timp_128V2 = (int)Constants.EDataType.Timp128V2,
            Timp_128VD2 = (int)Constants.EDataType.Timp128VD2,
            GreenRiver64 = 0x100,
            EPPT3G = GreenRiver64,
            PRD_SCA_001_UTAH = GreenRiver64,
            MP50 = GreenRiver64,
            GreenRiver128,
            EPPT3 = GreenRiver128,
            PRD_SCA_002_UTAH = GreenRiver128,
            ERNIE = GreenRiver128,
            MP100 = GreenRiver128,
            GreenRiver256,
            MEPPT3 = GreenRiver256,
            PRD_SCA_003_UTAH = GreenRiver256,
            CM3 = GreenRiver256,
            MP200 = GreenRiver256,
            CM9,
            __Zone__,
            TIMP010,
            TIMP011,
            TIMP012,
            TIMP013,
            TIMP014,
            TIMP015,
            TIMP016,
            TIMP017,
            TIMP018,
            TIMP019,
            TIMP020,
            TIMP021,
            CeilingMic,
            AudioRemote,
            AudioReceiver,
            MRT350,
            EnvoyMiniDante,
            EnvoyMini,
            EnvoyHD,
            EnvoyPoE,
            EnvoyII_XT,
            EnvoyII_XTD,
            EnvoyII_Pro,
            EnvoyII_S4,
            EnvoyAccessPoint,
            EnvoyII_Dante
        }

        public enum DeviceObject
        {
            USB,
            VOIP,
            Telco,
            Skype,
            ProcBlock,
            Fader,
            OutputRef,
            OutputRefCustom,
            SpeakerOutput,
            MaxPLinkDevices,
            MaxBeamformers
        }

        /// <summary>
        /// Microphones (standard microphones on the SR models) and outputs of each processor model.
        /// </summary>
        private static readonly Dictionary<ProductID, int[]> _MicrophonesAndOutputs = new Dictionary<ProductID, int[]>()
        {
            { ProductID.Timp_128, new[] { 12, 8 } },
            { ProductID.Timp_128T, new[] { 12, 8 } },
            { ProductID.Timp_128D, new[] { 12, 8 } },
            { ProductID.Timp_128TD, new[] { 12, 8 } },
            { ProductID.Timp_128V, new[] { 12, 8 } },
            { ProductID.Timp_128VD, new[] { 12, 8 } },
            { ProductID.Timp_128V2, new[] { 12, 8 } },
            { ProductID.Timp_128VD2, new[] { 12, 8 } },
            { ProductID.Timp_128SR, new[] { 12, 8 } },
            { ProductID.Timp_128SRD, new[] { 12, 8 } },
            { ProductID.Timp_120, new[] { 12, 0 } },
            { ProductID.Timp_012, new[] { 0, 12 } },
            { ProductID.Timp_48T, new[] { 4, 8 } },
            { ProductID.Timp_48V, new[] { 4, 8 } },
        };

        private static readonly HashSet<ProductID> _TelcoModels = new HashSet<ProductID>()
        {
            ProductID.Timp_128T, ProductID.Timp_128TD, ProductID.Timp_48T
        };

        private static readonly HashSet<ProductID> _VoipModels = new HashSet<ProductID>()
        {
            ProductID.Timp_128V, ProductID.Timp_128VD, ProductID.Timp_128V2, ProductID.Timp_128VD2, ProductID.Timp_48V
        };

        private static readonly Dictionary<ProductID, int> _GreenRiverDanteChannels = new Dictionary<ProductID, int>()
        {
            { ProductID.GreenRiver64, 64 }, { ProductID.GreenRiver128, 128 }, { ProductID.GreenRiver256, 256 }
        };

        private static bool IsProcessor(ProductID productID)
        {
            return _MicrophonesAndOutputs.ContainsKey(productID);
        }

        private static bool IsStandardMicrophoneModel(ProductID productID)
        {
            return productID == ProductID.Timp_128SR || productID == ProductID.Timp_128SRD;
        }

        public int GetDeviceObjectCount(ProductID productID, DeviceObject deviceObject)
        {
            if (!IsProcessor(productID))
                return 0;

            switch (deviceObject)
            {
                case DeviceObject.Telco:
                    return _TelcoModels.Contains(productID) ? 1 : 0;
                case DeviceObject.VOIP:
                case DeviceObject.Skype:
                    return _VoipModels.Contains(productID) ? 1 : 0;
                case DeviceObject.MaxPLinkDevices:
                    return Utahsystem.MAX_PLINK_ALLOCATE_ONE_DEVICE;
                case DeviceObject.MaxBeamformers:
                    return Utahsystem.MAX_PLINK_ALLOCATE_ONE_TYPE;
                default:
                    return 0;
            }
        }

        public int GetMicrophoneCount(ProductID productID)
        {
            return IsProcessor(productID) && !IsStandardMicrophoneModel(productID) ? _MicrophonesAndOutputs[productID][0] : 0;
        }

        public int GetStandardMicrophoneCount(ProductID productID)
        {
            return IsStandardMicrophoneModel(productID) ? _MicrophonesAndOutputs[productID][0] : 0;
        }

        public int GetOutputCount(ProductID productID)
        {
            return IsProcessor(productID) ? _MicrophonesAndOutputs[productID][1] : 0;
        }

        public int GetDanteChannelCount(ProductID productID)
        {
            int count;
            return _GreenRiverDanteChannels.TryGetValue(productID, out count) ? count : 0;
        }

        public uint GetMaxDanteExpansionCardChannelCount(ProductID productID)
        {
            return _GreenRiverDanteChannels.ContainsKey(productID) ? (uint)DeviceCardInfo.DANTE_CARD_256_DANTE_CHANNEL_COUNT : 0;
        }

        public int GetBasicMicrophoneCount(ProductID productID)
        {
            return 0;
        }

        public int GetOutputGRCount(ProductID productID)
        {
            return 0;
        }
    }
}
