using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ChatBusinessLayer.BusinessService;
using ChatBusinessLayer.Repository;
using ChatDevice.BusinessService;
using ChatModel.Model;
using ClearDfuNative;
using ClearDfuWrapper;
using UpdateServer;
using Xunit;

namespace ChatBusinessLayer.Tests
{
    /// <summary>
    /// The program's wiring (002 ChatMainUC): a Chat model and a ClearDfuW handed to ChatBS and
    /// enumerated, on a UI thread with a message loop, over the speakerphone stand-in.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        public readonly Chat Chat = new Chat();
        public Chat Attached;

        public DeviceFixture()
        {
            Speakerphone.Model = "Chat 60";
            Speakerphone.Pid = 0x0014;
            Speakerphone.Version = 0x0106;
            ChatBS.DeviceAttachedEvent += chat => Attached = chat;
            var ready = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                ChatBS.Instance.SetChatModel(Chat);
                ChatBS.Instance.SetClearDfuW(new ClearDfuW());
                ChatBS.Instance.RegisterAndEnumerateDevices();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            WaitFor(() => Attached != null);
        }

        public static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
        }
    }

    public class ChatBSTests : IClassFixture<DeviceFixture>
    {
        private readonly DeviceFixture _device;

        public ChatBSTests(DeviceFixture device)
        {
            _device = device;
        }

        [Fact]
        public void ArrivalIsParsedIntoTheChatModel()
        {
            Assert.Same(_device.Chat, _device.Attached);
            Assert.Equal(ChatType.Chat60, _device.Chat.ChatType);
            Assert.Equal("Chat 60", _device.Chat.UnitType);
            Assert.Equal("262", _device.Chat.FirmwareVersion);
            Assert.True(ChatBS.IsDeviceAttached);
        }

        [Fact]
        public void AppliedPresetIsWrittenToTheDevice()
        {
            ChatBS.Instance.SetConfiguration(new Config
            {
                SpeakerMode = SpeakerMode.VideoMode, LineEC = true, UsbAnalogMix = false,
                UsbAudio = new Volume(50, true, 70, false), LineAudio = new Volume(20, true, 30, false)
            });

            // Channels: 0 mode, 1 line out, 2 line in, 3 speaker, 4 mic, 5 speaker mute, 6 mic mute.
            Assert.Equal(new byte[] { 2, 0, 0, 233, 166, 0, 1 }, Speakerphone.Channels);
            Assert.Equal(1, Speakerphone.Lec);
            Assert.Equal(0, Speakerphone.Mix);
            Assert.Equal(70, ChatRepository.Instance.GetSystemVolume());
            Assert.Equal(30, _device.Chat.ConnectedDeviceConfig.LineAudio.Output.Value);
            Assert.False(ChatBS.Instance.SetSystemMicLevel(77));
            Assert.False(ChatBS.Instance.SetSystemVolumeLevel(77));
        }

        [Fact]
        public void DeviceButtonsReachChatBSScaled()
        {
            int speaker = -1, micMute = -1;
            ChatBS.SystemSpeakerChangedEvent += level => speaker = level;
            ChatBS.SystemMicMuteEvent += mute => micMute = mute;

            Speakerphone.PressButton(3, 200);
            Speakerphone.PressButton(6, 1);
            DeviceFixture.WaitFor(() => speaker >= 0 && micMute >= 0);

            Assert.Equal(60, speaker);
            Assert.Equal(1, micMute);
        }

        [Fact]
        public void UserPresetIsSavedReloadedAndDeleted()
        {
            var repo = ConfigurationRepo.Instance;
            var bs = new ConfigurationBS(repo);
            var group = new GroupConfigs { GroupName = "Test " + Guid.NewGuid() };
            group.Configs.Add(new Config { ConfigName = "Mine", GroupName = group.GroupName, IsUserConfig = true, LineEC = true });
            repo.UserConfigs.Add(group);
            Assert.True(repo.SaveDocument(new XDocument(new XElement("configs", repo.UserConfigs.Select(g => g.ToXElement())))));

            repo.ReloadUserConfigurarion();
            var read = repo.UserConfigs.Single(g => g.GroupName == group.GroupName);
            var config = Assert.Single(read.Configs);
            Assert.True(bs.IsUserConfig(config));
            Assert.True(config.LineEC);
            Assert.Contains(bs.GetLocalConfigs(), g => g.GroupName == group.GroupName);
            repo.FactoryConfigs.Add(new GroupConfigs { GroupName = group.GroupName, Configs = { new Config { ConfigName = "Factory" } } });
            Assert.Equal(2, bs.GetLocalConfigs().Single(g => g.GroupName == group.GroupName).Configs.Count);
            repo.FactoryConfigs.RemoveAt(repo.FactoryConfigs.Count - 1);
            Assert.Single(read.Configs);

            bs.DeleteUserConfig(read, config);
            repo.UserConfigs.Remove(read);
            repo.SaveDocument(new XDocument(new XElement("configs", repo.UserConfigs.Select(g => g.ToXElement()))));
            repo.ReloadUserConfigurarion();
            Assert.DoesNotContain(repo.UserConfigs, g => g.GroupName == group.GroupName);
        }

        [Fact]
        public void DroppedFirmwareIsListedAndItsDeletionReported()
        {
            FirmwareInfo downloaded = null;
            string deleted = null;
            ChatBS.LocalFirmwareDownloadedEvent += fw => downloaded = fw;
            FirmwareRepository.Instance.LocalFirmwareDeletedEvent += file => deleted = file;
            ChatBS.Instance.LoadLocalFirmware();
            var source = Path.GetTempFileName();
            File.WriteAllLines(source, new[] { "model=Chat 60", "pid=0014", "version=0107" });
            var file = Path.Combine(FirmwareRepository.localFirmwarePath, Guid.NewGuid() + ".dfp");

            File.Move(source, file);
            DeviceFixture.WaitFor(() => downloaded != null);
            Assert.Equal(file, downloaded.FilePath);
            Assert.Equal(ChatType.Chat60, downloaded.ChatType);
            Assert.Equal("263", downloaded.Firmware);
            Assert.Contains(ChatBS.Instance.LoadLocalFirmware(), fw => fw.FilePath == file && fw.ChatType == ChatType.Chat60);

            File.Delete(file);
            DeviceFixture.WaitFor(() => deleted != null);
            Assert.Equal(file, deleted);
        }

        [Fact]
        public void UpdateListIsReadAndAFileDownloaded()
        {
            var served = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            using (new FolderServer(served, UpdateBS.Instance.Setting.UpdatesURL.Value))
            {
                UpdateBS.Instance.CheckForUpdate("Chat 60");
                var firmware = UpdateBS.Instance.ListFiles.Single(f => f.FileType == "Firmware");
                Assert.Equal("Chat", firmware.ProductFamily);
                Assert.Equal("263", firmware.Version);
                Assert.Contains(UpdateBS.Instance.ListFiles, f => f.FileType == "Template");

                firmware.LocalDirectoryName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                ChatBS.Instance.DownloadFirmwareAsync(firmware);
                var target = Path.Combine(firmware.LocalDirectoryName, firmware.Name);
                DeviceFixture.WaitFor(() => !firmware.DownloadWebClient.IsBusy);
                Assert.Equal(File.ReadAllBytes(Path.Combine(served, "Chat_Console", firmware.Name)), File.ReadAllBytes(target));
                Directory.Delete(firmware.LocalDirectoryName, true);
            }
        }
    }
}
