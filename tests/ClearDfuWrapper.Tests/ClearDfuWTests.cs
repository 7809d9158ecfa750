using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ClearDfuNative;
using Xunit;

namespace ClearDfuWrapper.Tests
{
    /// <summary>
    /// ClearDfuW over the speakerphone stand-in; the hidden form gets the stand-in's messages
    /// while the test pumps them. Needs a display (Xvfb).
    /// </summary>
    public class ClearDfuWTests
    {
        private readonly List<string> _events = new List<string>();

        private ClearDfuW Attach()
        {
            Speakerphone.Model = "Chat 60";
            Speakerphone.Pid = 0x0014;
            Speakerphone.Version = 0x0106;
            var dfu = new ClearDfuW();
            dfu.DeviceArrival += (port, link) => _events.Add("arrival " + link);
            dfu.DeviceRemoval += (port, link) => _events.Add("removal " + link);
            dfu.EnumerateDevices();
            Pump(() => _events.Count > 0);
            return dfu;
        }

        private static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void EnumerateRaisesArrivalWithLinkString()
        {
            using (Attach())
            {
                Assert.Equal(new[] { "arrival LorneDex,Chat,000E000A,V0106,Chat 60,106h" }, _events);
            }
        }

        [Fact]
        public void ChannelIsSetAndReadBack()
        {
            using (var dfu = Attach())
            {
                byte level = 100;
                Assert.True(dfu.SetVolume(0x03, ref level));
                byte read = 0;
                Assert.True(dfu.GetVolume(0x03, ref read));
                Assert.Equal(100, read);
                byte bad = 1;
                Assert.False(dfu.SetVolume(0x07, ref bad));
            }
        }

        private class ProgressProbe : Form
        {
            public readonly List<int> Positions = new List<int>();

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == Speakerphone.PBM_SETPOS)
                    Positions.Add(m.WParam.ToInt32());
                base.WndProc(ref m);
            }
        }

        [Fact]
        public void FirmwareUpdateRunsToItsEnd()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dfp");
            File.WriteAllLines(file, new[] { "model=Chat 60", "pid=0014", "version=0107" });
            using (var probe = new ProgressProbe())
            using (var dfu = Attach())
            {
                var handle = probe.Handle;
                ushort fileVersion = 0;
                Assert.True(dfu.GetFirmwareVersion(file, ref fileVersion));
                Assert.Equal(0x0107, fileVersion);
                Assert.True(dfu.ValidateFirmwareWithDevice(file));

                Assert.True(dfu.UpdateFirmware(file, handle));
                Pump(() => _events.Count >= 3 && probe.Positions.Count == 11);

                Assert.Equal(100, probe.Positions[probe.Positions.Count - 1]);
                Assert.Equal(new[]
                {
                    "arrival LorneDex,Chat,000E000A,V0106,Chat 60,106h",
                    "removal LorneDex,Chat,000E000A,V0106,Chat 60,106h",
                    "arrival LorneDex,Chat,000E000A,V0107,Chat 60,107h"
                }, _events);
                ushort version = 0;
                Assert.True(dfu.GetDeviceVersion(ref version));
                Assert.Equal(0x0107, version);
                Assert.Equal(2, dfu.GetFirmwareUpdateState());
            }
            File.Delete(file);
        }
    }
}
