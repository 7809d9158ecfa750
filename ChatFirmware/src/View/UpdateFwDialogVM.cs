/*
 * Lets the user pick a firmware file and flashes it on a background worker while a progress popup
 * shows its state. The open-file command shows the popup and subscribes to the ClearDfu custom
 * event for status text. It also hooks the progress bar's window handle, so PBM_SETPOS messages
 * sent there move the bar. The worker raises OnRecovery and then calls UpdateFirmware, keeping its
 * result in _updateSuccess. The completion handler closes the popup, reads that flag to show a
 * success or failure box, and raises RecoveryCompleted on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Interop;
using ChatBusinessLayer.Repository;
using ChatModel.Model;
using ChatUC.Dialog;
using Common.Dialogs;
using ClearDfuWrapper;
using Common;
namespace ChatFirmware.View
{
    public class UpdateFwDialogVM : System.Windows.Controls.UserControl
    {
        private ICommand _selecteFileCommand;
        /// <summary>
        /// Invoked on the worker thread before flashing starts, so handlers run off the UI thread.
        /// </summary>
        public EventHandler OnRecovery;
        public EventHandler RecoveryCompleted;

        PopupProgressbar popupProgressbar;

        const int WM_USER = 0x0400;
        /// <summary>
        /// The Win32 progress-bar set-position message, 0x0400 + 2 = 0x0402.
        /// </summary>
        const int PBM_SETPOS = WM_USER + 2;

        /// <summary>
        /// Set by the worker when UpdateFirmware returns and read by the completion handler
        /// afterwards.
        /// </summary>
        bool _updateSuccess = false;
        public UpdateFwDialogVM()
        {
            _selecteFileCommand = new RelayCommand(ExecutedOpenFileCommand, CanExecutedOpenFileCommand);
        }

        public ICommand SelecteFileCommand
        {
            get
            {
                return _selecteFileCommand;
            }
            set
            {
                _selecteFileCommand = value;
            }
        }
        private bool CanExecutedOpenFileCommand(object obj)
        {

            return true;
        }
        private void ExecutedOpenFileCommand(object obj)
        {
            var deviceInfo = new FirmwareInfo();
            var openFileDialog = new OpenFileDialog
            {
                Filter = "LorneDex Chat Firmware File(*.dfp)|*.dfp",
                Multiselect = false,
                InitialDirectory = FirmwareRepository.localFirmwarePath
            };

            DialogResult dlgresult = openFileDialog.ShowDialog();
            switch (dlgresult)
            {
                case DialogResult.None:
                    break;
                // Only OK fills in FilePath; every other result leaves it empty, so the method
                // returns below.
                case DialogResult.OK:
                    deviceInfo.FilePath = openFileDialog.FileName;
                    break;
                case DialogResult.Cancel:
                    break;
                case DialogResult.Abort:
                    break;
                case DialogResult.Retry:
                    break;
                case DialogResult.Ignore:
                    break;
                case DialogResult.Yes:
                    break;
                case DialogResult.No:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            //ignore ,when user cancel file selected
            if (string.IsNullOrEmpty(deviceInfo.FilePath))
            {
                return;
            }

            popupProgressbar = new PopupProgressbar()
            {
                Title = ChatFirmware.Properties.Resources.LOADING,
                WarningMsg = ChatFirmware.Properties.Resources.UPDATE_FIRMWARE
            };


            // This subscription is removed in WndProc when a position of 0 arrives.
            ChatBusinessLayer.Listener.ChatListener.Instance.ClearDfu.CustomEvent += OnUpdatingFirmwareMessageChanged;

            popupProgressbar.Owner = System.Windows.Application.Current.MainWindow;
            popupProgressbar.Show();

            // The popup must already be shown here, because the progress bar needs a presentation
            // source before its HwndSource can be obtained.
            HwndSource hwndSource = (HwndSource)PresentationSource.FromVisual(popupProgressbar.prgBar);
            hwndSource.AddHook(WndProc);

            // Hands the native updater the window handle that its PBM_SETPOS messages are sent to.
            ChatBusinessLayer.Listener.ChatListener.Instance.ClearDfu.SetProgressBarHandle(hwndSource.Handle);


            var bw = new BackgroundWorker { WorkerReportsProgress = true };
            bw.DoWork += bw_DoUpdateFirmware;

            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            popupProgressbar.Show();

            // The list holds the path, the handle and IsRunning in that order. The worker reads
            // only index 0.
            List<object> param = new List<object>();

            param.Add(deviceInfo.FilePath);
            param.Add(hwndSource.Handle);
            param.Add(deviceInfo.IsRunning);

            bw.RunWorkerAsync(param);
            

        }

        public IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == PBM_SETPOS)
            {
                // For this message, wParam carries the new position.
                int value = ((IntPtr)(wParam)).ToInt32();
                // Position 0 ends status tracking: it unsubscribes from the custom event and
                // leaves the bar unchanged.
                if (value == 0)
                {
                    ChatBusinessLayer.Listener.ChatListener.Instance.ClearDfu.CustomEvent -= OnUpdatingFirmwareMessageChanged;
                    return IntPtr.Zero;
                }
                if (popupProgressbar != null)
                    popupProgressbar.prgBar.Value = (double)(value + 2);

            }
            return IntPtr.Zero;
        }

        private void OnUpdatingFirmwareMessageChanged(uint value, string message)
        {

            // The event can fire on a non-UI thread, so the popup is updated through the
            // dispatcher.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // This one code replaces the device message with the localized manual-reset text.
                if (value == 0xFE400000)
                {
                    popupProgressbar.WarningMsg = ChatFirmware.Properties.Resources.MANUAL_RESET;
                    return;
                }

                popupProgressbar.WarningMsg = message;

            }));

        }

        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            popupProgressbar?.Close();

            // An exception thrown in DoWork arrives as e.Error. Both that case and a false result
            // from UpdateFirmware lead to the failure box.
            if (e.Error == null && _updateSuccess)
            {
                C1MessageBox.Show(System.Windows.Application.Current.MainWindow,
                    ChatFirmware.Properties.Resources.RecoveryCompleted,
                    ChatFirmware.Properties.Resources.RecoveryTitle,
                     MessageBoxButton.OK,
                     MessageBoxImage.None
                    );
                RecoveryCompleted?.Invoke(null, null);
            }
            else
            {
                C1MessageBox.Show(System.Windows.Application.Current.MainWindow,
                    ChatFirmware.Properties.Resources.RecoveryFail,
                    ChatFirmware.Properties.Resources.RecoveryTitle,
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation
                    );
            }
        }

        private void bw_DoUpdateFirmware(object sender, DoWorkEventArgs e)
        {
            OnRecovery.Invoke(null, null);
            List<object> param = e.Argument as List<object>;

            // The cast fails if the first list item is not a string.
            _updateSuccess = ChatDevice.BusinessService.ChatBS.Instance.UpdateFirmware((string)param[0]);
        }
    }
}
