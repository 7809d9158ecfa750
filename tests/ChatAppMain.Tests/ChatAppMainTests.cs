using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using ChatAdmin.ViewModel;
using ChatConfiguration.ViewModel;
using ChatDevice.BusinessService;
using ChatLog.ViewModel;
using ChatModel.Model;
using ClearDfuNative;
using ClearDfuWrapper;
using Xunit;

namespace ChatAppMain.Tests
{
    /// <summary>
    /// ChatMainUC's wiring on a UI thread with a message loop, over the speakerphone stand-in, and
    /// an admin view model subscribed to ChatBS as ChatMainVM subscribes it.
    /// </summary>
    public class AdminFixture
    {
        public readonly ChatAdminVM Admin = new ChatAdminVM();

        public AdminFixture()
        {
            Speakerphone.Model = "Chat 60";
            ChatBS.DeviceAttachedEvent += Admin.DeviceArrival;
            ChatBS.SystemSpeakerChangedEvent += Admin.SystemSpeakerChanged;
            ChatBS.SystemMicMuteEvent += Admin.SystemMicMuteChanged;
            var ready = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                ChatBS.Instance.SetChatModel(new Chat());
                ChatBS.Instance.SetClearDfuW(new ClearDfuW());
                ChatBS.Instance.RegisterAndEnumerateDevices();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            WaitFor(() => Admin.Type == ChatType.Chat60);
        }

        public static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(20);
            }
        }
    }

    public class ChatAdminVMTests : IClassFixture<AdminFixture>
    {
        private readonly ChatAdminVM _admin;

        public ChatAdminVMTests(AdminFixture fixture)
        {
            _admin = fixture.Admin;
        }

        [Fact]
        public void LevelChangeReachesTheDeviceAndTheDevicesOwnChangeIsShown()
        {
            Assert.Equal("Chat 60", _admin.UnitType);

            _admin.SpeakerLevel = 30;
            Assert.Equal(100, Speakerphone.Channels[3]);

            // A press on the device's own buttons comes back as an audio event.
            Speakerphone.PressButton(3, 200);
            AdminFixture.WaitFor(() => _admin.SpeakerLevel == 60);
            Assert.Equal(60, _admin.SpeakerLevel);
        }

        [Fact]
        public void DeviceSettingsAreOfferedAsANewPreset()
        {
            ConfigVM offered = null;
            _admin.NewConfigEvent += config => offered = config;
            _admin.MicMute = true;

            _admin.SaveAsPresetCommand.Execute(null);

            Assert.True(offered.IsNewConfig);
            Assert.True(offered.UsbInMute);
            Assert.Equal(string.Empty, offered.ConfigName);
        }
    }

    public class ChatLogVMTests
    {
        [Fact]
        public void KeepsTheLinesItIsSent()
        {
            var log = new ChatLogVM();
            log.OnLogComming("first");
            log.AlertManualReset();
            log.OnLogComming("last");

            Assert.Equal(3, log.Logs.Count);
            Assert.Equal("first", log.Logs[0]);
            Assert.Equal("(please, press reset button manually)", log.Logs[1]);
            Assert.Equal("last", log.Logs[2]);
        }
    }
}
