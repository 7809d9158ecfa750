/*
 * Bridges the ClearDfuW device wrapper to the ChatBS handlers. The constructor wires this class's
 * static events to ChatBS, and RegisterAndEnumerateDevices subscribes this class to the wrapper's
 * audio, custom, arrival and removal callbacks. On arrival, the comma-separated link info is
 * parsed into the shared Chat model, recognised types trigger at most one extra enumeration per
 * connection, and DeviceAttachedEvent is raised. Audio callbacks become speaker and mic level or
 * mute events, and custom callbacks become timestamped log lines. The wrapper must be set before
 * RegisterAndEnumerateDevices is called, and a Chat must be set with SetChatModel before an
 * arrival, because Parse writes into it.
 */
using System;
using ChatModel.Model;
using ClearDfuWrapper;
using System.Windows;
using System.Windows.Threading;
using System.Media;

namespace ChatBusinessLayer.Listener
{
    public delegate void DeviceAttachedHandler(Chat chat);
    public delegate void DeviceRemoveHandler();
    public delegate void DeviceLogHandler(string log);
    public delegate void AlertManualResetHandler();
    public delegate void SystemSpeakerChangedDelegate(int currentSpeakerLevel);
    public delegate void SystemSpeakerMuteChangedDelegate(int currentSpeakerMute);
    
    public delegate void SystemMicMuteDelegate(int currentSpeakerMute);
    public delegate void SystemMicChangeDelegate(int currentSpeakerLevel);

    public sealed class ChatListener
    {
        /// <summary>
        /// Compared against the value of each custom event. A match raises AlertManualResetEvent in
        /// addition to the normal logging.
        /// </summary>
        public const uint MANUAL_RESET_ID = 0xFE0CF800;

        public static event DeviceAttachedHandler DeviceAttachedEvent;
        public static event DeviceRemoveHandler DeviceRemoveEvent;
        public static event DeviceLogHandler DeviceLogEvent;
        public static event AlertManualResetHandler AlertManualResetEvent;
        public static event SystemSpeakerChangedDelegate SystemSpeakerChangedEvent;
        public static event SystemSpeakerMuteChangedDelegate SystemSpeakerMuteChangedEvent;

        public static event SystemMicChangeDelegate SystemMicChangeEvent;
        public static event SystemMicMuteDelegate SystemMicMuteEvent;
        public static event AlertManualResetHandler AlertUnplugAndRestartApplication;

        private static readonly ChatListener _chatListener = new ChatListener();

        public static ChatListener Instance
        {
            get
            {
                return _chatListener;
            }
        }

        private Chat _chat;

        private string _deviceStatus;
        private bool MyUSBDeviceConnected;
        private ClearDfuWrapper.ClearDfuW _ClearDfuWrapper;

        private bool IsRegistered = false;
        /// <summary>
        /// Runs once, when the static instance is created, so each ChatBS handler is attached
        /// exactly once to these static events.
        /// </summary>
        private ChatListener()
        {
            MyUSBDeviceConnected = false;
            DeviceAttachedEvent += new DeviceAttachedHandler(ChatDevice.BusinessService.ChatBS.OnDeviceArrival);
            DeviceRemoveEvent += new DeviceRemoveHandler(ChatDevice.BusinessService.ChatBS.OnDeviceRemove);
            DeviceLogEvent += new DeviceLogHandler(ChatDevice.BusinessService.ChatBS.Instance.OnEventComming);
            AlertManualResetEvent += new AlertManualResetHandler(ChatDevice.BusinessService.ChatBS.AlertManualReset);
            SystemSpeakerChangedEvent += new SystemSpeakerChangedDelegate(ChatDevice.BusinessService.ChatBS.OnSystemSpeakerChanged);
            SystemSpeakerMuteChangedEvent += new SystemSpeakerMuteChangedDelegate(ChatDevice.BusinessService.ChatBS.OnSystemSpeakerMuteChanged);
            AlertUnplugAndRestartApplication += new AlertManualResetHandler(ChatDevice.BusinessService.ChatBS.AlertUnplugAndRestartApp);
            SystemMicChangeEvent += new SystemMicChangeDelegate(ChatDevice.BusinessService.ChatBS.OnSystemMicChange);
            SystemMicMuteEvent += new SystemMicMuteDelegate(ChatDevice.BusinessService.ChatBS.OnSystemMicMute);
        }

        public ClearDfuW ClearDfu
        {
            get
            {
                return _ClearDfuWrapper;
            }
            set
            {
                _ClearDfuWrapper = value;
            }
        }
        public string DeviceStatus
        {
            get
            {
                return this._deviceStatus;
            }
            set
            {
                this._deviceStatus = value;
            }
        }

        public void SetChatModel(Chat chat)
        {
            _chat = chat;
        }

        /// <summary>
        /// get chat model in memory
        /// </summary>
        public Chat GetChatModel()
        {
            return _chat;
        }

        public void SetClearDfuW(ClearDfuW dfu)
        {
            _ClearDfuWrapper = dfu;
        }

        private void _ClearDfu_AudioEvent(uint id, uint value)
        {
            string message = string.Format("id = {0}; value = {1}",id,value);
            // The value picks the event kind: 3 is speaker level, 5 is speaker mute, 4 is mic
            // level and 6 is mic mute. The id carries the level or the mute state, and other
            // values are ignored. Levels are scaled by 3/10, the inverse of ChatRepository's 10/3.
            // For example, id 100 gives 30 and id 77 gives 231/10 = 23.
            if (value == 3)
            {
                SystemSpeakerChangedEvent?.Invoke((int)(id * 3 / 10));
            }
            else if(value == 5)
            {
                SystemSpeakerMuteChangedEvent?.Invoke((int)id);
            }else if(value == 4)
            {
                // system MIC is changed
                SystemMicChangeEvent?.Invoke((int)(id * 3) / 10);
            }else if(value == 6)
            {
                // system MIC is muted
                SystemMicMuteEvent?.Invoke((int)id);
            }
        }

        private void _ClearDfu_CustomEvent(uint value, string message)
        {
            // A matching id still falls through to the logging and DeviceStatus update below.
            if (value == MANUAL_RESET_ID)
            {
                AlertManualResetEvent?.Invoke();
            }
            // Produces lines such as "14:03:07.125: message". DeviceStatus keeps only the raw
            // message, without the timestamp.
            var timeString = DateTime.Now.ToString("HH:mm:ss.fff");
            var log = String.Format("{0}: {1}", timeString, message);
            DeviceLogEvent?.Invoke(log);

            DeviceStatus = message;
        }


        /// <summary>
        /// DeviceArrival lister of Chat
        /// </summary>
        /// <param name="port">port is depricated for Chat Device.</param>
        /// <param name="linkInfo">linkInfo is a message with comma dellimeterized string value. Eg: LorneDex,Chat,000E000A,V0106,UC1001,1500Ah'
        /// It contains Manufacturer, ProductType, SerialNumber, model for identifying and firmware version to determine the device info and version</param>
        private void _ClearDfu_DeviceArrival(string port, string linkInfo)
        {
            // Locks on the instance, so overlapping arrival callbacks cannot interleave the
            // parsing of _chat with the IsRegistered check.
            lock (this)
            {
                MyUSBDeviceConnected = true;
                try
                {
                    // Empty link info means a device was reported but not identified. The user is
                    // asked to unplug and restart, and no attach event is raised.
                    if (String.IsNullOrEmpty(linkInfo))
                    {
                        AlertUnplugAndRestartApplication?.Invoke();
                    }
                    else
                    {
                        // Parse returns either the same _chat with new fields or a fresh Chat for
                        // the reserved PID range. Either way the result replaces the stored model.
                        _chat = Parse(_chat, linkInfo, (message) => { DeviceLogEvent(message); });
                        if ((_chat.ChatType != ChatModel.Model.ChatType.UnsupportedType) && (_chat.ChatType != ChatModel.Model.ChatType.UnknownType)) //if device type is Chat
                        {
                            // IsRegistered limits re-enumeration to once per connection, and
                            // removal resets it. RegisterAndEnumerateDevices also sets it, so the
                            // first arrival after registering does not enumerate again.
                            if (!IsRegistered)
                            {
                                IsRegistered = true;
                                _ClearDfuWrapper.EnumerateDevices();
                            }
                        }
                        // Raised for unknown and unsupported types too, so handlers must check
                        // ChatType themselves.
                        DeviceAttachedEvent?.Invoke(_chat);
                    }

                }
                catch (Exception ex)
                {
                    // Any failure in parsing, enumeration or an attach handler ends here in a
                    // message box. The exception is not rethrown.
                    ShowUnexpectedError();
                }
            }
        }

        /// <summary>
        /// The WPF message box stands alone so that, where WPF is missing, arrivals are still
        /// handled and only this call fails.
        /// </summary>
        private static void ShowUnexpectedError()
        {
            MessageBox.Show("Unexpected error(s) happen, please try again");
        }

        /// <summary>
        /// Needs at least six comma-separated fields, or indexing throws into the caller's catch.
        /// Field 4, with spaces and hyphens removed (for example "UC1001"), is first tried as a
        /// ChatType name. If that fails, the 4 characters starting 4 after "PID" are read as hex,
        /// so "PID_1234" gives 0x1234. PIDs from 0xFFF0 to 0xFFFF return a new unsupported Chat
        /// without a firmware version. The firmware comes from field 5 minus its last character,
        /// read as hex: "1500Ah" becomes "1500A", which is 86026.
        /// </summary>
        private Chat Parse(Chat chat, string Info, Action<string> DeviceLogEvent)
        {
            if (string.IsNullOrEmpty(Info))
            {
                return new ChatModel.Model.Chat { ChatType = ChatModel.Model.ChatType.UnknownType };
            }
            string[] strSlip = Info.Split(',');
            chat.UnitType = strSlip[4];

            ChatModel.Model.ChatType chatType = ChatModel.Model.ChatType.UnsupportedType;
            int iPIDstart = Info.IndexOf("PID", StringComparison.Ordinal);

            if (!Enum.TryParse(Info.Split(',')[4].Replace(" ", "").Replace("-", ""), out chatType))
            {
                String strPidTxt = "0x" + Info.Substring(iPIDstart + 4, 4);
                chatType = (ChatModel.Model.ChatType)Convert.ToUInt32(strPidTxt, 16);
                if (Convert.ToUInt32(strPidTxt, 16) >= 0xFFF0 && Convert.ToUInt32(strPidTxt, 16) <= 0xFFFF)
                    return new ChatModel.Model.Chat { ChatType = ChatModel.Model.ChatType.UnsupportedType };
                chatType = (ChatModel.Model.ChatType)Convert.ToUInt32(strPidTxt, 16);
            }

            chat.ChatType = chatType;
            chat.FirmwareVersion = Convert.ToInt32(strSlip[5].Substring(0, strSlip[5].Length - 1), 16).ToString();
            DeviceLogEvent?.Invoke(String.Format("Device Found: {0},{1},{2},{3},{4}", strSlip[0], strSlip[1], strSlip[2], strSlip[3], strSlip[4]));
            DeviceLogEvent?.Invoke(String.Format("Firmware Version: {0}", chat.FirmwareVersion));
            return chat;
        }

        /// <summary>
        /// Clearing both flags lets the next arrival re-enumerate, and lets
        /// RegisterAndEnumerateDevices run its body again.
        /// </summary>
        private void _ClearDfu_DeviceRemoval(string port, string linkInfo)
        {
            IsRegistered = false;
            MyUSBDeviceConnected = false;
            DeviceRemoveEvent?.Invoke();
        }

        /// <summary>
        /// Does nothing while a device is marked connected. Each call made while none is connected
        /// adds another set of wrapper handlers, so repeated calls stack them.
        /// </summary>
        public void RegisterAndEnumerateDevices()
        {
            if(!MyUSBDeviceConnected)
            {
                _ClearDfuWrapper.AudioEvent += new ClearDfuW.AudioEventDelegate(_ClearDfu_AudioEvent);
                _ClearDfuWrapper.CustomEvent += new ClearDfuW.CustomEventDelegate(_ClearDfu_CustomEvent);
                _ClearDfuWrapper.DeviceArrival += new ClearDfuW.DeviceArrivalDelegate(_ClearDfu_DeviceArrival);
                _ClearDfuWrapper.DeviceRemoval += new ClearDfuW.DeviceRemovalDelegate(_ClearDfu_DeviceRemoval);

                // Set before enumerating, so an arrival reported after this does not trigger a
                // second enumeration.
                IsRegistered = true;
                _ClearDfuWrapper.EnumerateDevices();
            }
        }
    }
}
