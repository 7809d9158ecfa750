using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Common;
using Common.Devices;
using Common.Enumerations;
using RenneMex;
using Xunit;
using static Common.Utahsystem;

namespace Common.Tests
{
    public class ConnectionMRUTests
    {
        [Fact]
        public void XmlListPutsNewestFirstDropsRepeatsCapsAndReadsBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "mru.xml");
            var mru = new ConnectionMRU { MaxNumberOfDevices = 2 };
            mru.UseXmlPersister(path);
            mru.InsertDevice("10.0.0.1", "First", "CCM", "S1");
            mru.InsertDevice("10.0.0.2", "Second", "CCP2", "S2");
            mru.InsertDevice("10.0.0.1", "First again", "CCM", "S1");
            mru.InsertDevice("10.0.0.3", "Third", "CCM", "S3");

            var reread = new ConnectionMRU { MaxNumberOfDevices = 2 };
            reread.UseXmlPersister(path);
            reread.Refresh();
            Assert.Equal(new[] { "Third", "First again" }, reread.RecentConnectedDevices.Select(d => d.DeviceName));
            Assert.Equal(1, reread.RecentConnectedDevices[0].Number);

            reread.RemoveDevice("10.0.0.3", "S3");
            Assert.Equal("10.0.0.1", reread.RecentConnectedDevices.Single().NetworkAddress);
        }
    }

    public class FileMRUTests
    {
        [Fact]
        public void XmlListPutsNewestFirstDropsRepeatsCapsAndReadsBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "files.xml");
            var mru = new FileMRU { MaxNumberOfFiles = 2 };
            mru.UseXmlPersister(path);
            mru.InsertFile(@"C:\a.PCCP2");
            mru.InsertFile(@"C:\b.PCCP2");
            mru.InsertFile(@"c:\A.pccp2");
            mru.InsertFile(@"C:\c.PCCP2");

            var reread = new FileMRU();
            reread.UseXmlPersister(path);
            reread.Refresh();
            Assert.Equal(new[] { @"C:\c.PCCP2", @"c:\A.pccp2" }, reread.RecentFiles.Select(f => f.FilePath));

            reread.RemoveFile(@"C:\C.PCCP2");
            Assert.Equal(1, reread.RecentFiles.Single().Number);
        }
    }

    public class CommonMethodsTests
    {
        [Fact]
        public void ParsesEnumsAndCountsSetBits()
        {
            Assert.Equal(EActiveProduct.CCP2, CommonMethods.ParseEnum<EActiveProduct>("ccp2"));
            Assert.Equal(3, CommonMethods.GetSetBitCount(11));
            Assert.Equal(new[] { EActiveProduct.TimpNR, EActiveProduct.AVoIP },
                (EActiveProduct.TimpNR | EActiveProduct.AVoIP).getFlagValues().ToArray());
        }

        [Fact]
        public void FileFiltersListTheTypesThenAllFiles()
        {
            Assert.Equal("All Formats (*.PCCM, *.PCCP2)|*.PCCM;*.PCCP2;|CONVERGE® Matrix (*.PCCM)|*.PCCM|CONVERGE® Pro 2 (*.PCCP2)|*.PCCP2|All Files (*.*)|*.*",
                CommonMethods.FileFilter(EFileTypes.ConvergeMatrix | EFileTypes.TimpNR));
            Assert.Equal("Sundance (*.PCSD)|*.PCSD", CommonMethods.FileFilter(EActiveProduct.Sundance, true));
            Assert.Equal("All Files (*.*)|*.*", CommonMethods.FileFilter(EFileTypes.None));
        }

        [Fact]
        public void DescriptionsComeFromTheResourcesAndMapBack()
        {
            Assert.Equal(new[] { "Alphanumeric", "Device" }, CommonMethods.GetEnumDescriptions(typeof(EChannelSortBy)));
            Assert.Equal(EChannelSortBy.Device, CommonMethods.GetValueFromDescription<EChannelSortBy>("Device"));
            Assert.Throws<ArgumentException>(() => CommonMethods.GetValueFromDescription<ELanguage>("Klingon"));
        }
    }

    public class DiscoveryDeviceInfoTests
    {
        [Fact]
        public void IsBuiltFromTheFirstDeviceOfTheDiscovery()
        {
            var device = new CVTableDevice { Name = "Ceiling", SerialNumber = "A100", IPAddress = "127.0.0.1", Version = "1.2" };
            var discovery = new CDiscovery();
            discovery.VTable.VTableDevice = new[] { device };
            var seen = new DateTime(2026, 1, 2);

            var info = new DiscoveryDeviceInfo(0x40, new DeviceIdentifier(0, "A100", IPAddress.Loopback), discovery, seen);

            Assert.Equal(new object[] { (byte)0x40, "A100", "127.0.0.1", "Ceiling", "1.2", seen },
                new object[] { info.DeviceFamily, info.SerialNumber, info.IPAddress, info.DeviceName, info.Version, info.LastSeen });
            Assert.Equal(default(DateTime), new DiscoveryDeviceInfo(1, new DeviceIdentifier("B"), new CDiscovery(), seen).LastSeen);
        }
    }

    public class DeviceObjectFactoryTests
    {
        [Fact]
        public void PlinkObjectGetsHostConnectorAndPackedObjectNodes()
        {
            var mic = (CDialogMicrophone)PLinkDeviceObjectFactory.GetPlinkDevicePropertyObject(DeviceInfo.ProductID.Timp_128, 3,
                PlinkDeviceInfo.PlinkProductID.Dialog20, 2, PlinkDeviceInfo.PlinkDeviceObject.DialogMic, 1);

            Assert.Equal(new[] { "3:" + (byte)Constants.EDataType.Timp128, "2:" + (byte)Constants.EDataType.Dialog20DeviceProps, "5:" + (byte)Constants.EDataType.DialogMicrophone },
                mic.LocationID.IDNode.Select(n => n.ObjectID + ":" + n.Type));
            Assert.Null(PLinkDeviceObjectFactory.GetPlinkDevicePropertyObject(DeviceInfo.ProductID.Timp_128, 3,
                PlinkDeviceInfo.PlinkProductID.Dialog20, 2, PlinkDeviceInfo.PlinkDeviceObject.USBRx, 1));
        }

        [Fact]
        public void ChannelObjectsStopAtTheModelsCount()
        {
            Assert.NotNull(DeviceChannelPropertyObjectFactory.GetPropertyObject(DeviceInfo.ProductID.Timp_128, 4, Utahsystem.RoutableType.Microphone, 11));
            Assert.Null(DeviceChannelPropertyObjectFactory.GetPropertyObject(DeviceInfo.ProductID.Timp_128, 4, Utahsystem.RoutableType.Microphone, 12));
            Assert.Null(DeviceChannelPropertyObjectFactory.GetPropertyObject(DeviceInfo.ProductID.Timp_120, 4, Utahsystem.RoutableType.Output, 0));
        }

        [Fact]
        public void DanteOutputLookupFollowsTheCardType()
        {
            Assert.NotNull(DeviceChannelPropertyObjectFactory.GetDanteInputPropObject(DeviceInfo.ProductID.GreenRiver128, 1, DeviceCardInfo.DeviceCardType.DanteCard64, 0));
            Assert.Equal(100u, DeviceChannelPropertyObjectFactory.GetDanteOutputPropObject(DeviceInfo.ProductID.GreenRiver128, 1, DeviceCardInfo.DeviceCardType.DanteCard128, 100).ID);
        }
    }
}
