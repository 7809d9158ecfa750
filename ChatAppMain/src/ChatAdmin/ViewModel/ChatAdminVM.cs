using System;
using System.Windows.Input;
using ChatConfiguration.ViewModel;
using ChatDevice.BusinessService;
using ChatLog.View;
using ChatLog.ViewModel;
using ChatModel.Model;

namespace ChatAdmin.ViewModel
{
    public delegate void NewConfigDelegate(ConfigVM config);

    /// <summary>
    /// The admin screen: the connected device's live levels, mutes, speaker mode, echo cancel and
    /// mix. A change made here is written to the device through ChatBS; a change the device reports
    /// is only shown.
    /// </summary>
    public class ChatAdminVM : ViewModelSupport.ViewModelBase
    {
        private ChatType _type;
        private string _unitType;
        private int _speakerLevel;
        private bool _speakerMute;
        private int _micLevel;
        private bool _micMute;
        private int _lineInLevel;
        private int _lineOutLevel;
        private SpeakerMode _speakerMode;
        private bool _lineEC;
        private bool _usbAnalogMix;
        private bool _isBreakOutBoxPlugged;
        private ICommand _saveAsPresetCommand;
        // Held as object, so that the view model loads where WPF does not.
        private object _chatLogView;

        /// <summary>
        /// Raised with the device's settings when the user saves them as a preset.
        /// </summary>
        public event NewConfigDelegate NewConfigEvent;

        /// <summary>
        /// Raised with the new ChatType as the sender when a device of another type arrives.
        /// </summary>
        public event EventHandler TypeChangeEvent;

        public ChatLogVM ChatLogVM { get; set; }

        public ChatLogView ChatLogView
        {
            get { return (ChatLogView)_chatLogView; }
            set { _chatLogView = value; }
        }

        public ChatType Type
        {
            get { return _type; }
        }

        public string UnitType
        {
            get { return _unitType; }
            set
            {
                _unitType = value;
                RaisePropertyChanged("UnitType");
            }
        }

        public bool IsBreakOutBoxPlugged
        {
            get { return _isBreakOutBoxPlugged; }
        }

        public int SpeakerLevel
        {
            get { return _speakerLevel; }
            set
            {
                if (ChatBS.Instance.SetSystemVolumeLevel(value))
                    SetField(ref _speakerLevel, value, "SpeakerLevel");
            }
        }

        public bool SpeakerMute
        {
            get { return _speakerMute; }
            set
            {
                if (value ? ChatBS.Instance.SetSystemVolumeMute() : ChatBS.Instance.SetSystemVolumeUnMute())
                    SetField(ref _speakerMute, value, "SpeakerMute");
            }
        }

        public int MicLevel
        {
            get { return _micLevel; }
            set
            {
                if (ChatBS.Instance.SetSystemMicLevel(value))
                    SetField(ref _micLevel, value, "MicLevel");
            }
        }

        public bool MicMute
        {
            get { return _micMute; }
            set
            {
                if (value ? ChatBS.Instance.SetSystemMicMute() : ChatBS.Instance.SetSystemMicUnMute())
                    SetField(ref _micMute, value, "MicMute");
            }
        }

        public int LineInLevel
        {
            get { return _lineInLevel; }
            set
            {
                if (ChatBS.Instance.SetLineInLevel(value))
                    SetField(ref _lineInLevel, value, "LineInLevel");
            }
        }

        public int LineOutLevel
        {
            get { return _lineOutLevel; }
            set
            {
                if (ChatBS.Instance.SetLineOutLevel(value))
                    SetField(ref _lineOutLevel, value, "LineOutLevel");
            }
        }

        public SpeakerMode SpeakerMode
        {
            get { return _speakerMode; }
            set
            {
                if (ChatBS.Instance.SetSpeakerMode(value))
                    SetField(ref _speakerMode, value, "SpeakerMode");
            }
        }

        public bool LineEC
        {
            get { return _lineEC; }
            set
            {
                if (value)
                    ChatBS.Instance.SetLec();
                else
                    ChatBS.Instance.UnSetLec();
                SetField(ref _lineEC, value, "LineEC");
            }
        }

        public bool UsbAnalogMix
        {
            get { return _usbAnalogMix; }
            set
            {
                if (value)
                    ChatBS.Instance.SetMix();
                else
                    ChatBS.Instance.UnSetMix();
                SetField(ref _usbAnalogMix, value, "UsbAnalogMix");
            }
        }

        /// <summary>
        /// Saves the device's current settings as a new preset.
        /// </summary>
        public ICommand SaveAsPresetCommand
        {
            get
            {
                if (_saveAsPresetCommand == null)
                {
                    _saveAsPresetCommand = new Common.RelayCommand(param => SaveAsPreset(), param => ChatBS.IsDeviceAttached);
                }
                return _saveAsPresetCommand;
            }
        }

        public void DeviceArrival(Chat chat)
        {
            Chat device = ChatBS.Instance.GetConnectedDeviceInfo();
            bool typeChanged = _type != chat.ChatType;
            _type = chat.ChatType;
            _unitType = chat.UnitType;
            ShowConfig(device.ConnectedDeviceConfig);
            _isBreakOutBoxPlugged = ChatBS.Instance.IsBreakOutBoxPluged();
            RaisePropertyChanged(string.Empty);
            if (typeChanged)
                TypeChangeEvent?.Invoke(_type, EventArgs.Empty);
        }

        public void SystemSpeakerChanged(int level)
        {
            SetField(ref _speakerLevel, level, "SpeakerLevel");
        }

        public void SystemSpeakerMuteChanged(int isMute)
        {
            SetField(ref _speakerMute, isMute != 0, "SpeakerMute");
        }

        public void SystemMicChange(int level)
        {
            SetField(ref _micLevel, level, "MicLevel");
        }

        public void SystemMicMuteChanged(int isMute)
        {
            SetField(ref _micMute, isMute != 0, "MicMute");
        }

        public void NotifyBreakOutBoxPlug(bool isPlugged)
        {
            SetField(ref _isBreakOutBoxPlugged, isPlugged, "IsBreakOutBoxPlugged");
        }

        /// <summary>
        /// Shows a preset that was applied to the device. A null config changes nothing.
        /// </summary>
        public void ApplyConfig(Config config)
        {
            if (config == null)
                return;
            ShowConfig(config);
            RaisePropertyChanged(string.Empty);
        }

        private void ShowConfig(Config config)
        {
            _speakerLevel = (int)config.UsbAudio.Output.Value;
            _speakerMute = config.UsbAudio.Output.Mute;
            _micLevel = (int)config.UsbAudio.Input.Value;
            _micMute = config.UsbAudio.Input.Mute;
            _lineInLevel = (int)config.LineAudio.Input.Value;
            _lineOutLevel = (int)config.LineAudio.Output.Value;
            _speakerMode = config.SpeakerMode;
            _lineEC = config.LineEC;
            _usbAnalogMix = config.UsbAnalogMix;
        }

        private void SaveAsPreset()
        {
            Config device = ChatBS.Instance.GetConnectedDeviceInfo().ConnectedDeviceConfig;
            NewConfigEvent?.Invoke(new ConfigVM(device, true));
        }

        private void SetField<T>(ref T field, T value, string name)
        {
            field = value;
            RaisePropertyChanged(name);
        }
    }
}
