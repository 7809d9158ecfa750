/*
 * Exposes one facade over the ChatListener, ChatRepository and FirmwareRepository singletons.
 * Instance methods forward device audio, echo-cancel, mix and firmware requests to those
 * singletons. Static On* and Alert* methods let lower layers raise static events that callers
 * subscribe to. SetChatModel and SetClearDfuW hand the same Chat and ClearDfuW objects to several
 * singletons. GetConnectedDeviceInfo reads the device's current settings back into the Chat model,
 * and SetConfiguration writes a whole Config to the device one setting at a time.
 */
using ChatBusinessLayer.Listener;
using ChatBusinessLayer.Repository;
using ChatModel.Model;
using ClearDfuWrapper;
using ProductUpdate.LocalModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System;

namespace ChatDevice.BusinessService
{
    /// <summary>
    /// Receives true when the repository reports the breakout box as plugged, false otherwise.
    /// </summary>
    public delegate void NotifyBreakOutBoxPlug_Delegate(bool isPlugged);
    public class ChatBS
    {
        /// <summary>
        /// Created once when the class is first used; the private constructor stops callers from
        /// creating others, so every caller shares this instance.
        /// </summary>
        private static readonly ChatBS instance = new ChatBS();
        private ChatBS()
        {
        }
        public static ChatBS Instance
        {
            get { 
                return instance;
            }
        }

        /// <summary>
        /// These events are static, so handlers stay attached across all uses of Instance and can
        /// be raised by both static and instance methods; each raise uses ?. and does nothing when
        /// no handler is attached.
        /// </summary>
        public static event DeviceAttachedHandler DeviceAttachedEvent;
        public static event DeviceRemoveHandler DeviceRemoveEvent;
        public static event DeviceLogHandler DeviceLogEvent;
        public static event AlertManualResetHandler AlertManualResetEvent;
        public static event LocalFirmwareDownloadedHandler LocalFirmwareDownloadedEvent;
        public static event SystemSpeakerChangedDelegate SystemSpeakerChangedEvent;
        public static event SystemSpeakerMuteChangedDelegate SystemSpeakerMuteChangedEvent;
        public static event SystemMicChangeDelegate SystemMicChangeEvent;
        public static event SystemMicMuteDelegate SystemMicMuteEvent;
        public static event NotifyBreakOutBoxPlug_Delegate NotifyBreakOutBoxPlug_Event;
        public static event AlertManualResetHandler AlertUnplugAndRestartApplication;



        /// <summary>
        /// Within this class only OnDeviceArrival writes this flag.
        /// </summary>
        public static bool IsDeviceAttached = false;

        public static void OnDeviceArrival(Chat chat)
        {
            IsDeviceAttached= true;
            DeviceAttachedEvent?.Invoke(chat);
        }

        public static void OnDeviceRemove()
        {
            DeviceRemoveEvent?.Invoke();
        }

        /// <summary>
        /// Forwards every message to the log event first. When the text contains any of the three
        /// code strings below, it asks the repository for the breakout box state and raises the
        /// plug event with that result; other messages only reach the log. Example: a message
        /// containing "0x00000001" while the box is present raises
        /// NotifyBreakOutBoxPlug_Event(true).
        /// </summary>
        public void OnEventComming(string message)
        {
            DeviceLogEvent?.Invoke(message);
            if (message.Contains("0x00000000") || message.Contains("0x00000002") || message.Contains("0x00000001"))
            {
                if (IsBreakOutBoxPluged())
                    NotifyBreakOutBoxPlug_Event?.Invoke(true);
                else
                    NotifyBreakOutBoxPlug_Event?.Invoke(false);
            }
        }

        public static void OnLocalFirmwareDownloaded(FirmwareInfo fw)
        {
            LocalFirmwareDownloadedEvent?.Invoke(fw);
        }

        public static void OnSystemSpeakerChanged(int level)
        {
            SystemSpeakerChangedEvent?.Invoke(level);
        }
        internal static void OnSystemMicChange(int level)
        {
            SystemMicChangeEvent?.Invoke(level);
        }

        public static void OnSystemMicMute(int ismute)
        {
            SystemMicMuteEvent?.Invoke(ismute);
        }
        public static void OnSystemSpeakerMuteChanged(int isMute)
        {
            SystemSpeakerMuteChangedEvent?.Invoke(isMute);
        }

        public static void AlertManualReset()
        {
            AlertManualResetEvent?.Invoke();
        }

        public static void AlertUnplugAndRestartApp()
        {
            AlertUnplugAndRestartApplication?.Invoke();
        }

        /// <summary>
        /// Passes straight through to ChatListener.Instance.
        /// </summary>
        public void RegisterAndEnumerateDevices()
        {
            ChatListener.Instance.RegisterAndEnumerateDevices();
        }

        /// <summary>
        /// Hands the same Chat to both the listener and the repository; GetChatModel later reads it
        /// back from the listener only.
        /// </summary>
        public void SetChatModel(Chat chat)
        {
            ChatListener.Instance.SetChatModel(chat);
            ChatRepository.Instance.SetChatModel(chat);
        }

        public Chat GetChatModel()
        {
            return ChatListener.Instance.GetChatModel();
        }

        /// <summary>
        /// Hands one ClearDfuW to the listener, the chat repository and the firmware repository
        /// alike.
        /// </summary>
        public void SetClearDfuW(ClearDfuW dfu)
        {
            ChatListener.Instance.SetClearDfuW(dfu);
            ChatRepository.Instance.SetClearDfuW(dfu);
            FirmwareRepository.Instance.SetClearDfuW(dfu);
        }

        /// <summary>
        /// The volume, mic, line and mode setters below each forward to ChatRepository.Instance and
        /// return its bool result unchanged.
        /// </summary>
        public bool SetSystemVolumeMute()
        {
            return ChatRepository.Instance.SetSystemVolumeMute();
        }

        public bool SetSystemVolumeUnMute()
        {
            return ChatRepository.Instance.SetSystemVolumeUnMute();
        }

        public bool SetSystemVolumeLevel(int level)
        {
            return ChatRepository.Instance.SetSystemVolume(level);
        }

        public bool SetSystemMicMute()
        {
            bool nRet= ChatRepository.Instance.SetSystemMicMute();
            return nRet;
        }

        public bool SetSystemMicUnMute()
        {
            bool nRet = ChatRepository.Instance.SetSystemMicUnMute();
            return nRet;
        }

        public bool SetSystemMicLevel(int value)
        {
            return ChatRepository.Instance.SetSystemMicLevel(value);
        }

        public int GetSystemMicLevel()
        {
            return ChatRepository.Instance.GetSystemMicLevel();
            
        }
        public bool SetLineInLevel(int value)
        {
            return ChatRepository.Instance.SetLineInLevel(value);
        }
        public bool SetLineOutLevel(int value)
        {
            return ChatRepository.Instance.SetLineOutLevel(value);
        }
        /// <summary>
        /// SetLec and SetMix return nothing, while UnSetLec and UnSetMix pass back the repository's
        /// bool.
        /// </summary>
        public void SetLec()
        {
            ChatRepository.Instance.SetLec();
        }

        public bool UnSetLec()
        {
            return ChatRepository.Instance.UnSetLec();
        }

        public void SetMix()
        {
            ChatRepository.Instance.SetMix();
        }

        public bool UnSetMix()
        {
            return ChatRepository.Instance.UnSetMix();
        }

        public List<FirmwareInfo> LoadLocalFirmware()
        {
            return FirmwareRepository.Instance.LoadLocalFirmware();
        }

        public bool UpdateFirmware(string file)
        {
            return FirmwareRepository.Instance.UpdateFirmware(file);

        }
        /// <summary>
        /// Works like the one-argument overload, but also passes the native window handle WHandle
        /// to the firmware repository.
        /// </summary>
        public bool UpdateFirmware(string file,nint WHandle)
        {
            return FirmwareRepository.Instance.UpdateFirmware(file, WHandle);

        }

        public int GetDeviceVersion()
        {
            return FirmwareRepository.Instance.GetDeviceVersion();
        }

        public void DownloadFirmwareAsync(File fw)
        {
            FirmwareRepository.Instance.DownloadFirmwareAsync(fw);
        }
        public bool SetLineInMute()
        {
            bool nRet= ChatRepository.Instance.SetLineInMute();
            return nRet;
        }

        /// <summary>
        /// defaultlevel is passed to the repository and is 0 when omitted, as in SetConfiguration.
        /// </summary>
        public bool SetLineInUnMute( int defaultlevel=0)
        {
            return ChatRepository.Instance.SetLineInUnMute(defaultlevel);
        }


        public bool SetLineOutMute()
        {
            bool nRet = ChatRepository.Instance.SetLineOutMute();
            return nRet;
        }

        public bool SetLineOutUnMute( int defaultlevel=0)
        {
            return ChatRepository.Instance.SetLineOutUnMute(defaultlevel);
        }

        public bool SetSpeakerMode(SpeakerMode mode)
        {
                   return    ChatRepository.Instance.SetSpeakerMode(mode);
        }

        /// <summary>
        /// Fills the ConnectedDeviceConfig of the Chat returned by GetChatModel with values read
        /// now from the repository, overwriting what it held, and returns that same object. Each
        /// assignment is a separate repository read.
        /// </summary>
        public Chat  GetConnectedDeviceInfo()
        {
           var chat= GetChatModel();
            chat.ConnectedDeviceConfig.UsbAudio.Input.Value = ChatRepository.Instance.GetSystemMicLevel();
            chat.ConnectedDeviceConfig.UsbAudio.Input.Mute =ChatRepository.Instance.GetSystemMicMute();
            chat.ConnectedDeviceConfig.UsbAudio.Output.Value = ChatRepository.Instance.GetSystemVolume();
            chat.ConnectedDeviceConfig.UsbAudio.Output.Mute = ChatRepository.Instance.GetSystemVolumeMute();
            chat.ConnectedDeviceConfig.LineAudio.Input.Value = ChatRepository.Instance.GetLineInLevel();
            chat.ConnectedDeviceConfig.LineAudio.Output.Value = ChatRepository.Instance.GetLineOutLevel();
            chat.ConnectedDeviceConfig.SpeakerMode = ChatRepository.Instance.GetSpeakerMode();
            chat.ConnectedDeviceConfig.UsbAnalogMix = ChatRepository.Instance.GetUsbAnalogMix();
            chat.ConnectedDeviceConfig.LineEC = ChatRepository.Instance.GetLineEC();
            return chat;
        }
        public sDfuStatus GetDeviceStatus()
        {
            return ChatRepository.Instance.GetDeviceStatus();
        }

        public byte GetFirmwareUpdateState()
        {
           return FirmwareRepository.Instance.GetFirmwareUpdateState();
        }

        /// <summary>
        /// Applies a Config in a fixed order: speaker mode, line-in and line-out levels, their mute
        /// states, USB mic and speaker levels, their mute states, then line echo cancelling and
        /// USB/analog mix. Each level is set before its mute state. Every setter's bool result is
        /// dropped, so a failed step does not stop the rest. Example: LineAudio.Input.Mute false
        /// calls SetLineInUnMute with its default level 0.
        /// </summary>
        public void SetConfiguration(Config config)
        {
            SetSpeakerMode(config.SpeakerMode);
            // Level values are cast to int before being sent to the repository.
            SetLineInLevel((int)config.LineAudio.Input.Value);
            SetLineOutLevel((int)config.LineAudio.Output.Value);
            if (config.LineAudio.Input.Mute)
            {
                SetLineInMute();
            }
            else { 
                SetLineInUnMute();
            }

            if (config.LineAudio.Output.Mute)
            {
                SetLineOutMute();
            }
            else
            {
                SetLineOutUnMute();
            }

            SetSystemMicLevel((int)config.UsbAudio.Input.Value);
            SetSystemVolumeLevel((int)config.UsbAudio.Output.Value);
            if (config.UsbAudio.Input.Mute)
            {
                SetSystemMicMute();
            }
            else
            {
                SetSystemMicUnMute();
            }

            if (config.UsbAudio.Output.Mute)
            {
                SetSystemVolumeMute();
            }
            else
            {
                SetSystemVolumeUnMute();
            }
            if (config.LineEC)
            {
                SetLec();
            }
            else
            {
                UnSetLec();
            }
            if (config.UsbAnalogMix)
            {
                SetMix();
            }
            else
            {
                UnSetMix();
            }
        }

        /// <summary>
        /// Unlike SetSystemVolumeLevel, this discards the repository's result.
        /// </summary>
        public void SetSystemVolume(int speakerLevel)
        {
            ChatRepository.Instance.SetSystemVolume(speakerLevel);
        }

        /// <summary>
        /// OnEventComming uses this to choose the bool sent with the plug event.
        /// </summary>
        public bool IsBreakOutBoxPluged()
        {
            return ChatRepository.Instance.IsBreakOutBoxPluged();
        }
    }
}
