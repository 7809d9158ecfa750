/*
 * Serves as the shell view model of the chat device application. It keeps one cached view model
 * each for the configuration, admin, firmware and log screens, shows the current screen through
 * LocationView, and reacts to static ChatBS device events. Navigation runs from NavCommand or
 * MiniAppChanged through NavCommandHandler to CommandPayloadHandler or ViewPayloadHandler, which
 * picks the view model and swaps in a new view. Device, firmware update and recovery events set
 * IsConnected and _isUpdatingFw, and IsConnected drives SetEnableProperties, which enables Admin
 * and Preset and can force the Firmware mini-app. The constructor creates the configuration view
 * model and a first LocationView before navigating, since ViewPayloadHandler reads both.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using ChatDevice.BusinessService;
using ChatModel.Model;
using ChatUC.Dialog;
using Common.Dialogs;
using AppNav = ChatAppMain.NavigationModel;
using AppEnu = ChatAppMain.Enumerations;
using CommonEnums = Common.Enumerations;
using Common.Interfaces;
using ChatAdmin.ViewModel;

using ChatLog.ViewModel;
using ChatLog.View;
using ChatConfiguration.ViewModel;
using ChatConfiguration.View;
using ChatBusinessLayer.Listener;

using ChatBusinessLayer.Repository;
using ChatFirmware.View;
using ChatFirmware.ViewModel;

namespace ChatAppMain.ViewModel
{
    public class ChatMainVM : ViewModelSupport.ViewModelBase, IChildAppVM, IMainVM
    {
        private Common.ConnectionMRU _connectionMRU;

        
        
        /// <summary>
        /// Holds the sidebar and menubar navigation maps. Refresh asks it to rebuild the sidebar
        /// for the active mini-app, and MiniAppChanged asks it for that mini-app's default item.
        /// </summary>
        private NavigationModel.Navigation _navigation = new NavigationModel.Navigation();
        private Common.FileMRU _fileMRU;
        /// <summary>
        /// Static and public, so it is shared by every instance. DeviceRemove marks it Unknown when
        /// it is set, and nothing in this class assigns it.
        /// </summary>
        public static ChatModel.Model.Chat _ChatModel;

        #region MainVM ModelViews
        /// <summary>
        /// Each of these view models is created once and reused. ViewPayloadHandler hands the same
        /// instance to every new view of its type, so its state survives switching screens.
        /// </summary>
        ChatAdmin.ViewModel.ChatAdminVM _chatAdminVm;
        ChatConfigurationVM _chatConfigurationVM;       
        ChatFirmwareVM _chatFirmwareVM;
        ChatLog.ViewModel.ChatLogVM _chatLogVM;
        #endregion

        private ISelect _selectAgent;
        private IDiscoveryAgent _discoveryAgent;
        private bool _isConnected;
        private string _deviceName;
        private string _model;
        private const string VSID_MINIAPP = "MainVM_MiniApp_";
        /// <summary>
        /// Arguments of the view payload currently shown in LocationView. Both go back to 0
        /// whenever the view is cleared.
        /// </summary>
        private UInt32 _currentViewPayloadArg1 = 0;
        private UInt32 _currentViewPayloadArg2 = 0;

        /// <summary>
        /// True while a firmware update or a recovery runs. During that time DeviceArrival neither
        /// opens the recovery dialog nor reports the device as connected.
        /// </summary>
        private bool _isUpdatingFw = false;
        public ChatMainVM(Common.CommonAppInfo cmnAppInfo)
        {
            _cmmAppInfo = cmnAppInfo;

            // The select agent supplies the discovery agent and both MRU lists, so CommonAppInfo
            // must carry a non-null SelectAgent or the next line throws a NullReferenceException.
            _selectAgent = _cmmAppInfo.SelectAgent;
            _discoveryAgent = _selectAgent.DiscoveryAgent;
            _fileMRU = _selectAgent.FileMRU;
            _connectionMRU = _selectAgent.ConnectionMRU;
            _selectedLanguage = cmnAppInfo.Language;


            // Created before the first navigation because ViewPayloadHandler reads
            // _chatConfigurationVM.Config whenever it swaps views.
            _chatConfigurationVM = new ChatConfigurationVM();

            // A first LocationView is needed before navigating, since ViewPayloadHandler compares
            // the new view's type with the current one. If the default item also shows
            // ChatConfigurationView, the view built here stays in place.
            ChatConfigurationView configurationView = new ChatConfigurationView();
            configurationView.DataContext = _chatConfigurationVM;
            LocationView = configurationView;
            // The setter already runs MiniAppChanged when the value changes, so the explicit call
            // below navigates a second time.
            ActiveMiniApp = AppEnu.EActiveMiniApp.Configuration;
            MiniAppChanged();

            // The handlers below attach to static ChatBS events. DeviceAttachedEvent is handled by
            // this view model, the admin view model and the configuration view model, invoked in
            // subscription order.
            _chatAdminVm = new ChatAdminVM();
            
            ChatBS.DeviceAttachedEvent += DeviceArrival;
            ChatBS.DeviceRemoveEvent += DeviceRemove;
            ChatBS.DeviceAttachedEvent += _chatAdminVm.DeviceArrival;
            ChatBS.SystemSpeakerChangedEvent += _chatAdminVm.SystemSpeakerChanged;
            ChatBS.SystemMicMuteEvent += _chatAdminVm.SystemMicMuteChanged;
            ChatBS.SystemMicChangeEvent += _chatAdminVm.SystemMicChange;
            ChatBS.SystemSpeakerMuteChangedEvent += _chatAdminVm.SystemSpeakerMuteChanged;
            ChatBS.NotifyBreakOutBoxPlug_Event += _chatAdminVm.NotifyBreakOutBoxPlug;


            ChatBS.DeviceAttachedEvent += _chatConfigurationVM.DeviceArrival;
            ChatBS.DeviceRemoveEvent += _chatConfigurationVM.DeviceRemove;
            
            // Applying a configuration is forwarded to the admin view model, while a new
            // configuration or a type change reported by the admin view model comes back here.
            _chatConfigurationVM.ApplyConfigEvent += _chatConfigurationVM_ApplyConfigEvent;
            _chatAdminVm.NewConfigEvent += _chatAdminVm_NewConfigEvent;
            _chatAdminVm.TypeChangeEvent += _chatAdminVm_TypeChangeEvent;

            // Same lazy guard as in ViewPayloadHandler. Here the log view model also receives
            // manual alert resets.
            if (_chatLogVM == null)
            {
                _chatLogVM = new ChatLogVM();
                ChatBS.DeviceLogEvent += _chatLogVM.OnLogComming;
                ChatBS.AlertManualResetEvent += _chatLogVM.AlertManualReset;
            }

            // The admin view model gets the shared log view model and its own ChatLogView bound to
            // it. The log inside the admin screen and the log screen reached by navigation
            // therefore share one ChatLogVM.
            _chatAdminVm.ChatLogVM = _chatLogVM;
            _chatAdminVm.ChatLogView = new ChatLogView();
            _chatAdminVm.ChatLogView.DataContext = _chatAdminVm.ChatLogVM;

            ChatBS.AlertUnplugAndRestartApplication += ChatBS_AlertUnplugAndRestartApplication;
        }
      

        private void ChatBS_AlertUnplugAndRestartApplication()
        {
            // Shows an OK-only message owned by the main window, using this project's localized
            // text and the firmware title from ChatUC.
            C1MessageBox.Show(System.Windows.Application.Current.MainWindow, ChatAppMain.Properties.Resources.UnPlugAndRestartApplication, ChatUC.Properties.Resources.Firmware, MessageBoxButton.OK);
        }

       private void _chatConfigurationVM_ApplyConfigEvent(object sender, EventArgs e)
        {
           // The config arrives as the event sender. A sender that is not a Config reaches
           // ApplyConfig as null.
           Config cfg = sender as Config;
           _chatAdminVm.ApplyConfig(cfg);
        }

        /// <summary>
        /// Only forwards to the base class and adds no cleanup of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Public Properties
        public Common.Interfaces.ISelect SelectAgent
        {
            get { return _selectAgent; }
        }
        public int MajorVersion
        {
            get;
            set;
        }
        public int MinorVersion
        {
            get;
            set;
        }

        /// <summary>
        /// These four helpers raise the matching Common event only when the host has subscribed.
        /// With no subscriber the request is dropped.
        /// </summary>
        public void MainVM_Connect(IDiscoveryDeviceInfo deviceInfo)
        {
            if (CommonConnectEvent != null)
                CommonConnectEvent(deviceInfo);
        }
        public void MainVM_OpenMru(string filename)
        {
            if (CommonOpenMRUDocumentEvent != null)
                CommonOpenMRUDocumentEvent(filename);
        }
        public void MainVM_OpenDocument()
        {
            if (CommonOpenDocumentEvent != null)
                CommonOpenDocumentEvent();
        }
        public void MainVM_NewDocument()
        {   
            if (CommonNewDocumentEvent != null)                
                CommonNewDocumentEvent();
        }

        public void NotifyUserInitiatedDisconnect()
        {
        }

        public IDiscoveryAgent DiscoveryAgent
        {
            get
            {
                return _discoveryAgent;
            }
        }
        public Common.FileMRU FileMRU
        {
            get { return _fileMRU; }
        }
        public Common.ConnectionMRU ConnectionMRU
        {
            get { return _connectionMRU; }
        }
        #endregion

        #region ICommon
        /// <summary>
        /// Reports the fixed application name "Chat" to the host through CommonAppNameEvent.
        /// </summary>
        public void CommonUpdateRequest()
        {
            if (CommonAppNameEvent != null)
                CommonAppNameEvent("Chat");
        }
        /// <summary>
        /// Returns true without any check, so the host may always proceed with exit.
        /// </summary>
        public bool CommonCanExitApp()
        {
            return true;
        }
        public void CommonShutDown()
        {
        }
        public void CommonNewDocument()
        {
        }
        /// <summary>
        /// Returns false for every path, so no document is opened through this member.
        /// </summary>
        public bool CommonOpenDocument(string filePath)
        {
            return false;
        }
        /// <summary>
        /// Returns true for any device info without connecting. Connection state in this class
        /// comes from ChatBS device events instead.
        /// </summary>
        public bool CommonConnect(IDiscoveryDeviceInfo deviceInfo)
        {
           
            return true;
        }

        public void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
        }

        public void CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Events the host subscribes to. They are raised by the MainVM_ helpers, About,
        /// CommonUpdateRequest and the language command.
        /// </summary>
        public event CloseAppDelegate CommonCloseAppEvent;
        public event OpenDocumentDelegate CommonOpenDocumentEvent;
        public event OpenMRUDocumentDelegate CommonOpenMRUDocumentEvent;
        public event ConnectDelegate CommonConnectEvent;
        public event NewDocumentDelegate CommonNewDocumentEvent;
        public event ChangeLanguageDelegate CommonChangeLanguageEvent;
        public event AppNameDelegate CommonAppNameEvent;
        public event ShowAboutDelegate CommonShowAboutEvent;
        #endregion
        Common.CommonAppInfo _cmmAppInfo;
        public Common.CommonAppInfo CmmAppInfo
        {
            get { return _cmmAppInfo; }
        }
        FrameworkElement _locationView;
        public FrameworkElement LocationView
        {
            get
            {
                return _locationView;
            }
            protected set
            {
                // The old view is disposed only when it is replaced by a different object and
                // implements IDisposable. Assigning the same view again, or null over null,
                // disposes nothing.
                if ((value != _locationView) && (_locationView != null))
                    if (_locationView is IDisposable)
                        ((IDisposable)_locationView).Dispose();

                _locationView = value;
                RaisePropertyChanged("LocationView");
            }
        }
        CommonEnums.ELanguage _selectedLanguage = CommonEnums.ELanguage.None;
        CommonEnums.ELanguage _previousLanguage = CommonEnums.ELanguage.None;
        public CommonEnums.ELanguage SelectedLanguage
        {
            get
            {
                return _selectedLanguage;
            }
            set
            {
                // None and the current value are ignored. Otherwise the old value is kept in
                // _previousLanguage so a declined change can be reverted. For example, switching
                // from language A to B leaves A as previous.
                if ((value != CommonEnums.ELanguage.None) && (_selectedLanguage != value))
                {
                    _previousLanguage = _selectedLanguage;
                    _selectedLanguage = value;
                    RaisePropertyChanged("SelectedLanguage");
                }
            }
        }
        

        #region Commands
        private void ExitApp()
        {
            // Closes the application's main window.
            System.Windows.Application.Current.MainWindow.Close();
        }
        private void About()
        {
            if (CommonShowAboutEvent != null)
                CommonShowAboutEvent();
        }
        private void ShowHelp()
        {
            // Shows a fixed, non-localized informational message.
            C1MessageBox.Show("Help will be updated soon.", "Help", MessageBoxButton.OK, MessageBoxImage.Information);
        }
        #endregion
        #region Public Commands 
        #region NewSolutionCommand
        ICommand _newSolutionCommand;
        /// <summary>
        /// Like the other commands in this region, the RelayCommand is created on first read and
        /// cached. Its CanExecute always returns true, so the command is never disabled.
        /// </summary>
        public ICommand NewSolutionCommand
        {
            get
            {
                if (_newSolutionCommand == null)
                {
                    _newSolutionCommand = new Common.RelayCommand(
                        param => this.ExecuteNewSolutionCommand(param),
                        param => this.CanExecuteNewSolutionCommand(param)
                        );
                }
                return _newSolutionCommand;
            }
        }
        private void ExecuteNewSolutionCommand(object e)
        {
            MainVM_NewDocument();
        }
        private bool CanExecuteNewSolutionCommand(object e)
        {
            return true;
        }

        #endregion
        #region OpenSolutionCommand
        ICommand _openSolutionCommand;
        public ICommand OpenSolutionCommand
        {
            get
            {
                if (_openSolutionCommand == null)
                {
                    _openSolutionCommand = new Common.RelayCommand(
                        param => this.ExecuteOpenSolutionCommand(param),
                        param => this.CanExecuteOpenSolutionCommand(param)
                        );
                }
                return _openSolutionCommand;
            }
        }
        private void ExecuteOpenSolutionCommand(object e)
        {
            MainVM_OpenDocument();
        }
        private bool CanExecuteOpenSolutionCommand(object e)
        {
            return true;
        }

        #endregion
        #region ExitAppCommand
        ICommand _exitAppCommand;
        public ICommand ExitAppCommand
        {
            get
            {
                if (_exitAppCommand == null)
                {
                    _exitAppCommand = new Common.RelayCommand(
                        param => this.ExecuteExitAppCommand(param),
                        param => this.CanExecuteExitAppCommand(param)
                        );
                }
                return _exitAppCommand;
            }
        }
        private void ExecuteExitAppCommand(object e)
        {
            ExitApp();
        }
        private bool CanExecuteExitAppCommand(object e)
        {
            return true;
        }

        #endregion
        #region AboutCommand
        ICommand _aboutCommand;
        public ICommand AboutCommand
        {
            get
            {
                if (_aboutCommand == null)
                {
                    _aboutCommand = new Common.RelayCommand(
                        param => this.ExecuteAboutCommand(param),
                        param => this.CanExecuteAboutCommand(param)
                        );
                }
                return _aboutCommand;
            }
        }
        private void ExecuteAboutCommand(object e)
        {
            About();
        }

        private bool CanExecuteAboutCommand(object e)
        {
            return true;
        }

        #endregion
        #region ViewHelpCommand
        ICommand _viewHelpCommand;
        public ICommand ViewHelpCommand
        {
            get
            {
                if (_viewHelpCommand == null)
                {
                    _viewHelpCommand = new Common.RelayCommand(
                        param => this.ExecuteViewHelpCommand(param),
                        param => this.CanExecuteViewHelpCommand(param)
                        );
                }
                return _viewHelpCommand;
            }
        }
        private void ExecuteViewHelpCommand(object e)
        {
            ShowHelp();
        }
        private bool CanExecuteViewHelpCommand(object e)
        {
            return true;
        }

        #endregion
        #region Language
        ICommand _languageCommand;
        public ICommand LanguageCommand
        {
            get
            {
                if (_languageCommand == null)
                {
                    _languageCommand = new Common.RelayCommand(
                        param => this.ExecuteLanguageCommand(param),
                        param => this.CanExecuteLanguageCommand(param)
                        );
                }
                return _languageCommand;
            }
        }
        private void ExecuteLanguageCommand(object e)
        {
            // The parameter must be a boxed ELanguage. Any other type makes this unboxing cast
            // throw InvalidCastException.
            CommonEnums.ELanguage language = (CommonEnums.ELanguage)e;
            // Compares with the language stored in CmmAppInfo, not with SelectedLanguage, so
            // choosing that language again does nothing.
            if (language != _cmmAppInfo.Language)
            {
                // On Yes the host receives the new language through CommonChangeLanguageEvent. On
                // No the selection returns to _previousLanguage, which the SelectedLanguage setter
                // recorded when the value last changed.
                if (System.Windows.MessageBoxResult.Yes == Common.Dialogs.C1MessageBox.Show(ChatAppMain.Properties.Resources.LanguageChangeMsg, ChatAppMain.Properties.Resources.LanguageChangeTitle, MessageBoxButton.YesNo, MessageBoxImage.Exclamation))
                {
                    if (CommonChangeLanguageEvent != null)
                        CommonChangeLanguageEvent(language);                    
                }
                else
                {
                    SelectedLanguage = _previousLanguage;
                }
            }
        }
        private bool CanExecuteLanguageCommand(object e)
        {
            return true;
        }
        #endregion
        ICommand _navCommand;
        public ICommand NavCommand
        {
            get
            {
                if (_navCommand == null)
                {
                    _navCommand = new Common.RelayCommand(
                        param => this.ExecuteNavCommand(param),
                        param => this.CanExecuteNavCommand(param)
                        );
                }
                return _navCommand;
            }
        }
        private bool CanExecuteNavCommand(object e)
        {
            return true;
        }
        #endregion

        #region Mini-App Properties
       

        AppEnu.EActiveMiniApp _activeMiniApp = AppEnu.EActiveMiniApp.None;
        AppEnu.EActiveMiniApp _prevActiveMiniApp = AppEnu.EActiveMiniApp.None;
        public AppEnu.EActiveMiniApp ActiveMiniApp
        {
            get
            {
                return _activeMiniApp;
            }
            set
            {
                // Null is rejected while None is accepted. A change records the previous mini-app
                // and rebuilds navigation through MiniAppChanged. The property change is raised
                // even when the value is rejected or unchanged, so bindings read back the stored
                // value.
                if ((value != AppEnu.EActiveMiniApp.Null) && (_activeMiniApp != value))
                {
                    _prevActiveMiniApp = _activeMiniApp;
                    _activeMiniApp = value;
                    MiniAppChanged();
                }
                RaisePropertyChanged("ActiveMiniApp");
            }
        }

        
        #endregion
        #region Public Collection Properties

        public ObservableCollection<AppNav.NavigationData> SidebarNavigationMap
        {
            get { return _navigation.SidebarNavigationMap; }
        }

        public ObservableCollection<AppNav.NavigationData> MenubarNavigationMap
        {
            get { return _navigation.MenubarNavigationMap; }
        }


        public string Model
        {
            get
            {
                // Falls back to "Chat" while no model has been set, and assigning null restores
                // that fallback.
                if (_model != null)
                    return _model;
                else
                    return "Chat";
            }
            set
            {
                _model = value;
            }
        }

        public bool IsConnected
        {
            get
            {
                return _isConnected;
            }
            set
            {
                // The enables are recomputed only on a real change, using the admin view model's
                // current type. The notification is raised either way.
                if (_isConnected != value)
                {
                    _isConnected = value;
                    SetEnableProperties(_chatAdminVm.Type, _isConnected);
                    
                }
                RaisePropertyChanged("IsConnected");
            }
        }

        /// <summary>
        /// Both enable flags start true. Within this class they are written only by
        /// SetEnableProperties.
        /// </summary>
        bool _isEnableAdmin = true;
        public bool IsEnableAdmin
        {
            get
            {
                return _isEnableAdmin;
            }
            set
            {
                _isEnableAdmin = value;
                RaisePropertyChanged("IsEnableAdmin");
            }
        }


        bool _isEnablePreset = true;
        public bool IsEnablePreset
        {
            get
            {
                return _isEnablePreset;
            }
            set
            {
                _isEnablePreset = value;
                RaisePropertyChanged("IsEnablePreset");
            }
        }


        /// <summary>
        /// Set from the unit type on device arrival, and copied to the admin view model after
        /// recovery.
        /// </summary>
        public string DeviceName
        {
            get { 
                return _deviceName; 
            }
            set { 
                _deviceName = value;
                RaisePropertyChanged("DeviceName");
            }
        }

      



        #endregion

       
        #region Mini-App Impl


        #region Methods
        /// <summary>
        /// Rebuilds the sidebar for the current mini-app, then navigates to that mini-app's default
        /// item and marks it selected. When the sidebar has no entry for that item, the current
        /// view stays.
        /// </summary>
        private void MiniAppChanged()
        {
            Refresh(false);
            string vsid = VSID_MINIAPP + ActiveMiniApp;
            AppEnu.ENavigationItem navItem = _navigation.DefaultItemView(ActiveMiniApp);
            AppNav.NavigationData sNavData = _navigation.GetSideBarNavDataByNavItem(navItem);
            if (sNavData != null)
            {
                //navigate to view
                ExecuteNavCommand(sNavData);
                sNavData.IsSelected = true;
            }
        }
        
        private void ExecuteNavCommand(object e)
        {
            // Only NavigationData parameters are handled. Any other value, including null, returns
            // without effect.
            AppNav.NavigationData svm = e as AppNav.NavigationData;
            if (svm == null)
                return;
            NavCommandHandler(svm.payload);
        }
        private void NavCommandHandler(ChatAppMain.Interfaces.ICommandPayload payload)
        {
            if (payload != null)
            {
                // Dispatch uses exact type equality, so an object of a type derived from
                // CommandPayload or ViewPayload matches neither branch and is ignored.
                if (payload.GetType() == typeof(AppNav.CommandPayload))
                    CommandPayloadHandler(payload as AppNav.CommandPayload);
                else if (payload.GetType() == typeof(AppNav.ViewPayload))
                    ViewPayloadHandler(payload as AppNav.ViewPayload);
            }
        }
        //Handles any nav command payloads that call anything OTHER then a view
        private void CommandPayloadHandler(AppNav.CommandPayload cmdPayload)
        {
            // Navigation commands other than these four fall through without effect.
            switch (cmdPayload.NavCommand)
            {
                case AppEnu.ENavigationCommand.About:
                    this.About();
                    break;
                case AppEnu.ENavigationCommand.ExitApp:
                    this.ExitApp();
                    break;
                case AppEnu.ENavigationCommand.NewDocument:
                    MainVM_NewDocument();
                    break;
                case AppEnu.ENavigationCommand.OpenDocument:
                    MainVM_OpenDocument();
                    break;
            }
        }
        private void ViewPayloadHandler(AppNav.ViewPayload viewPayload)
        {
            // Both a view type and a view model type are required. If either is missing, the
            // screen is cleared and the stored arguments are reset to 0.
            if (viewPayload.ViewType != null && viewPayload.ViewModelType != null)
            {
                // build arguments list
                object[] toCreate;
                // For example, Arag1 = 3 and Arg2 = 7 gives {this, 3, 7, true} when the Chat
                // mini-app is active. Arag1 = 0 and Arg2 = 7 gives {this, 7}, Arag1 = 3 and Arg2 =
                // 0 gives {this, 3}, and both 0 gives {this}.
                if (viewPayload.Arag1 > 0 && viewPayload.Arg2 != 0)
                    toCreate = new object[] {this, viewPayload.Arag1, viewPayload.Arg2, 
                                            (ActiveMiniApp == AppEnu.EActiveMiniApp.Chat) };
                else if (viewPayload.Arag1 == 0 && viewPayload.Arg2 != 0)
                    toCreate = new object[] {this, viewPayload.Arg2};
                else if (viewPayload.Arag1 != 0)
                    toCreate = new object[] { this, viewPayload.Arag1 };
                else
                    toCreate = new object[] { this };

                object toView;
                // Only a view model type named SelectVM is built by reflection with these
                // arguments, so it needs a constructor matching the array. Every other type uses a
                // cached instance and ignores toCreate.
                try
                {
                    //create view model
                    if(viewPayload.ViewModelType.Name == "SelectVM")
                        toView = Activator.CreateInstance(viewPayload.ViewModelType, toCreate);
                    else 
                        if (viewPayload.ViewModelType == typeof(ChatAdminVM))
                        {
                            // Created here only if missing, with its own subset of the ChatBS
                            // wiring the constructor does.
                            if (_chatAdminVm == null)
                            {
                                _chatAdminVm = new ChatAdminVM();
                                _chatAdminVm.NewConfigEvent += _chatAdminVm_NewConfigEvent;
                                _chatAdminVm.TypeChangeEvent += _chatAdminVm_TypeChangeEvent;
                                ChatBS.DeviceAttachedEvent += _chatAdminVm.DeviceArrival;
                                ChatBS.DeviceAttachedEvent += DeviceArrival;
                                ChatBS.DeviceRemoveEvent += DeviceRemove;
                                
                            }
                            toView = _chatAdminVm;
                        }
                        else if (viewPayload.ViewModelType == typeof(ChatConfigurationVM))
                        {
                            // Created here only if missing, with the same device arrival and
                            // removal wiring as in the constructor.
                            if (_chatConfigurationVM == null)
                            {
                                _chatConfigurationVM = new ChatConfigurationVM();
                                ChatBS.DeviceAttachedEvent += _chatConfigurationVM.DeviceArrival;
                                ChatBS.DeviceRemoveEvent += _chatConfigurationVM.DeviceRemove;

                                //call nothing to save it.  we will preserve a deep copy of this already saved dfu when we are in firmware view
                                ChatRepository.Instance.ClearDfu = ChatRepository.Instance.ClearDfu;
                            }
                            toView = _chatConfigurationVM;
                        }
                        else if (viewPayload.ViewModelType == typeof(ChatFirmwareVM))
                        {
                            // The firmware view model is created only on first navigation to it.
                            // Its update events drive _isUpdatingFw and IsConnected through the
                            // handlers further down.
                            if (_chatFirmwareVM == null)
                            {
                                _chatFirmwareVM = new ChatFirmwareVM();
                                _chatFirmwareVM.UpdatingFW += _chatFirmwareVM_UpdatingFW;
                                _chatFirmwareVM.UpdateFWCompleted += _chatFirmwareVM_UpdateFWCompleted;
                                ChatBS.LocalFirmwareDownloadedEvent += _chatFirmwareVM.OnFirmwareDownloaded;
                                ChatBS.DeviceAttachedEvent += _chatFirmwareVM.OnDeviceAttached;
                                ChatBS.DeviceRemoveEvent += _chatFirmwareVM.OnDeviceRemoved;
                                FirmwareRepository.Instance.LocalFirmwareDeletedEvent += _chatFirmwareVM.OnFirmwareDeleted;
                            }
                            toView = _chatFirmwareVM;
                        }
                        else
                        {
                            // Any view model type not matched above falls back to the shared log
                            // view model.
                            if (_chatLogVM == null)
                            {
                                _chatLogVM = new ChatLogVM();
                                ChatBS.DeviceLogEvent += _chatLogVM.OnLogComming;
                            }
                            toView = _chatLogVM;
                        }
                }
                catch (Exception e)
                {
                    // Any failure, including a missing matching constructor for SelectVM, is
                    // rethrown as InvalidProgramException naming the type and carrying the
                    // original exception text.
                    throw new InvalidProgramException(string.Format( "Could not create a view model of type {0}.  Error: {1}", viewPayload.ViewModelType.Name, e));
                }
             
                if (viewPayload.ViewType != null)
                {
                    FrameworkElement currentView = LocationView;

                    // The view is built with its parameterless constructor on every call. When its
                    // type equals the current view's type, the new instance is discarded and the
                    // current view, its DataContext and the stored arguments stay as they were.
                    object a = Activator.CreateInstance(viewPayload.ViewType);
                    if (currentView.GetType() != a.GetType()) //we dont need to make the view again if it is the same one.  remember it typically only needs to listen for notification changes to keep current.
                    {
                        FrameworkElement view = a as FrameworkElement;
                        if (view != null && toView != null)
                        {
                            view.DataContext = toView;

                        }
                        if (view != null)
                        {

                            // Before another screen is shown, unsaved configuration changes go
                            // through the configuration view model's save dialog, and its Config
                            // is then set to null.
                            if(_chatConfigurationVM.Config.IsDirty)
                            {
                                _chatConfigurationVM.SaveDialog();
                                _chatConfigurationVM.Config = null;
                            }
                            
                            // The LocationView setter disposes the previous view if it is
                            // disposable, and the new payload's arguments are then stored.
                            LocationView = view;
                            _currentViewPayloadArg1 = viewPayload.Arag1;
                            _currentViewPayloadArg2 = viewPayload.Arg2;
                        }
                    }
                }
                else
                {
                    //set view to nothing
                    LocationView = null;
                    _currentViewPayloadArg1 = 0;
                    _currentViewPayloadArg2 = 0;
                }
            }
            else
            {
                LocationView = null;
                _currentViewPayloadArg1 = 0;
                _currentViewPayloadArg2 = 0;
            }
        }

        private void _chatAdminVm_TypeChangeEvent(object sender, EventArgs e)
        {
            // The sender carries the new ChatType boxed. The enables are recomputed with the
            // current connection state.
            SetEnableProperties((ChatType) sender, IsConnected);
        }

        void _chatFirmwareVM_UpdateFWCompleted(object sender, EventArgs e)
        {
            // Reverses _chatFirmwareVM_UpdatingFW: it clears the flag, reports connected (which
            // recomputes the enables) and re-enables the update button.
            _isUpdatingFw = false;
            IsConnected = true;
            _chatFirmwareVM.CanClickUpdateFirmware = true;
        }

        void _chatFirmwareVM_UpdatingFW(object sender, EventArgs e)
        {
            // The flag is set first so a device arrival during flashing neither opens the recovery
            // dialog nor reports connected. The handler then moves to the firmware screen.
            _isUpdatingFw = true;
            IsConnected = false;
            _chatFirmwareVM.CanClickUpdateFirmware = false;
            //current presentation layer
            DisplayFirmwareScreen();
        }

       

        void _chatAdminVm_NewConfigEvent(ChatConfiguration.ViewModel.ConfigVM e)
        {
            // The config built from the device is marked as read from the device, and not as new,
            // before the configuration view model takes it.
            e.IsNewConfig = false;
            e.IsFromDevice = true;
            _chatConfigurationVM.NewConfigFromDevice(e);
            //if user started the new config on device
            if (_chatConfigurationVM.DialogResult == true)
            {
                // Setting ActiveMiniApp navigates only if the value changes. The explicit
                // MiniAppChanged call still rebuilds and navigates when Configuration was already
                // active.
                ActiveMiniApp = AppEnu.EActiveMiniApp.Configuration;
                this.MiniAppChanged();
            }
        }
        private void Refresh(bool reselect = true)
        {
            _navigation.RebuildSidebarMap(ActiveMiniApp);
            // An empty property name tells WPF bindings that every property may have changed.
            RaisePropertyChanged(string.Empty);
        }
        #endregion
        #endregion
        private void DeviceArrival(Chat chat)
        {
            

            // The lock guards only the queuing of work on the UI dispatcher. The lambda runs later
            // on the UI thread, outside the lock.
            lock (ChatListener.Instance)
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
               {
                   // A device of Unknown type outside an update is treated as needing recovery:
                   // the firmware screen is shown and one modal recovery dialog opens unless one
                   // is already open. Otherwise, including Unknown during an update, the unit type
                   // becomes DeviceName and the device counts as connected only if no update runs.
                   if ((int)chat.ChatType == (int)ChatType.Unknown && !_isUpdatingFw)
                   {
                       IsConnected = false;
                       ActiveMiniApp = AppEnu.EActiveMiniApp.Firmware;
                       MiniAppChanged();
                       if (!IsWindowOpen<UpdateFwDialog>())
                       {
                           UpdateFwDialog updateFwDialog = new UpdateFwDialog();
                           updateFwDialog.Title = ChatFirmware.Properties.Resources.RecoveryTitle;
                           UpdateFwDialogVM updateFwDialogVM = new UpdateFwDialogVM();
                           updateFwDialogVM.OnRecovery += OnRecovery;
                           updateFwDialogVM.RecoveryCompleted += RecoveryCompleted;
                           updateFwDialog.DataContext = updateFwDialogVM;
                           updateFwDialog.Owner = Application.Current.MainWindow;
                           updateFwDialog.ShowDialog();
                       }
                   }
                   else
                   {
                       DeviceName = chat.UnitType;
                       IsConnected = !_isUpdatingFw;
                   }
               }));


            }
        }

        public static bool IsWindowOpen<T>(string name = "") where T : Window
        {
            // With an empty name, any open window of type T counts. Otherwise a window's Name must
            // match exactly, using case-sensitive ordinal comparison.
            return string.IsNullOrEmpty(name)
               ? Application.Current.Windows.OfType<T>().Any()
               : Application.Current.Windows.OfType<T>().Any(w => w.Name.Equals(name));
        }

        private void RecoveryCompleted(object sender, EventArgs e)
        {
            // Clears the flag and replays the device arrival into the admin view model with the
            // repository's current Chat. It then copies DeviceName to the admin view model before
            // reporting connected.
            _isUpdatingFw = false;
            _chatAdminVm.DeviceArrival(ChatRepository.Instance.Chat);
            _chatFirmwareVM.CanClickUpdateFirmware = true;
            _chatAdminVm.UnitType = DeviceName;
            IsConnected = true;
            
        }

        private void OnRecovery(object sender, EventArgs e)
        {
            // Marks recovery as running so DeviceArrival does not reopen the recovery dialog, and
            // disables the firmware update button meanwhile.
            _isUpdatingFw = true;
            _chatFirmwareVM.CanClickUpdateFirmware = false;
        }


        private void DisplayFirmwareScreen()
        {
            // Setting the value navigates only on a change. The explicit call also covers the case
            // where Firmware is already active.
            ActiveMiniApp = AppEnu.EActiveMiniApp.Firmware;
            MiniAppChanged();
        }

        public void DeviceRemove()
        {
            // Marks the shared static chat model Unknown, when one is set, before the common
            // disconnect handling.
            if (_ChatModel != null)
            {
                _ChatModel.ChatType = ChatType.Unknown;
            }
            NoDeviceAction();
        }

        public void NoDeviceAction()
        {
            // Disconnecting recomputes the enables to Admin off and Preset on, so no firmware
            // switch happens. An active Admin screen is then replaced by Configuration.
            IsConnected = false;
            if (ActiveMiniApp == AppEnu.EActiveMiniApp.Admin)
            {
                ActiveMiniApp = AppEnu.EActiveMiniApp.Configuration;
                MiniAppChanged();
            }
        }

        public bool SaveDeviceProject()
        {
           
            return false;
        }

        public void RenameSubroom(UInt32 a, UInt32 b)
        {
        }

        void SetEnableProperties(ChatType chatType, bool isConnected)
        {
            // Admin needs a connected non-RF device, and Preset is off only for a connected RF
            // device. Trace: connected TX_RF gives enable1 false and enable2 false, so Firmware is
            // forced. Connected non-RF gives both true, and any disconnected type gives Admin
            // false and Preset true.
            bool isRF = chatType == ChatType.TX_RF || chatType == ChatType.RX_RF ? true : false;
            bool enable1 = isConnected == true && !isRF ? true : false;
            bool enable2 = isConnected == false || !isRF ? true : false;
            IsEnableAdmin = enable1;
            IsEnablePreset = enable2;
           
            // IsEnablePreset was just set from enable2, so this condition holds only for a
            // connected RF device.
            if (!enable1 && !IsEnablePreset)
            {
                ActiveMiniApp = AppEnu.EActiveMiniApp.Firmware;
                MiniAppChanged();
            }
        }


       
    }
}
