/*
 * Holds the current Chat model and the ClearDfuW wrapper, and turns audio settings into wrapper
 * calls keyed by a channel byte. Matching getters and setters use the same byte: 0x00 speaker
 * mode, 0x01 line out, 0x02 line in, 0x03 speaker level, 0x04 mic level, 0x05 speaker mute and
 * 0x06 mic mute, plus separate LEC and MIX calls. Most setters first write the new value into
 * Chat.ConnectedDeviceConfig, then write the device and return the wrapper's bool. USB levels are
 * scaled by 10/3 on the way to the device and by 3/10 on the way back, while line levels are
 * halved going out and doubled coming in. SetClearDfuW must be called before any device call, and
 * several methods also require a Chat.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using ChatModel.Model;
using ClearDfuWrapper;

namespace ChatBusinessLayer.Repository
{
    public class ChatRepository
    {
        private static readonly ChatRepository instance = new ChatRepository();
        private Chat _chat;
        /// <summary>
        /// Set once in the constructor. It stays null when there is no WPF main window or the
        /// lookup throws.
        /// </summary>
        object source;

        public static ChatRepository Instance
        {
            get
            {
                return instance;
            }
        }

        private ChatRepository()
        {
            try
            {
                source = MainWindowSource();
                
            }
            catch { }
        }

        /// <summary>
        /// The WPF lookup stands alone so that, where WPF is missing, only this call fails (into
        /// the constructor's catch) and the repository still loads.
        /// </summary>
        private static object MainWindowSource()
        {
            return PresentationSource.FromVisual(Application.Current.MainWindow) as HwndSource;
        }
        private ClearDfuWrapper.ClearDfuW _clearDfu;
        public ClearDfuW ClearDfu
        {
            set
            {
                _clearDfu = value;
            }
            get
            {
                return _clearDfu;
            }
        }
        public Chat Chat 
        {
            set
            {
                _chat = value;
            }
            get
            {
                return _chat;
            }
        }
        
        public bool SetSystemVolume(int value)
        {
            // With no Chat or a negative value, nothing is written and the method returns true,
            // the same result as a successful write.
            if (Chat != null && value > -1)
            {
                this.Chat.ConnectedDeviceConfig.UsbAudio.Output.Value = value;
                try
                {
                    // For example, 30 becomes 300/3 = 100. The largest accepted value is 76, which
                    // gives 253, while 77 gives 256 and Convert.ToByte throws, so the method
                    // returns false. The model has already been updated before that failure.
                    Byte level1 = Convert.ToByte((value * 10) / 3);
                    return _clearDfu.SetVolume(0x03, ref level1);
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        public int GetSystemVolume()
        {
            Byte level1 = 0;
            _clearDfu.GetVolume(0x03, ref level1);
            // Decimal arithmetic keeps the fraction before rounding: device 100 gives 30 and
            // device 253 gives 75.9, which rounds to 76. Level 31 round-trips as 103 and then
            // 30.9, which rounds back to 31.
            return Convert.ToInt32(Math.Round((level1 * 3M) / 10, MidpointRounding.AwayFromZero));
        }

        public int GetSystemMicLevel()
        {
            Byte level1 = 0;
            _clearDfu.GetVolume(0x04, ref level1);
            return Convert.ToInt32(Math.Round((level1 * 3M) / 10, MidpointRounding.AwayFromZero));
        }

        public void SetChatModel(Chat chat)
        {
            _chat = chat;
        }

        public void SetClearDfuW(ClearDfuW dfu)
        {
            _clearDfu = dfu;
        }

        public bool GetSystemVolumeMute()
        {
            byte level = 0;
            _clearDfu.GetVolume(0x05, ref level);
            // Any nonzero device value counts as muted.
            if (level > 0)
                return true;
            else
                return false;
        }

        public bool SetSystemVolumeMute()
        {
            if (Chat != null)
            {
                Chat.ConnectedDeviceConfig.UsbAudio.Output.Mute = true;
            }
            // On channel 0x05, 1 mutes and 0 unmutes. The device is written even when there is no
            // Chat to mirror the state into.
            Byte level1 = 1;
            return _clearDfu.SetVolume(0x05, ref level1);
        }

        public bool SetSystemVolumeUnMute()
        {
            if (Chat != null)
            {
                Chat.ConnectedDeviceConfig.UsbAudio.Output.Mute = false;
            }
            Byte level1 = 0;
            return _clearDfu.SetVolume(0x05, ref level1);
        }

        public bool SetSystemMicMute()
        {
            if (Chat != null)
            {
                Chat.ConnectedDeviceConfig.UsbAudio.Input.Mute = true;
            }
            Byte level1 = 1;
            return _clearDfu.SetVolume(0x06, ref level1);
        }

        public bool SetSystemMicUnMute()
        {
            // A Chat must be set, because _chat is dereferenced here without a check.
            _chat.ConnectedDeviceConfig.UsbAudio.Input.Mute = false;
            Byte level1 = 0;
            return _clearDfu.SetVolume(0x06, ref level1);
        }

        public bool GetSystemMicMute()
        {
            // Reading also resets the model's Input.Mute to false. The device value read below is
            // returned but not stored in the model.
            _chat.ConnectedDeviceConfig.UsbAudio.Input.Mute = false;
            Byte level1 = 0;
            _clearDfu.GetVolume(0x06, ref level1);
            if (level1 > 0)
                return true;
            else
                return false;
        }

        public bool SetMode(Byte mode)
        {
            return _clearDfu.SetMode(ref mode);
        }

        public bool SetSystemMicLevel(int value)
        {
            if (Chat != null && value > -1)
            {
                this.Chat.ConnectedDeviceConfig.UsbAudio.Input.Value = value;
                // Same 10/3 scaling as the speaker level; values above 76 make Convert.ToByte
                // throw, which the catch turns into false.
                try
                {
                    Byte level1 = Convert.ToByte((value * 10) / 3);
                    return _clearDfu.SetVolume(0x04, ref level1);
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        public bool SetLineInLevel(int value)
        {
            if (Chat != null && value > -1)
            {
                this.Chat.ConnectedDeviceConfig.LineAudio.Input.Value = value;
                // Halved with midpoint rounding away from zero: 7 gives 3.5, which becomes 4, and
                // 200 gives 100. Values above 510 make Convert.ToByte throw, and nothing here
                // catches it.
                var tmp = Convert.ToDecimal(value / 2.0f);
                Byte level = Convert.ToByte(Math.Round(tmp, MidpointRounding.AwayFromZero));
                return _clearDfu.SetVolume(0x02, ref level);
            }
            return true;
        }

        public int GetLineInLevel()
        {
            Byte level1 = 0;
            _clearDfu.GetVolume(0x02, ref level1);
            // Doubles the device value, so odd levels come back as the next even number: 7 is sent
            // as 4 and read back as 8.
            return level1 * 2;
        }

        public bool SetLineInMute()
        {
            if (Chat != null)
            {
                Chat.ConnectedDeviceConfig.LineAudio.Input.Mute = true;
            }
            // Mute is done by writing level 0 on the same channel, so unmuting has to supply a
            // level again.
            Byte level1 = 0;
            return _clearDfu.SetVolume(0x02, ref level1);
        }

        public  bool SetLineInUnMute(int defaultLevel)
        {
            Chat.ConnectedDeviceConfig.LineAudio.Input.Mute = false;
            // defaultLevel is sent as-is, without the halving SetLineInLevel applies, and it must
            // fit in 0–255. Chat must be set.
            Byte level1 = Convert.ToByte(defaultLevel);
            return _clearDfu.SetVolume(0x02, ref level1);
        }

        public bool SetLineOutLevel(int value)
        {
            if (Chat != null && value > -1)
            {
                this.Chat.ConnectedDeviceConfig.LineAudio.Output.Value = value;
                var tmp = Convert.ToDecimal(value / 2.0f);
                Byte level = Convert.ToByte(Math.Round(tmp, MidpointRounding.AwayFromZero));
                return _clearDfu.SetVolume(0x01, ref level);
            }
            return true;
        }

        public int GetLineOutLevel()
        {
            Byte level1 = 0;
            _clearDfu.GetVolume(0x01, ref level1);
            return level1 * 2;
        }

        public bool SetLineOutMute()
        {
            if (Chat != null)
            {
                Chat.ConnectedDeviceConfig.LineAudio.Output.Mute = true;
            }
            Byte level = 0;
            return _clearDfu.SetVolume(0x01, ref level);
        }

        public bool SetLineOutUnMute(int defaultLevel)
        {
            Chat.ConnectedDeviceConfig.LineAudio.Output.Mute = false;
            // Same rules as SetLineInUnMute: the level is sent unscaled, must be 0–255, and Chat
            // must be set.
            Byte level1 = Convert.ToByte(defaultLevel);
            return _clearDfu.SetVolume(0x01, ref level1);
        }

        public bool SetLec()
        {
            if (Chat != null)
            {
                Chat.ConnectedDeviceConfig.LineEC = true;
            }
            // The state byte is 1 to enable and 0 to disable, and UnSetLec sends 0.
            var state = Convert.ToByte(1);
            return _clearDfu.SetLEC(ref state);
        }
        public bool UnSetLec()
        {
            if (Chat != null)
            {
                Chat.ConnectedDeviceConfig.LineEC = false;
            }
            var state = Convert.ToByte(0);
            return _clearDfu.SetLEC(ref state);
        }

        public bool GetLineEC()
        {
            Byte state = 0;
            _clearDfu.GetLEC(ref state);
           
            if (state > 0)
                return true;
            else
                return false;
        }
        public bool SetMix()
        {
            if (Chat != null)
            {
                Chat.ConnectedDeviceConfig.UsbAnalogMix = true;
            }
            var state = Convert.ToByte(1);
            return _clearDfu.SetMIX(ref state);
        }

        public bool UnSetMix()
        {
            if (Chat != null)
            {
                Chat.ConnectedDeviceConfig.UsbAnalogMix = false;
            }
            var state = Convert.ToByte(0);
            return _clearDfu.SetMIX(ref state);
        }

        public bool GetUsbAnalogMix()
        {
            Byte state = 0;
            _clearDfu.GetMIX(ref state);
            // Only exactly 1 counts as on here, while the mute getters treat any nonzero value as
            // set.
            if (state == 1)
                return true;
            else
                return false;
        }

        public bool SetSpeakerMode(SpeakerMode mode)
        {
            Chat.ConnectedDeviceConfig.SpeakerMode = mode;
            // The enum's numeric value goes to channel 0x00, and GetSpeakerMode casts the byte
            // read back to the same enum.
            var level1 = Convert.ToByte((int)mode);
            return _clearDfu.SetVolume(0x00, ref level1);
        }

        public SpeakerMode GetSpeakerMode()
        {
            Byte level1 = 0;
            // Blocks the calling thread for one second before reading the mode.
            System.Threading.Thread.Sleep(1000);
            _clearDfu.GetVolume(0x00, ref level1);
            return (SpeakerMode)level1;
        }

        public sDfuStatus GetDeviceStatus()
        {
            var status = _clearDfu.GetDeviceStatus();
            return status;
        }

        public bool IsBreakOutBoxPluged()
        {
            var type = new Byte();
            var result = _clearDfu.GetDeviceType(ref type);
            // True only when the call succeeds and the reported device type is 1 or 2.
            return result && (type == 2 || type == 1);
        }
    }
}
