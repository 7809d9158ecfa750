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
    public class Helpers
    {
        /// <summary>
        /// Converts from locator type to device family
        /// </summary>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        public static EActiveProduct LocatorDeviceTypeToDeviceFamily(C1LocatorCommon.EDeviceType deviceType)
        {
            // Only three locator types are mapped and everything else becomes Unknown. Nothing
            // here yields Generic, although DeviceList compares this result against Generic.
            EActiveProduct deviceFamily = EActiveProduct.Unknown;
            switch (deviceType)
            {                            
                case C1LocatorCommon.EDeviceType.SCM4NX_MTRX203:
                    deviceFamily = EActiveProduct.CCM;
                    break;
                case C1LocatorCommon.EDeviceType.Sundance:
                    deviceFamily = EActiveProduct.CCP2;
                    break;
                // HearnePCBox is grouped into the same family as Sundance.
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
            // The match ignores case, so ".pccm" and ".PCCM" both give CCM. A null ext throws
            // NullReferenceException, and the extension must include the leading dot.
            switch (ext.ToUpper())
            {
                case (".PCCM"):
                    return EActiveProduct.CCM;
                case (".PCCP2"):
                    return EActiveProduct.CCP2;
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
            // The match is case-sensitive and the value must be an exact enum name or a number.
            // Otherwise it throws ArgumentException, and null throws ArgumentNullException.
            return (EActiveProduct)Enum.Parse(typeof(EActiveProduct), deviceType);
        }

        /// <summary>
        /// Converts from an RMR Protocol EDataType to a product ID
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public static Common.Devices.DeviceInfo.ProductID DevicesToProductID(EDataType device)
        {
            // Any EDataType not listed, including newly added ones, maps to Undefined.
            // The device codes of these products (ceiling microphone, audio remote and receiver,
            // MRT350 and the Envoy models) have no value in RenneMex's EDataType, so their cases are
            // left out.
            switch (device)
            {
                default:
                    return Common.Devices.DeviceInfo.ProductID.Undefined;
            }
        }
    }
}
