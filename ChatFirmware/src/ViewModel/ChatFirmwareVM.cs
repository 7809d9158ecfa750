/*
 * Holds the firmware screen's state for one attached device: its unit type and version, the
 * firmware files on disk that match its type, and the firmware files the update service lists for
 * that unit. The device hooks call in here on attach, remove, delete and download. A flash runs on
 * a BackgroundWorker while a popup shows progress. The worker is fed through a Win32 window hook
 * that reads progress-bar messages and a listener event that supplies status text. Server lookups
 * run on a Task, and the result is handed back to the captured UI context.
 */
using ChatBusinessLayer.BusinessService;
using ChatBusinessLayer.Listener;
using ChatBusinessLayer.Repository;
using ChatDevice.BusinessService;
using ChatFirmware.Properties;
using ChatModel;
using ChatModel.Model;
using ChatUC.Dialog;
using Common.Dialogs;
using Common;
using Microsoft.Win32;
using ProductUpdate.LocalModel;
using Slf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using ViewModelSupport;
using File = ProductUpdate.LocalModel.File;

namespace ChatFirmware.ViewModel
{
    public class ChatFirmwareVM : ViewModelBase
    {
        /// <summary>
        /// Resolves to 0x0402, the standard progress-bar set-position message; C# lets a constant
        /// refer to one declared after it.
        /// </summary>
        const int PBM_SETPOS = (WM_USER + 2); // wParam = current,    lParam = 0
        const int WM_USER = 0x0400;

        /// <summary>
        /// Raised with null sender and args just before a flash worker starts; UpdateFWCompleted is
        /// raised first thing in the worker's completion handler.
        /// </summary>
        public event EventHandler UpdatingFW;
        public event EventHandler UpdateFWCompleted;
        /// <summary>
        /// Raised when a server check throws; the exception object is passed as the sender.
        /// </summary>
        public event EventHandler CheckForUpdateEvt;

        private Chat _chatModel;
       
        private bool _isDeviceAttached = false;

        private ICommand _applyFirmwareCommand;
        private bool _canClickUpdateFirmware = false;

        private ICommand _checkForUpdateCommand;
        ObservableCollection<FirmwareInfo> _firmWareLocalInformations = new ObservableCollection<FirmwareInfo>();

        ObservableCollection<File> _firmWareServerInformations = new ObservableCollection<File>();

        private string _firmwareVersion;

        private ICommand _updateFirmwareCommand;
       
        private string _unitType;
        private bool _updateSuccess;
        /// <summary>
        /// The firmware being flashed, shared between the start path, the worker and the completion
        /// handler. It is replaced by each new apply or update.
        /// </summary>
        FirmwareInfo _fw;
        /// <summary>
        /// Guard that keeps server checks from overlapping. It is set on the UI thread and cleared
        /// by the background task when that task ends, whether it succeeds or fails.
        /// </summary>
        bool _isCheckingUpdate = false;

        /// <summary>
        /// Download popup, shown modally by DownloadBtn_MouseLeftButtonDown and closed by the
        /// download-completed handler, which ends that modal wait.
        /// </summary>
        private PopupProgressbar _downloadProgressBar;
        private ProgressBar _updateProgressBar;

        /// <summary>
        /// Flash popup, created per update and closed in Bw_RunWorkerCompleted; WndProc and the
        /// status-message handler write to it while it is set.
        /// </summary>
        private PopupProgressbar _popupProgressbar = null;

        /// <summary>
        /// Takes the device state from the shared chat model at construction. Local firmware is
        /// listed only when the model type is known, and only files of that same type are kept. A
        /// non-empty unit type is treated as an attached device, which enables the update button.
        /// </summary>
        public ChatFirmwareVM()
        {
            _chatModel = ChatBS.Instance.GetChatModel();
            if (_chatModel.ChatType != ChatType.UnknownModel)
            {
                var fws = ChatBS.Instance.LoadLocalFirmware();
                foreach (var fw in fws)
                {
                    if (fw.ChatType == _chatModel.ChatType)
                        FirmwareLocalInformations.Add(fw);
                }

            }

            UpdateFirmwareCommand = new RelayCommand(UpdateFirmware, CanUpdateFirmware);
            CheckForUpdateCommand = new RelayCommand(ExecutedCheckForUpdate, CanExecutedCheckForUpdate);
            FirmwareVersion = _chatModel.FirmwareVersion;
            UnitType = _chatModel.UnitType;
            if (!string.IsNullOrEmpty(UnitType))
            {
                IsDeviceAttached = true;
                CanClickUpdateFirmware = true;
            }
          
        }

      

        public ICommand ApplyFirmwareCommand
        {
            get
            {
                // Lazily built once; its execute handler is empty, so the real apply flow runs
                // through ApplyBtn_MouseLeftButtonDown.
                if (_applyFirmwareCommand == null)
                {
                    _applyFirmwareCommand = new RelayCommand(param => ExecuteApplyFirmwareCommand(param),
                                                       param => CanExecuteApplyFirmwareCommand(param));
                }
                return _applyFirmwareCommand;
            }
        }
        public bool CanClickUpdateFirmware
        {
            get { return _canClickUpdateFirmware; }
            set
            {
                _canClickUpdateFirmware = value;
                RaisePropertyChanged("CanClickUpdateFirmware");
            }
        }

        public ICommand CheckForUpdateCommand
        {
            get
            {
                return _checkForUpdateCommand;
            }
            set
            {
                _checkForUpdateCommand = value;
            }
        }

        public ObservableCollection<FirmwareInfo> FirmwareLocalInformations
        {
            get
            {
                return _firmWareLocalInformations;
            }
            set
            {
                _firmWareLocalInformations = value;
            }
        }

        public ObservableCollection<File> FirmwareServerInformations
        {
            get
            {
                return _firmWareServerInformations;
            }
            set
            {
                _firmWareServerInformations = value;
                RaisePropertyChanged("FirmwareServerInformations");
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return _firmwareVersion;
            }
            set
            {
                _firmwareVersion = value;
                RaisePropertyChanged("FirmwareVersion");
            }
        }
        public bool IsDeviceAttached
        {
            get
            {
                return _isDeviceAttached;
            }
            set
            {
                _isDeviceAttached = value;
                RaisePropertyChanged("IsDeviceAttached");
            }
        }
        public string UnitType
        {
            get
            {
                return _unitType;
            }
            set
            {
                _unitType = value;
                RaisePropertyChanged("UnitType");
            }
        }

        public ICommand UpdateFirmwareCommand
        {
            get
            {
                return _updateFirmwareCommand;
            }
            set
            {
                _updateFirmwareCommand = value;
            }
        }

        ChatType DeviceType { get; set; }

        /// <summary>
        /// Refreshes all device fields from the new chat and rebuilds the local list filtered on
        /// that chat's type. Updating is disabled while any window besides the main one is open,
        /// for example 2 open windows gives false. It finishes by starting a server check.
        /// </summary>
        public void OnDeviceAttached(Chat chat)
        {
            FirmwareLocalInformations.Clear();
            UnitType = chat.UnitType;
            DeviceType = chat.ChatType;
            FirmwareVersion = chat.FirmwareVersion;
            IsDeviceAttached = true;

            if (Application.Current.Windows.Count > 1)
            {
                CanClickUpdateFirmware = false;
            }
            else
            {
                CanClickUpdateFirmware = true;
            }

            var fws = ChatBS.Instance.LoadLocalFirmware();
            foreach (FirmwareInfo fw in fws)
            {
                if (fw.ChatType == chat.ChatType)
                    FirmwareLocalInformations.Add(fw);
            }

            CheckForUpdateFirmwareOnStart();
        }

        /// <summary>
        /// Resets the screen to its no-device state and empties both firmware lists.
        /// </summary>
        public void OnDeviceRemoved()
        {
            IsDeviceAttached = false;
            CanClickUpdateFirmware = false;
            UnitType = string.Empty;
            FirmwareVersion = string.Empty;
            FirmwareLocalInformations.Clear();
            FirmwareServerInformations.Clear();
        }

        /// <summary>
        /// The removal is queued on the dispatcher, so it runs on the UI thread that owns the
        /// collection. Single throws when no entry, or more than one entry, has that path; the
        /// empty catch then leaves the list unchanged.
        /// </summary>
        public void OnFirmwareDeleted(string file)
        {
            try
            {
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        var ret = FirmwareLocalInformations.Single(i => i.FilePath == file);
                        FirmwareLocalInformations.Remove(ret);
                    }
                    catch
                    {
                    }
                }));
            }
            catch
            {
            }
        }



        /// <summary>
        /// Adds a newly downloaded file only if it matches the model's type and its path is not
        /// already listed. The return inside the loop exits just the dispatched lambda.
        /// </summary>
        public void OnFirmwareDownloaded(FirmwareInfo fw)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (fw.ChatType == _chatModel.ChatType)
                {
                    foreach (var i in FirmwareLocalInformations)
                    {
                        if (i.FilePath == fw.FilePath)
                            return;
                    }

                    FirmwareLocalInformations.Add(fw);
                }

            }));
        }

        /// <summary>
        /// Hook on the progress bar's window. Each progress-bar set-position message carries the
        /// position in wParam; for example wParam 40 sets both bars to 42. A value of 0 means the
        /// flash has stopped reporting, so the status-message handler is detached and no bar is
        /// touched. The handled flag is never set, so the message still reaches the window.
        /// </summary>
        public IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == PBM_SETPOS)
            {
                int val = wParam.ToInt32();
                if (val == 0)
                {
                    ChatListener.Instance.ClearDfu.CustomEvent -= OnUpdatingFirmwareMessageChanged;
                        return IntPtr.Zero;
                }

                if (_updateProgressBar != null)
                    _updateProgressBar.Value = val +2;
                if (_popupProgressbar != null)
                    _popupProgressbar.prgBar.Value = val + 2;
            }
            return IntPtr.Zero;
        }


        internal void ApplyBtn_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e, int selectedRow, ProgressBar updateProgressBar)
        {            
            // Acts only on a valid row; -1 means nothing is selected.
            if (selectedRow != -1 && selectedRow < FirmwareLocalInformations.Count())
            {
                _fw = FirmwareLocalInformations[selectedRow];
                // A file whose type differs from the attached model's type is refused with a
                // warning before any state changes.
                if (_chatModel.ChatType != _fw.ChatType)
                {
                    C1MessageBox.Show(Application.Current.MainWindow, Resources.NOT_COMPATIPLE,
                       Resources.WARNING, MessageBoxButton.OK);
                    return;
                }

                // Marks the row as running and disables further updates until the completion
                // handler re-enables them.
                _fw.IsRunning = true;
                CanClickUpdateFirmware = false;
                _updateProgressBar = updateProgressBar;

                _popupProgressbar = new PopupProgressbar() { Title = Resources.LOADING, WarningMsg = Resources.UPDATE_FIRMWARE };
                ChatListener.Instance.ClearDfu.CustomEvent += OnUpdatingFirmwareMessageChanged;
                _popupProgressbar.Owner = Application.Current.MainWindow;
                _popupProgressbar.Show();



                // The progress bar's window handle is given to the DFU listener so that it can
                // post set-position messages, which the hook added here receives.
                HwndSource source = (HwndSource)PresentationSource.FromVisual(updateProgressBar);
                source.AddHook(WndProc);
                ChatListener.Instance.ClearDfu.SetProgressBarHandle(source.Handle);

                RaisePropertyChanged("FirmwareLocalInformations");
                var bw = new BackgroundWorker();
                bw.WorkerReportsProgress = true;
                bw.DoWork += bw_DoUpdateFirmware;
                bw.RunWorkerCompleted += Bw_RunWorkerCompleted;

                _popupProgressbar.Show();
                UpdatingFW?.Invoke(null, null);
                // The worker reads only the first entry, the file path.
                var lstArgs = new List<object>();

                lstArgs.Add(_fw.FilePath);
                lstArgs.Add(source.Handle);
                lstArgs.Add(_fw.IsRunning);
                bw.RunWorkerAsync(lstArgs);

            }
        }

        internal void DownloadBtn_MouseLeftButtonDown(object sender, MouseButtonEventArgs e, int selectedRow)
        {
            // The clicked button is hidden, the file is pointed at the local firmware folder, and
            // the download is started. ShowDialog then blocks this handler until the completed
            // handler closes the popup.
            if (selectedRow != -1 && selectedRow < FirmwareServerInformations.Count())
            {
                _downloadProgressBar = new PopupProgressbar();
                _downloadProgressBar.Title = Resources.DownloadFirmware;
                RaisePropertyChanged("FirmwareServerInformations");
                Button btn = sender as Button;
                btn.Visibility = Visibility.Collapsed;
                var fw = FirmwareServerInformations.ElementAt(selectedRow);                
                fw.LocalDirectoryName = FirmwareRepository.localFirmwarePath;
                ChatBS.Instance.DownloadFirmwareAsync(fw);
                fw.DownloadWebClient.DownloadProgressChanged += DownloadWebClient_DownloadProgressChanged;
                fw.DownloadWebClient.DownloadFileCompleted += DownloadWebClient_DownloadFileCompleted;
                _downloadProgressBar.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on a worker thread. The flash result is stored in _updateSuccess for the completion
        /// handler, which reads it after this returns.
        /// </summary>
        void bw_DoUpdateFirmware(object sender, DoWorkEventArgs e)
        {
            var lstArgs = e.Argument as List<object>;

            _updateSuccess = ChatBS.Instance.UpdateFirmware((string)lstArgs[0]);
            _fw.IsRunning = false;
            CanClickUpdateFirmware = true;
            RaisePropertyChanged("IsRunning");
        }



        /// <summary>
        /// Reports success only when the worker threw nothing and the flash call returned true; any
        /// other case shows the failure message. In both cases the running flag is cleared and
        /// updates are enabled again.
        /// </summary>
        void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UpdateFWCompleted?.Invoke(null, null);

            _popupProgressbar?.Close();

            if (e.Error == null && _updateSuccess == true)
            {   
                C1MessageBox.Show(Application.Current.MainWindow, Resources.UpdateCompleted,
                        Resources.UpdateTitle, MessageBoxButton.OK, MessageBoxImage.None);
            }
            else
            {
                C1MessageBox.Show(Application.Current.MainWindow,
Resources.UpdateFail, Resources.UpdateTitle, MessageBoxButton.OK, MessageBoxImage.None);


            }
            _fw.IsRunning = false;
            CanClickUpdateFirmware = true;

        }

        /// <summary>
        /// Closes the modal download popup and rebuilds the local list from disk, so the new file
        /// appears if its type matches the model. Invoke runs this synchronously on the UI thread.
        /// </summary>
        void DownloadWebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                _downloadProgressBar.Close();
                FirmwareLocalInformations.Clear();
                var fws = ChatBS.Instance.LoadLocalFirmware();
                foreach (FirmwareInfo fw in fws)
                {
                    if (fw.ChatType == _chatModel.ChatType)
                        FirmwareLocalInformations.Add(fw);
                }

            }));
        }

        /// <summary>
        /// Marshals each progress percentage onto the UI thread, since the web client may raise
        /// this event elsewhere.
        /// </summary>
        void DownloadWebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                _downloadProgressBar.prgBar.Value = e.ProgressPercentage;
            }));
        }

        bool CanExecuteApplyFirmwareCommand(object e)
        {
            return CanClickUpdateFirmware;
        }

        /// <summary>
        /// Check is allowed only with a device present and no check already running.
        /// </summary>
        private bool CanExecutedCheckForUpdate(object obj)
        {
            return IsDeviceAttached && !_isCheckingUpdate;
        }

        /// <summary>
        /// Update needs a known unit type; an empty string disables the command.
        /// </summary>
        private bool CanUpdateFirmware(object obj)
        {
            return !string.IsNullOrEmpty(UnitType);
        }


        void ExecuteApplyFirmwareCommand(object e)
        {

        }

        void ExecutedCheckForUpdate(object obj)
        {
            ExcuteCheckForUpdateFirmware();
        }

        public void CheckForUpdateFirmwareOnStart()
        {
            if (IsDeviceAttached)
            {
                ExcuteCheckForUpdateFirmware();
            }
        }

        /// <summary>
        /// Returns at once if a check is in progress. The UI SynchronizationContext is captured
        /// before Task.Run, because inside the task it would not be the UI one. If it is null, both
        /// Send calls are skipped. On success the list is swapped for a freshly built collection,
        /// which raises property change; on error the failure is logged and CheckForUpdateEvt fires
        /// on the UI thread.
        /// </summary>
        public void ExcuteCheckForUpdateFirmware()
        {
            if (_isCheckingUpdate == true) return;
            _isCheckingUpdate = true;
            var currentUIThread = SynchronizationContext.Current;
            Task.Run(() =>
            {
                ObservableCollection<File> firmwareSeverInfomations = new ObservableCollection<File>();
                try
                {
                    CheckForUpdateFirmware(firmwareSeverInfomations);              

                    //get serverInformation
                    if (firmwareSeverInfomations != null)
                    {
                        currentUIThread?.Send(d =>
                                                 {
                                                     FirmwareServerInformations = firmwareSeverInfomations;
                                                 }, null);
                    }

                }
                catch (Exception ex)
                {
                    var logger = LoggerService.GetLogger("chat");
                    logger.Error("[ChatFirmwareVM][CheckForUpdate] Error {0} ", ex.ToString());
                    currentUIThread?.Send(d => { CheckForUpdateEvt?.Invoke(ex, null); }, null);
                }
                _isCheckingUpdate = false;
            });
        }



        /// <summary>
        /// Asks the update service to refresh its list for this unit, then keeps firmware entries
        /// for the chat family whose product equals the unit type. If none match, it retries with
        /// spaces and hyphens removed, for example "AB-12 X" becomes "AB12X". The result is a lazy
        /// query evaluated against ListFiles each time it is enumerated.
        /// </summary>
        IEnumerable<File> CheckForUpdateFirmware()
        {
                 UpdateBS.Instance.CheckForUpdate(UnitType);

                IEnumerable<File> results =
                            UpdateBS.Instance.ListFiles.Where(p => p.FileType == "Firmware" && p.ProductFamily == "Chat" && p.Product == UnitType);
                if (results.Count() == 0)
                {
                    results =
                              UpdateBS.Instance.ListFiles.Where(p => p.FileType == "Firmware" && p.ProductFamily == "Chat" && p.Product == UnitType?.Replace(" ", "").Replace("-", ""));

                }

            return results;

        }

        /// <summary>
        /// Fills the given collection off the UI thread; it is not yet bound, so no cross-thread
        /// collection change reaches the view.
        /// </summary>
        void CheckForUpdateFirmware(ObservableCollection<File> firmwareSeverInfomations)
        {
            firmwareSeverInfomations.Clear();
            var results = CheckForUpdateFirmware();        
            foreach (File file in results)
            {
                firmwareSeverInfomations.Add(file);
            }
        }

        /// <summary>
        /// Status text from the DFU listener is applied on the UI thread. Code 0xFE000000 shows the
        /// manual-reset resource text instead of the message it came with.
        /// </summary>
        void OnUpdatingFirmwareMessageChanged(uint value, string message)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                //0xFE000000
                if (value == 0xFE000000)
                {
                    _popupProgressbar.WarningMsg = Resources.MANUAL_RESET;
                }
                else
                    _popupProgressbar.WarningMsg = message;
            }));
        }

        /// <summary>
        /// Starts a flash from a file the user picks. A cancelled dialog leaves FilePath empty and
        /// ends here. The device type is read from the file itself. The rest follows the row-based
        /// apply flow, except that the hook and progress handle come from the popup's own progress
        /// bar.
        /// </summary>
        void UpdateFirmware(object obj)
        {
            _fw = new FirmwareInfo();
            var openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "LorneDex Chat Firmware File(*.dfp)|*.dfp";
            openFileDialog.InitialDirectory = FirmwareRepository.localFirmwarePath;
            if (openFileDialog.ShowDialog() == true)
            {
                _fw.FilePath = openFileDialog.FileName;                
            }

            if (string.IsNullOrEmpty(_fw.FilePath)) return;
            _fw.ChatType = FirmwareRepository.Instance.GetFwType(_fw);
          
            if (_chatModel.ChatType != _fw.ChatType)
            {
                C1MessageBox.Show(Application.Current.MainWindow, Resources.NOT_COMPATIPLE,
                   Resources.WARNING, MessageBoxButton.OK,MessageBoxImage.Warning);
                return;
            }

            
            _fw.IsRunning = true;
            CanClickUpdateFirmware = false;
            
            _popupProgressbar = new PopupProgressbar() { Title = Resources.LOADING, WarningMsg = Resources.UPDATE_FIRMWARE };
            ChatListener.Instance.ClearDfu.CustomEvent += OnUpdatingFirmwareMessageChanged;
            _popupProgressbar.Owner = Application.Current.MainWindow;
            _popupProgressbar.Show();

            HwndSource source = (HwndSource)PresentationSource.FromVisual(_popupProgressbar.prgBar);
            source.AddHook(WndProc);
            ChatListener.Instance.ClearDfu.SetProgressBarHandle(source.Handle);

            RaisePropertyChanged("FirmwareLocalInformations");
            var bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.DoWork += bw_DoUpdateFirmware;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;

            _popupProgressbar.Show();
            UpdatingFW?.Invoke(null, null);
            var lstArgs = new List<object>();

            lstArgs.Add(_fw.FilePath);
            lstArgs.Add(source.Handle);
            lstArgs.Add(_fw.IsRunning);
            bw.RunWorkerAsync(lstArgs);



        }
    }
}
