/*
 * Static conversions from external device identifiers to the application's product enumerations.
 * Locator device types and saved-file extensions map to an EActiveProduct family, a family name
 * string parses directly into that enum, and a protocol data type maps to a DeviceInfo product ID.
 * The three switch-based mappings return an Unknown or Undefined value for input they do not list,
 * while the string parse throws on names it does not know. None of the methods keep state.
 */
using System;
using System.Linq;
using Common.Enumerations;
using Common.Devices;
using static RenneMex.Constants;
using CalsaFen;

// This particularly namespace is concerned with the supported families and
// the conversion to that enum

namespace Selection.Helpers
{
    using DeviceInfo = Common.Devices.DeviceInfo;

    public class Helpers
    {
        /// <summary>
        /// Converts from locator type to device family
        /// </summary>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        public static EActiveProduct LocatorDeviceTypeToDeviceFamily(C1LocatorCommon.EDeviceType deviceType)
        {
            EActiveProduct deviceFamily = EActiveProduct.Unknown;
            // Only three locator types are recognised, and two different types both map to CCP2.
            // So this method returns only CCM, CCP2 or Unknown, and never Generic or any other
            // member.
            switch (deviceType)
            {                            
                case C1LocatorCommon.EDeviceType.SCM4NX_MTRX203:
                    deviceFamily = EActiveProduct.CCM;
                    break;
                case C1LocatorCommon.EDeviceType.Sundance:
                    deviceFamily = EActiveProduct.CCP2;
                    break;
                case C1LocatorCommon.EDeviceType.HearnePCBox:
                    deviceFamily = EActiveProduct.CCP2;
                    break;
                default:
                    deviceFamily = EActiveProduct.Unknown;
                    break;
            }
            return deviceFamily;
        }

        /// <summary>
        /// Converts from an extension to a device family
        /// </summary>
        /// <param name="ext"></param>
        /// <returns></returns>
        public static EActiveProduct FileExtToDeviceFamily(string ext)
        {
            // Matching ignores case because the extension is upper-cased first, so ".pccm" becomes
            // ".PCCM" and returns CCM. The extension must include the leading dot, and a null
            // argument throws before the switch.
            switch (ext.ToUpper())
            {
                case (".PCCM"):
                    return EActiveProduct.CCM;
                case (".PCCP2"):
                    return EActiveProduct.CCP2;
                // Files with this extension map to the Generic family rather than to a specific
                // product.
                case (".PCSD"):
                    return EActiveProduct.Generic;
                default:
                    return EActiveProduct.Unknown;
            }
        }

        /// <summary>
        /// Converts from a device family enum string
        /// </summary>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        public static EActiveProduct DeviceTypeStrToDeviceFamily(string deviceType)
        {
            // Enum.Parse is case-sensitive here. It throws ArgumentException for an unknown or
            // empty name and ArgumentNullException for null. It also accepts a numeric string such
            // as "1" and returns that value even if no member has it.
            return (EActiveProduct)Enum.Parse(typeof(EActiveProduct), deviceType);
        }

        /// <summary>
        /// Converts from an RMR Protocol EDataType to a product ID
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public static DeviceInfo.ProductID DevicesToProductID(EDataType device)
        {
            // Each listed data type maps to exactly one product ID of matching name.
            switch (device)
            {
                case EDataType.CEILING_MICROPHONE:
                    return DeviceInfo.ProductID.CeilingMic;
                case EDataType.AUDIO_REMOTE:
                    return DeviceInfo.ProductID.AudioRemote;
                case EDataType.AUDIO_RECEIVER:
                    return DeviceInfo.ProductID.AudioReceiver;
                case EDataType.MRT350:
                    return DeviceInfo.ProductID.MRT350;
                case EDataType.ENVOY_MINI_DANTE:
                    return DeviceInfo.ProductID.EnvoyMiniDante;
                case EDataType.ENVOY_MINI:
                    return DeviceInfo.ProductID.EnvoyMini;
                case EDataType.ENVOY_HD:
                    return DeviceInfo.ProductID.EnvoyHD;
                case EDataType.ENVOY_POE:
                    return DeviceInfo.ProductID.EnvoyPoE;
                case EDataType.ENVOY_II_XT:
                    return DeviceInfo.ProductID.EnvoyII_XT;
                case EDataType.ENVOY_II_XTD:
                    return DeviceInfo.ProductID.EnvoyII_XTD;
                case EDataType.ENVOY_II_PRO:
                    return DeviceInfo.ProductID.EnvoyII_Pro;
                case EDataType.ENVOY_II_S4:
                    return DeviceInfo.ProductID.EnvoyII_S4;
                case EDataType.ENVOY_ACCESS_POINT:
                    return DeviceInfo.ProductID.EnvoyAccessPoint;
                case EDataType.ENVOY_II_DANTE:
                    return DeviceInfo.ProductID.EnvoyII_Dante;
                // Any other data type value falls to Undefined instead of throwing.
                default:
                    return DeviceInfo.ProductID.Undefined;
            }
        }
    }
}
