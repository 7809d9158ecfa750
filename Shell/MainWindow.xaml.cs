using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using ChatAppMain.View;
using ChatAppMain.ViewModel;
using Common;
using Common.Dialogs;
using Common.Enumerations;
using Common.Interfaces;
using ConsolePreferences.View;
using ConsolePreferences.ViewModel;
using Microsoft.Win32;
using Selection;
using Selection.View;
using Selection.ViewModel;

namespace Shell
{
    /// <summary>
    /// The program's main window. It creates the device selection (discovery agent and recent
    /// lists) and shows its screen, hosts the speakerphone mini-app and answers the app's requests.
    /// </summary>
    public partial class MainWindow : Window, IMainWindow
    {
        private readonly SelectAgent _selectAgent;
        private readonly ChatMainVM _chatMainVM;

        public MainWindow(ELanguage language)
        {
            InitializeComponent();

            _selectAgent = new SelectAgent(AvailableApps);
            CommonAppInfo appInfo = new CommonAppInfo(_selectAgent, AvailableApps) { Language = language };
            _chatMainVM = new ChatMainVM(appInfo);

            _chatMainVM.CommonCloseAppEvent += Close;
            _chatMainVM.CommonOpenDocumentEvent += OpenDocument;
            _chatMainVM.CommonOpenMRUDocumentEvent += OpenDocument;
            _chatMainVM.CommonConnectEvent += Connect;
            _chatMainVM.CommonNewDocumentEvent += _chatMainVM.CommonNewDocument;
            _chatMainVM.CommonChangeLanguageEvent += ChangeLanguage;
            _chatMainVM.CommonAppNameEvent += appName => Title = appName;
            _chatMainVM.CommonShowAboutEvent += ShowAbout;

            foreach (ICommand command in new ICommand[] { CustomCommands.New, CustomCommands.Open, CustomCommands.Save, CustomCommands.SaveAs, CustomCommands.Exit })
            {
                CommandBindings.Add(new CommandBinding(command, _chatMainVM.CommandBinding_Executed, _chatMainVM.CommandBinding_CanExecute));
            }

            SelectContent.Content = new SelectView { DataContext = new SelectVM(_chatMainVM) };
            AppContent.Content = new ChatMainUC { DataContext = _chatMainVM };
            _chatMainVM.CommonUpdateRequest();
        }

        /// <summary>
        /// The apps this start offers; Utahsystem's paths are chosen by them.
        /// </summary>
        public EActiveProduct AvailableApps
        {
            get { return EActiveProduct.Lornedex; }
        }

        private void OpenDocument()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) == true)
            {
                OpenDocument(dialog.FileName);
            }
        }

        private void OpenDocument(string filePath)
        {
            if (_chatMainVM.CommonOpenDocument(filePath))
            {
                _selectAgent.FileMRU.InsertFile(filePath);
            }
        }

        private void Connect(IDiscoveryDeviceInfo deviceInfo)
        {
            if (_chatMainVM.CommonConnect(deviceInfo))
            {
                _selectAgent.ConnectionMRU.InsertDevice(deviceInfo.IPAddress, deviceInfo.DeviceName, deviceInfo.DeviceType.ToString(), deviceInfo.SerialNumber);
            }
        }

        /// <summary>
        /// The app has asked the user already; the preferences store the language and restart the
        /// program, as their own language setting does.
        /// </summary>
        private void ChangeLanguage(ELanguage language)
        {
            new PreferencesVM(AvailableApps).ActiveLanguage = language;
        }

        private void ShowAbout()
        {
            C1MessageBox.Show(this, Title + " " + Assembly.GetExecutingAssembly().GetName().Version, "About", MessageBoxButton.OK);
        }

        private void Preferences_Click(object sender, RoutedEventArgs e)
        {
            new PreferencesDlg(AvailableApps).ShowDialog();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = !_chatMainVM.CommonCanExitApp();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            _chatMainVM.CommonShutDown();
            _selectAgent.Dispose();
        }
    }
}
