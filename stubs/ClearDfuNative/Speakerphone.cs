// Part of the stand-in for the native speakerphone library (see Module1.cs): the one simulated
// USB speakerphone behind it, and the window messages it sends to the wrapper's hidden window.
// Its model comes from the host's app.config appSettings:
//   SpeakerphoneModel    unit type it reports, e.g. "Chat 60"; "Unknown" is a device in its
//                        boot loader, an empty value a device that can't be identified
//   SpeakerphonePid      its product id, hex (default 0014)
//   SpeakerphoneVersion  its firmware version, hex (default 0106)
// or, in a host without those settings, from the public fields below.

using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ClearDfuNative
{
    public static class Speakerphone
    {
        // Messages to the notification window; the strings they point at are zero-terminated
        // UTF-16 that the sender frees once the message is handled.
        public const int WM_DFU_ARRIVAL = 0x8001;  // WPARAM port, LPARAM link info
        public const int WM_DFU_REMOVAL = 0x8002;  // WPARAM port, LPARAM link info
        public const int WM_DFU_CUSTOM = 0x8003;   // WPARAM code, LPARAM message
        public const int WM_DFU_AUDIO = 0x8004;    // WPARAM level, LPARAM channel
        public const int PBM_SETPOS = 0x0402;      // to the progress bar: WPARAM position 0-100
        public const uint CB_DFU_MSG = 0xFF000000;
        public const uint CB_STATUS = 0x00000000;

        public static string Model = Setting("SpeakerphoneModel", "Chat 60");
        public static ushort Pid = ushort.Parse(Setting("SpeakerphonePid", "0014"), NumberStyles.HexNumber);
        public static ushort Version = ushort.Parse(Setting("SpeakerphoneVersion", "0106"), NumberStyles.HexNumber);
        public static string Serial = "000E000A";
        /// <summary>1 or 2 when a breakout box is plugged into the speakerphone.</summary>
        public static byte DeviceType;
        /// <summary>Pause between two progress steps of an update.</summary>
        public static int UpdateStepMilliseconds = 20;

        /// <summary>Channels 0 speaker mode, 1 line out, 2 line in, 3 speaker, 4 mic, 5 speaker mute, 6 mic mute.</summary>
        public static readonly byte[] Channels = new byte[7];
        public static byte Lec;
        public static byte Mix;
        public static byte Mode;
        public static byte UpdateState;

        /// <summary>The notification window and the handler that registered for arrivals.</summary>
        public static IntPtr Window;
        public static IntPtr Handler;
        public static bool Connected;

        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        private static string Setting(string key, string fallback)
        {
            return ConfigurationManager.AppSettings[key] ?? fallback;
        }

        public static string Port
        {
            get { return string.Format("USB#PID_{0:X4}&DID_{1:X4}#{2}", Pid, Version, Serial); }
        }

        /// <summary>Maker, family, serial, version, unit type and hex version with an "h".</summary>
        public static string LinkInfo
        {
            get { return string.IsNullOrEmpty(Model) ? string.Empty : string.Format("LorneDex,Chat,{0},V{1:X4},{2},{1:X}h", Serial, Version, Model); }
        }

        /// <summary>The device is plugged in: an arrival registration finds it at once.</summary>
        public static void Register()
        {
            Arrive();
        }

        public static bool SetChannel(byte channel, byte value)
        {
            if (channel >= Channels.Length)
                return false;
            Channels[channel] = value;
            return Connected;
        }

        public static bool GetChannel(byte channel, out byte value)
        {
            value = channel < Channels.Length ? Channels[channel] : (byte) 0;
            return Connected && channel < Channels.Length;
        }

        /// <summary>A button on the device changes a channel, and the device reports it.</summary>
        public static void PressButton(byte channel, byte value)
        {
            Channels[channel] = value;
            Post(Window, WM_DFU_AUDIO, (IntPtr) value, (IntPtr) channel);
        }

        /// <summary>
        /// Flashes a firmware file: progress 0-100 to the progress bar, status lines, then the
        /// device restarts (removal, arrival) with the file's model and version. An update checks
        /// that the file is for this product id; a recovery, or a device in its boot loader,
        /// takes any firmware file.
        /// </summary>
        public static bool Update(string file, IntPtr progressBar, bool checkProduct)
        {
            var firmware = Firmware.Read(file);
            if (!Connected || firmware == null || (checkProduct && Model != "Unknown" && firmware.Pid != Pid))
            {
                UpdateState = 3;
                Custom(CB_DFU_MSG, "Firmware update failed: " + Path.GetFileName(file));
                return false;
            }
            UpdateState = 1;
            Custom(CB_DFU_MSG, "Firmware update started: " + Path.GetFileName(file));
            for (var position = 0; position <= 100; position += 10)
            {
                Post(progressBar, PBM_SETPOS, (IntPtr) position, IntPtr.Zero);
                Thread.Sleep(UpdateStepMilliseconds);
            }
            Custom(CB_DFU_MSG, "Firmware update done, restarting device");
            Leave();
            Model = firmware.Model;
            Pid = firmware.Pid;
            Version = firmware.Version;
            UpdateState = 2;
            Arrive();
            return true;
        }

        private static void Arrive()
        {
            Connected = true;
            var port = Marshal.StringToHGlobalUni(Port);
            var link = Marshal.StringToHGlobalUni(LinkInfo);
            Post(Window, WM_DFU_ARRIVAL, port, link, port, link);
            Custom(CB_STATUS, string.Format("Device type 0x{0:X8}", DeviceType));
        }

        private static void Leave()
        {
            Connected = false;
            var port = Marshal.StringToHGlobalUni(Port);
            var link = Marshal.StringToHGlobalUni(LinkInfo);
            Post(Window, WM_DFU_REMOVAL, port, link, port, link);
        }

        private static void Custom(uint code, string message)
        {
            var text = Marshal.StringToHGlobalUni(message);
            Post(Window, WM_DFU_CUSTOM, (IntPtr) (long) code, text, text);
        }

        /// <summary>
        /// Queues the message to the window's thread and frees the owned strings once it is
        /// handled. A Windows Forms window gets it through its window procedure; any other window
        /// (a WPF progress bar) gets plain number messages through PostMessage on Windows.
        /// </summary>
        private static void Post(IntPtr window, int msg, IntPtr wParam, IntPtr lParam, params IntPtr[] owned)
        {
            var control = window == IntPtr.Zero ? null : Control.FromHandle(window);
            if (control != null)
            {
                control.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        WndProc.Invoke(control, new object[] { Message.Create(window, msg, wParam, lParam) });
                    }
                    finally
                    {
                        Free(owned);
                    }
                }));
                return;
            }
            if (window != IntPtr.Zero && owned.Length == 0 && Environment.OSVersion.Platform == PlatformID.Win32NT)
                PostMessage(window, msg, wParam, lParam);
            Free(owned);
        }

        private static void Free(IntPtr[] owned)
        {
            foreach (var pointer in owned)
                Marshal.FreeHGlobal(pointer);
        }

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr window, int msg, IntPtr wParam, IntPtr lParam);
    }
}
