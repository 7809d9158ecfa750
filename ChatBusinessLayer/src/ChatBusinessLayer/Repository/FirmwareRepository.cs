/*
 * Tracks *.dfp firmware files in a local folder. The constructor creates the folder, hooks ChatBS
 * to the downloaded event and starts a FileSystemWatcher. LoadLocalFirmware scans the folder to
 * build the cached list. Created events add a file to that list once a load has created it, and
 * always raise LocalFirmwareDownloadedEvent for nonzero versions, while Deleted events raise
 * LocalFirmwareDeletedEvent. The type is read by extracting the package through ChatRepository's
 * wrapper and the version through ChatListener's wrapper, while updates use the wrapper given to
 * SetClearDfuW, so all three must be set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using ChatModel.Model;
using ClearDfuWrapper;

namespace ChatBusinessLayer.Repository
{
    public class FirmwareRepository
    {
        public static string localFirmwarePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LorneDex", "Equipment", "Chat", "Firmware");
        public static string tempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LorneDex", "temp");
        private static String firmwareExt = "*.dfp";

        private static readonly FirmwareRepository instance = new FirmwareRepository();
        private ClearDfuW _ClearDfuWrapper;

        public LocalFirmwareDownloadedHandler LocalFirmwareDownloadedEvent;
        public LocalFirmwareDeletedHandler LocalFirmwareDeletedEvent;

        private List<FirmwareInfo> _localFirmware;
        
        private FirmwareRepository()
        {
            // Does nothing if the folder exists. It has to exist before the watcher's Path is
            // assigned, since FileSystemWatcher rejects a missing directory.
            Directory.CreateDirectory(localFirmwarePath);
            LocalFirmwareDownloadedEvent += new LocalFirmwareDownloadedHandler(ChatDevice.BusinessService.ChatBS.OnLocalFirmwareDownloaded);
            watch();
        }

        public static FirmwareRepository Instance
        {
            get
            {
                return instance;
            }
        }

        public void SetClearDfuW(ClearDfuW dfu)
        {
            _ClearDfuWrapper = dfu;
        }

        private void watch()
        {
            FileSystemWatcher watcher = new FileSystemWatcher();
            watcher.Path = localFirmwarePath;
            watcher.NotifyFilter = NotifyFilters.LastAccess | NotifyFilters.LastWrite
            | NotifyFilters.FileName | NotifyFilters.DirectoryName;
            // Only files matching *.dfp raise events. FileSystemWatcher raises them on thread-pool
            // threads, so the handlers run off the UI thread.
            watcher.Filter = firmwareExt;
            watcher.Created += new FileSystemEventHandler(OnFirmwareDownloaded);
            watcher.Deleted += new FileSystemEventHandler(OnFirmwareDeleted);
            watcher.EnableRaisingEvents = true;
        }

        private void OnFirmwareDownloaded(object source, FileSystemEventArgs e)
        {
            System.Console.WriteLine("OnFirmwareDownloaded File: " + e.FullPath + " " + e.ChangeType);
            var fileinfo = new FirmwareInfo();
            fileinfo.FilePath = e.FullPath;
            fileinfo.InfoType = InfoTypes.Firmware;
            fileinfo.Name = Path.GetFileNameWithoutExtension(e.FullPath);
            fileinfo.ChatType = GetFwType(fileinfo);
            ushort szVersion = new ushort();
            // Files whose version cannot be read, or reads as 0, are neither cached nor announced.
            if (ChatBusinessLayer.Listener.ChatListener.Instance.ClearDfu.GetFirmwareVersion(e.FullPath, ref szVersion))
            {
                fileinfo.Firmware = szVersion.ToString();
                if (szVersion != 0)
                {
                    // Before LoadLocalFirmware has run, _localFirmware is null, so the file is not
                    // cached but the event is still raised.
                    _localFirmware?.Add(fileinfo);
                    LocalFirmwareDownloadedEvent?.Invoke(fileinfo);
                }
            }
        }

        public ChatType GetFwType(FirmwareInfo fw)
        {
            try
            {
                string extractInfo = String.Empty;
                Directory.CreateDirectory(tempPath);
                ChatType fwType = ChatType.UnsupportedType;
                FileInfo f = new FileInfo(fw.FilePath);
                // An empty file is deleted and reported as unsupported, and the watcher then
                // raises a Deleted event for it.
                if (f.Length <= 0)
                {
                    File.Delete(fw.FilePath);
                    return ChatType.UnsupportedType;
                }
                ChatRepository.Instance.ClearDfu.ExtractFirmware(fw.FilePath, tempPath, ref extractInfo);
                if (!String.IsNullOrEmpty(extractInfo))
                {
                    // Takes the second comma field of the extract info, drops its first and last
                    // characters, keeps the file name without its last four characters, and
                    // removes hyphens and spaces. For example, "UC-1001.bin" becomes "UC1001".
                    // When Enum.TryParse fails, it sets fwType to the enum's zero value, not to
                    // UnsupportedType.
                    string path = extractInfo.Split(',')[1];
                    string tempSubpath = path.Substring(1, path.Length - 2);
                    string fileName = Path.GetFileName(tempSubpath);
                    var tempStr = fileName.Substring(0, fileName.Length - 4);
                    Enum.TryParse(tempStr.Replace("-", String.Empty).Replace(" ", ""), out fwType);
                }
                if (Directory.Exists(tempPath + Path.GetFileNameWithoutExtension(fw.FilePath)))
                {
                    Directory.Delete(tempPath + Path.GetFileNameWithoutExtension(fw.FilePath), true);
                }
                return fwType;
            }
            catch
            {
                return ChatType.UnsupportedType;
            }
        }

        private void OnFirmwareDeleted(object source, FileSystemEventArgs e)
        {
            System.Console.WriteLine("OnFirmwareDeleted File: " + e.FullPath + " " + e.ChangeType);
            LocalFirmwareDeletedEvent?.Invoke(e.FullPath);
        }

        public List<FirmwareInfo> LoadLocalFirmware()
        {
            // Each call replaces the cache. Files whose version read fails are left out, and any
            // exception returns the list built so far.
            _localFirmware = new List<FirmwareInfo>();

            try
            {
                string[] list = Directory.GetFiles(localFirmwarePath, firmwareExt);
                foreach (string name in list)
                {
                    var fileinfo = new FirmwareInfo();
                    fileinfo.FilePath = name;
                    fileinfo.InfoType = InfoTypes.Firmware;
                    fileinfo.Name = Path.GetFileNameWithoutExtension(name);
                    fileinfo.ChatType = GetFwType(fileinfo);
                    ushort szVersion = new ushort();
                    if (ChatBusinessLayer.Listener.ChatListener.Instance.ClearDfu.GetFirmwareVersion(name, ref szVersion))
                    {
                        fileinfo.Firmware = szVersion.ToString();
                        _localFirmware?.Add(fileinfo);
                    }
                }
            }
            catch(Exception ex)
            {
                
            }

            return _localFirmware;
        }

        public bool UpdateFirmware(string file)
        {
            bool res = _ClearDfuWrapper.UpdateFirmware(file);
            return res;
        }

        public bool UpdateFirmware(string file, IntPtr WHandle)
        {
            bool res = _ClearDfuWrapper.UpdateFirmware(file, WHandle);
            return res;
        }

        public int GetDeviceVersion()
        {
            ushort Version = new ushort();
            bool res = _ClearDfuWrapper.GetDeviceVersion(ref Version);
            // The wrapper's result flag is not checked, so a failed read returns whatever Version
            // holds.
            return Version;
        }

        //download firmware of chat device
        public void DownloadFirmwareAsync(ProductUpdate.LocalModel.File firmwareInfo)
        {
            // Progress and cancellation go through UpdateBS with this same file object.
            BusinessService.UpdateBS.Instance.DownloadFile(firmwareInfo);
        }

        public byte GetFirmwareUpdateState()
        {
            return _ClearDfuWrapper.GetFirmwareUpdateState();
        }
    }
}
