using System;
using System.Linq;
using System.Xml.Linq;
using ChatBusinessLayer.Repository;
using ChatConfiguration.ViewModel;
using ChatModel.Model;
using Xunit;

namespace ChatConfiguration.Tests
{
    public class PresetTests
    {
        /// <summary>
        /// The path of "save the device's settings as a preset": a new ConfigVM copied from the
        /// device's config, added to its group and written as SaveConfig writes the user groups.
        /// </summary>
        [Fact]
        public void PresetFromTheDeviceIsSavedAndListedInItsGroup()
        {
            var device = new Chat();
            device.ConnectedDeviceConfig.SpeakerMode = SpeakerMode.VideoMode;
            device.ConnectedDeviceConfig.UsbAudio = new Volume(50, true, 70, false);
            string groupName = "Test " + Guid.NewGuid();

            var preset = new ConfigVM(device.ConnectedDeviceConfig, true) { ConfigName = "From device", GroupName = groupName };
            var group = new GroupConfigsVM(new GroupConfigs { GroupName = groupName });
            Assert.Empty(group.ConfigVms);
            group.AddConfig(preset);
            Assert.Same(preset, group.ConfigVms.Single());
            Assert.Equal(1, group.TotalUserConfig());
            Assert.True(preset.IsDirty);

            var repo = ConfigurationRepo.Instance;
            repo.UserConfigs.Add(group.GroupConfigsModel);
            Assert.True(repo.SaveDocument(new XDocument(new XElement("configs", repo.UserConfigs.Select(g => g.ToXElement())))));
            repo.ReloadUserConfigurarion();

            Config read = repo.UserConfigs.Single(g => g.GroupName == groupName).Configs.Single();
            Assert.Equal("From device", read.ConfigName);
            Assert.True(read.IsUserConfig);
            Assert.Equal(SpeakerMode.VideoMode, read.SpeakerMode);
            Assert.Equal(70, (int)read.UsbAudio.Output.Value);
            preset.UsbOutLevel = 10;
            Assert.Equal(70, (int)device.ConnectedDeviceConfig.UsbAudio.Output.Value);

            repo.UserConfigs.RemoveAll(g => g.GroupName == groupName);
            repo.SaveDocument(new XDocument(new XElement("configs", repo.UserConfigs.Select(g => g.ToXElement()))));
        }
    }
}
