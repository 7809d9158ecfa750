using CalsaFen;
using Common.Enumerations;
using Xunit;

namespace Selection.Tests
{
    /// <summary>
    /// The device list, families and SelectVM build DeviceInfo, whose IsAvailable calls WPF's
    /// CommandManager, so they do not run under Mono; the product mapping does.
    /// </summary>
    public class SelectionTests
    {
        [Fact]
        public void HelpersMapLocatorTypesFileExtensionsAndNamesToProducts()
        {
            Assert.Equal(EActiveProduct.CCM, Helpers.Helpers.LocatorDeviceTypeToDeviceFamily(C1LocatorCommon.EDeviceType.SCM4NX_MTRX203));
            Assert.Equal(EActiveProduct.CCP2, Helpers.Helpers.LocatorDeviceTypeToDeviceFamily(C1LocatorCommon.EDeviceType.HearnePCBox));
            Assert.Equal(EActiveProduct.Unknown, Helpers.Helpers.LocatorDeviceTypeToDeviceFamily(C1LocatorCommon.EDeviceType.Dante));

            Assert.Equal(EActiveProduct.CCP2, Helpers.Helpers.FileExtToDeviceFamily(".pccp2"));
            Assert.Equal(EActiveProduct.Generic, Helpers.Helpers.FileExtToDeviceFamily(".PCSD"));
            Assert.Equal(EActiveProduct.Unknown, Helpers.Helpers.FileExtToDeviceFamily(".txt"));

            Assert.Equal(EActiveProduct.CCM, Helpers.Helpers.DeviceTypeStrToDeviceFamily("CCM"));
        }
    }
}
