/*
 * Drives the preset editor screen. It exposes user and factory preset groups from a
 * ConfigsManageVM, tracks the preset being edited in Config, and wires relay commands for new,
 * save, save-as, delete, cancel, apply and factory update. Selecting a preset snapshots its name
 * and group, so cancel or a declined save can restore them. Leaving a preset with unsaved edits
 * goes through SaveDialog first. New and save-as share one path: ask for a name in
 * NewPresetsDialog, replace any same-named preset in that group, add to an existing or new group,
 * write all user groups, then reload. Host code hears of applies, list changes, factory refreshes
 * and update errors through four events, and turns apply on and off via DeviceArrival and
 * DeviceRemove.
 */
using ChatDevice.BusinessService;
using ChatModel.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using ViewModelSupport;
using Common;
using System.Windows;
using ChatUC.Dialog;
using Common.Dialogs;
using ChatConfiguration.Properties;

namespace ChatConfiguration.ViewModel
{
    public class ChatConfigurationVM : ViewModelBase
    {
        #region private field

        /// <summary>
        /// Preset being edited; it is read through Config, whose getter replaces null with a blank
        /// preset.
        /// </summary>
        private ConfigVM _config;
        private bool _dialogResult;
        ICommand _applyCommand;
        ICommand _saveAsCommand;
        ICommand _saveCommand;
        ICommand _cancelCommand;
        ICommand _deleteCommand;
        ICommand _updateCommand;
        ICommand _newCommand;
        /// <summary>
        /// Name and group captured when a preset is selected; cancel and a declined save write them
        /// back onto Config.
        /// </summary>
        string _oldConfigName;
        string _oldGroupName;
        /// <summary>
        /// Raw listbox selection, which may be any object, not only a ConfigVM.
        /// </summary>
        object _selectedItem;
        /// <summary>
        /// Owns the preset collections and does all saving, deleting, reloading and downloading.
        /// </summary>
        ConfigsManageVM _configManage;


        #endregion

        /// <summary>
        /// Apply is enabled only while this is true; DeviceArrival sets it and DeviceRemove clears
        /// it.
        /// </summary>
        private bool _canApplyConfig = false;
        #region public event

        /// <summary>
        /// Raised with the applied model as sender and null event args.
        /// </summary>
        public event EventHandler ApplyConfigEvent;
        public event EventHandler AddOrRemovePresetEvent;
        /// <summary>
        /// Raised after a factory update check finishes without throwing.
        /// </summary>
        public event EventHandler C1ConfigChangeEvent;
        /// <summary>
        /// Raised with the caught exception passed as the sender argument.
        /// </summary>
        public event EventHandler CheckForUpdatesEvent;

        #endregion

        #region public properties

        public ChatConfigurationVM()
        {
            _configManage = new ConfigsManageVM();

            SaveAsCommand = new RelayCommand(new Action<object>(ExecuteSaveAsCommand), new Predicate<object>(CanExecuteSaveAsCommand));
            SaveCommand = new RelayCommand(new Action<object>(ExecutedSaveCommand), new Predicate<object>(CanExecutedSaveCommand));
            ApplyCommand = new RelayCommand(new Action<object>(ExecutedApplyCommand), new Predicate<object>(CanExecutedApplyCommand));
            CancelCommand = new RelayCommand(new Action<object>(ExecutedCancelCommand), new Predicate<object>(CanExecutedCancelCommand));
            DeleteCommand = new RelayCommand(new Action<object>(ExecuteDeleteCommand), new Predicate<object>(CanExecuteDeleteCommand));
            UpdateCommand = new RelayCommand(new Action<object>(ExecutedUpdateCommand));
            NewCommand = new RelayCommand(new Action<object>(ExecutedNewCommand), new Predicate<object>(CanExecutedNewCommand));
            
            // _config is still null at this point, so a blank preset is always created and then
            // marked clean.
            if (_config == null)
            {
                _config = new ConfigVM();
                _config.ConfigModel = new ChatModel.Model.Config();
            }
            _config.IsDirty = false;
        }

        public ObservableCollection<GroupConfigsVM> UserConfigs
        {
            // Returns the manager's own collection, so adding a group here adds it to the
            // manager's list too.
            get { return _configManage.UserConfigsVms; }
        }
        public ObservableCollection<GroupConfigsVM> C1Configs
        {
            // Read fresh on each get, because ReloadConfigs(true) swaps in a new collection;
            // callers raise PropertyChanged for C1Configs after it does.
            get { return _configManage.FactoryConfigsVms; }
        }

        #region New Configure
        private bool CanExecutedNewCommand(object obj)
        {
            // Blocked while the current preset has unsaved edits, so creating a new one cannot
            // replace them silently.
            return !Config.IsDirty;
        }
        private void ExecutedNewCommand(object obj)
        {
            ConfigVM newConfig = new ConfigVM();
            newConfig.ConfigModel = new ChatModel.Model.Config();
            NewPresetsDialog f = new NewPresetsDialog();
            f.Owner = Application.Current.MainWindow;
            f.Title = Resources.NewUserPerset;
            f.ShowDialog();
            // If the dialog is dismissed, every list and the current preset stay untouched.
            if (f.DialogResult.Value)
            {
                newConfig.ConfigName = f.PresetName;
                newConfig.GroupName = f.GroupName;
                // An existing preset with the same group and name is removed first, so the new
                // blank one takes its place.
                CheckAndRemoveDuplicated(newConfig);
                // Groups match by exact GroupName string; with no match, a new group holding just
                // this preset is created.
                GroupConfigsVM existedGroup = UserConfigs.FirstOrDefault(p => p.GroupName == newConfig.GroupName);
                if (existedGroup != null)
                {
                    existedGroup.AddConfig(newConfig, true);
                }
                else
                {
                    GroupConfigsVM group = new GroupConfigsVM(new GroupConfigs());
                    group.GroupName = newConfig.GroupName;
                    group.ConfigVms = new ObservableCollection<ConfigVM>();
                    group.AddConfig(newConfig, true);
                    UserConfigs.Add(group);
                }
                AddOrRemoveConfigsEvent();
                // Flags are cleared before saving; the save writes every user group that holds a
                // user preset, not only this one.
                newConfig.IsDirty = false;
                newConfig.IsNewConfig = false;
                ExecutedSaveCommand(newConfig);
                _configManage.ReloadConfigs();
                Config.IsDirty = false;
            }
        }
        #endregion
        #region Check for update Function
        private void ExecutedUpdateCommand(object obj)
        {
            CheckForUpdates();
        }

        private void CheckForUpdates()
        {
            try
            {
                // The true flag makes download errors rethrow here, so they reach the catch below
                // instead of returning false.
                _configManage.CheckForUpdate("", true);
                RaisePropertyChanged("C1Configs");
                C1ConfigChangeEvent?.Invoke(null, null);
            }
            catch (Exception ex)
            {
                CheckForUpdatesEvent?.Invoke(ex, null);
            }
            
        }
        #endregion
       
        #region Delete Function Command Method
        /// <summary>
        /// Enabled only for a stored user preset: it needs a model, a non-empty name and group,
        /// must not be new, must be a user config, and must still be found in the user lists.
        /// </summary>
        private bool CanExecuteDeleteCommand(object obj)
        {
            ConfigVM t = obj as ConfigVM;
            if (t != null)
            {
                if (t.ConfigModel != null)
                {
                    if (string.IsNullOrEmpty(t?.ConfigName) || string.IsNullOrEmpty(t.GroupName) || t.IsNewConfig)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                return t.IsUserConfig && _configManage.CheckConfigExited(t);
            }
            return false;
        }

        private void ExecuteDeleteCommand(object obj)
        {
            ConfigVM t = obj as ConfigVM;
            // Nothing changes unless the user answers Yes.
            MessageBoxResult rs = C1MessageBox.Show(Application.Current.MainWindow, Resources.DELETE_MESSAGE, Resources.DELETE, MessageBoxButton.YesNo);
            if (rs == MessageBoxResult.Yes)
            {
                _configManage.DeleteConfig(t);
                // Clearing Config makes the next read build a blank preset, so the editor shows an
                // empty one after a delete.
                Config = null;
                RefreshConfig();
                AddOrRemoveConfigsEvent();
            }
        }

        #endregion

        private void AddOrRemoveConfigsEvent()
        {
                // Both arguments are null; listeners only learn that the preset lists changed.
                AddOrRemovePresetEvent?.Invoke(null, null);
        }

        public ICommand ApplyCommand
        {
            get
            {
                return _applyCommand;
            }
            set
            {
                _applyCommand = value;
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand;
            }
            set
            {
                _cancelCommand = value;
            }
        }

        public ConfigVM Config
        {
            get
            {
                // Lazy creation means callers reading Config never get null, even right after it
                // was set to null.
                if (_config == null)
                {
                    _config = new ConfigVM(new ChatModel.Model.Config());
                }
                return _config;
            }
            set
            {
                _config = value;
                RaisePropertyChanged("Config");
            }
        }

        public ICommand SaveAsCommand
        {
            get
            {
                return _saveAsCommand;
            }
            set
            {
                _saveAsCommand = value;
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                return _saveCommand;
            }
            set
            {
                _saveCommand = value;
            }
        }

        /// <summary>
        /// Binding to the Preset listbox
        /// </summary>
        public object SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Leaving a preset with unsaved edits first asks to save, then moves to the new
                // selection.
                if (Config.IsDirty && !Config.IsNewConfig)
                {
                    //IsDirty configuration becomes clean
                    SaveDialog();
                    // The switch happens whatever was answered in SaveDialog; the answer only
                    // decides what happens to the preset being left.
                    ConfigVM configM = value as ConfigVM;
                    // Clears the dirty flag on the preset being left, whatever SaveDialog did to
                    // it.
                    Config.IsDirty = false;
                    Config = configM;
                    _selectedItem = value;
                    if (configM != null)
                    {
                        _oldConfigName = configM.ConfigName;
                        _oldGroupName = configM.GroupName;
                    }
                    // The Config getter never returns null, so this marks either the new preset or
                    // a blank one as selected.
                    if (Config != null) Config.IsSelected = true; 
                }
                else
                {
                    _selectedItem = value;
                    // Any selection that is not a ConfigVM clears Config, which then reads as a
                    // blank preset.
                    if (_selectedItem is ConfigVM)
                    {
                        Config = _selectedItem as ConfigVM;
                        _oldConfigName = Config.ConfigName;
                        _oldGroupName = Config.GroupName;
                        _config.IsNewConfig = false;
                    }
                    else
                    {
                        Config = null;
                    }
                }
                RaisePropertyChanged("SelectedItem");
            }
        }

        public void SaveDialog()
        {
            MessageBoxResult rs = C1MessageBox.Show(Application.Current.MainWindow, Resources.CONFIG_ASKTOSAVE, Resources.CONFIG_ASKTOSAVE_TITLE, MessageBoxButton.YesNo, MessageBoxImage.None, MessageBoxResult.OK);
            // Yes saves in place when Save is allowed; otherwise, for a preset without a name or
            // group or one that fails IsUserConfig, the edits go into a new user preset through
            // NewAndSavePreset.
            if (rs == MessageBoxResult.Yes)
            {
                if (CanExecutedSaveCommand(Config))
                {
                    ExecutedSaveCommand(Config);
                }
                else
                {
                    if (Config != null)
                    {
                        NewAndSavePreset(Config);
                    }
                }
            }
            else if (rs == MessageBoxResult.No)
            {
                // No restores the snapshot taken at selection, then RefreshConfig clears user
                // presets' flags and reloads.
                Config.ConfigName = _oldConfigName;
                Config.GroupName = _oldGroupName;
                Config.IsDirty = false;
                RefreshConfig();
            }
            else if (rs != MessageBoxResult.None)
            {
                // Any other result except None also reverts, then shows an error notice.
                Config.ConfigName = _oldConfigName;
                Config.GroupName = _oldGroupName;
                Config.IsDirty = false;
                RefreshConfig();
                C1MessageBox.Show(Application.Current.MainWindow,Resources.ERROR_IN_CONFIG, Resources.INFORMATION);
            }
            else
            {
                // A None result keeps the current preset marked selected.
                Config.IsSelected = true;
            }

        }

        #region CanExecute Function Command Method
        private bool CanExecutedApplyCommand(object param)
        {
            // Needs a connected device, as signalled through DeviceArrival.
            return CanApplyConfig && Config != null;
        }

        private bool CanExecutedCancelCommand(object param)
        {
            // Reverting needs unsaved edits and an active selection.
            return Config.IsDirty && Config != null && _selectedItem != null;
        }

        private bool CanExecuteSaveAsCommand(object param)
        {
            if (Config == null)
            {
                return false;
            }
            // Save-as is offered only for a preset without unsaved edits.
            return !Config.IsDirty;
        }

        private bool CanExecutedSaveCommand(object param)
        {
            // The command parameter is not consulted; only the current preset is checked. Presets
            // failing IsUserConfig can never be saved in place.
            return !string.IsNullOrWhiteSpace(Config?.ConfigName) && !string.IsNullOrWhiteSpace(Config.GroupName) && Config.IsUserConfig;
        }
        #endregion


        #endregion

        #region private methods

        #region Execute Function Command and Method
        /// <summary>
        /// Apply ConferenceConfigure
        /// </summary>
        /// <param name="param"></param>
        private void ExecutedApplyCommand(object param)
        {
            // Pushes the model to the shared chat service before notifying listeners and showing
            // the confirmation.
            ChatBS.Instance.SetConfiguration(Config.ConfigModel);
            ApplyConfigEvent?.Invoke(Config.ConfigModel, null);
            C1MessageBox.Show(Resources.ADMIN_APPLY_CONFIG, Resources.ADMIN_APPLY_CONFIG_TITLE,MessageBoxButton.OK,MessageBoxImage.None);
        }

        /// <summary>
        /// Cancel configure
        /// </summary>
        /// <param name="param"></param>
        private void ExecutedCancelCommand(object param)
        {

            MessageBoxResult rs = C1MessageBox.Show(Application.Current.MainWindow, Resources.CONFIG_AskToCancel, Resources.CONFIG_AskToCancel_Title, MessageBoxButton.YesNo, MessageBoxImage.None, MessageBoxResult.OK);
            if (rs == MessageBoxResult.Yes)
            {
                // The revert runs only if there are still edits and a selection when the user
                // confirms.
                if (CanExecutedCancelCommand(Config))
                {
                    // Restores the name and group captured when the preset was selected.
                    Config.ConfigName = _oldConfigName;
                    Config.GroupName = _oldGroupName;
                    Config.IsDirty = false;
                    RefreshConfig();
                    
                    RaisePropertyChanged("Config");
                }
            }
           
        }

        bool CheckAndCountExistName(IEnumerable<ConfigVM> vms, string ConfigName, out int num)
        {
            //then New Configuration 2 will try check exist, so we need count to increase 1 then return
            num = 0;
            foreach (ConfigVM config in vms)
            {
                if (config.ConfigName.Contains("New Configuration"))
                {
                    num++;
                }
            }
            foreach (var item in vms)
            {
                if (item.ConfigName == ConfigName)
                {
                    num++;
                }
            }
            if (num > 0)
            {
                return true;
            }
            return false;
        }

        private void NewAndSavePreset(Object param)
        {
            // Reached from SaveDialog when an in-place save is not allowed; a new ConfigVM is
            // built over the edited model under the name and group typed in the dialog.
            ConfigVM newConfigVM = param as ConfigVM;
            NewPresetsDialog slgDialog = new NewPresetsDialog();
            slgDialog.Owner = Application.Current.MainWindow;
            slgDialog.Title = Resources.NewUserPerset;
            // DialogResult becomes true when a preset was created and false when the dialog was
            // dismissed.
            if (slgDialog.ShowDialog().Value)
            {
                ConfigVM cloneConfig = new ConfigVM(newConfigVM.ConfigModel, true);
                cloneConfig.ConfigName = slgDialog.PresetName;
                cloneConfig.GroupName = slgDialog.GroupName;
                CheckAndRemoveDuplicated(cloneConfig);
                GroupConfigsVM cloneGroup = UserConfigs.FirstOrDefault(p => p.GroupName == cloneConfig.GroupName);
                if (cloneGroup != null)
                {
                    cloneGroup.AddConfig(cloneConfig, true);
                }
                else
                {
                    GroupConfigsVM group = new GroupConfigsVM(new GroupConfigs());
                    group.GroupName = cloneConfig.GroupName;
                    group.ConfigVms = new ObservableCollection<ConfigVM>();
                    group.AddConfig(cloneConfig, true);
                    UserConfigs.Add(group);
                }
                AddOrRemoveConfigsEvent();
                // Saving writes all user groups; the reload then rebinds each group's configs from
                // the repository.
                ExecutedSaveCommand(cloneConfig);
                _configManage.ReloadConfigs();
                cloneConfig.IsDirty = false;
                cloneConfig.IsNewConfig = false;
                DialogResult = true;
            }
            else
            {
                DialogResult = false;
            }
            RaisePropertyChanged("Config");
        }

        /// <summary>
        /// Invoke new design save as form
        /// </summary>
        /// <param name="param"></param>
        private void ExecuteSaveAsCommand(Object param)
        {
            ConfigVM newConfigVM = param as ConfigVM;
            NewPresetsDialog slgDialog = new NewPresetsDialog();
            slgDialog.Owner = Application.Current.MainWindow;
            // Presets that came from the device get a copy-to-new title, others a save-as title;
            // the steps after the dialog are the same.
            if (newConfigVM.IsFromDevice)
            {
                slgDialog.Title = Resources.CopyCreateNewPreset;
            }
            else
            {
                slgDialog.Title = Resources.SaveAsUserPreset;
            }
            slgDialog.ShowDialog();
            if (slgDialog.DialogResult.Value)
            {
                // The clone is built from the source preset's model with the flag set, then named
                // from the dialog.
                ConfigVM cloneConfig = new ConfigVM(newConfigVM.ConfigModel, true);
                cloneConfig.ConfigName = slgDialog.PresetName;
                cloneConfig.GroupName = slgDialog.GroupName;
                CheckAndRemoveDuplicated(cloneConfig);
                GroupConfigsVM cloneGroup = UserConfigs.FirstOrDefault(p => p.GroupName == cloneConfig.GroupName);
                if (cloneGroup != null)
                {
                    cloneGroup.AddConfig(cloneConfig, true);
                }
                else
                {
                    GroupConfigsVM group = new GroupConfigsVM(new GroupConfigs());
                    group.GroupName = cloneConfig.GroupName;
                    group.ConfigVms = new ObservableCollection<ConfigVM>();
                    group.AddConfig(cloneConfig, true);
                    UserConfigs.Add(group);
                }
                AddOrRemoveConfigsEvent();
                ExecutedSaveCommand(cloneConfig);
                _configManage.ReloadConfigs();
                cloneConfig.IsDirty = false;
                cloneConfig.IsNewConfig = false;
                DialogResult = true;
            }
            else
            {
                DialogResult = false;
            }
            RaisePropertyChanged("Config");
        }

        /// <summary>
        /// Removes a user preset with the same group and name as the given one
        /// </summary>
        /// <param name="config"></param>
        public void CheckAndRemoveDuplicated(ConfigVM config)
        {
            // Looks up by exact group name, then by exact preset name, and removes only the first
            // match; nothing happens if either is missing. Example: saving "Quiet" into group
            // "Room A", which already holds "Quiet", removes the old entry first, so the group
            // ends with one "Quiet".
            GroupConfigsVM cloneGroup = UserConfigs.FirstOrDefault(p => p.GroupName == config.GroupName);
            if (cloneGroup != null)
            {
                ConfigVM cloneConfigFind = cloneGroup.ConfigVms.FirstOrDefault(p => p.ConfigName == config.ConfigName);
                if (cloneConfigFind != null)
                {
                    cloneGroup.RemoveConfig(cloneConfigFind, true);
                }
            }
           
        }
        private void ExecutedSaveCommand(object param)
        {
            ConfigVM configVM = param as ConfigVM;
            if (configVM != null)
            {
                // IsDirty is cleared before writing, so it stays false even when SaveConfig
                // reports failure.
                configVM.IsDirty = false;
                // The manager writes all user groups and shows its own success or failure message;
                // only success triggers the refresh.
                if (_configManage.SaveConfig(configVM))
                {
                    RefreshConfig();
                }
            }
        }

        /// <summary>
        /// When save succeed, reload config. Clear all IsDirty tags.
        /// If IsDirty is not false, will pop up "Do you want to save ***?" windows,
        /// </summary>
        private void RefreshConfig(bool refreshFactory = false)
        {
            // Flattens every user group's presets and clears their dirty and new flags before
            // reloading from the repository.
            List<ConfigVM> vms = UserConfigs.SelectMany(p => p.ConfigVms).ToList();
            foreach (ConfigVM vm in vms)
            {
                vm.IsDirty = false;
                vm.IsNewConfig = false;
            }
            // Factory presets are rebuilt only when refreshFactory is true; C1Configs is announced
            // either way.
            _configManage.ReloadConfigs(refreshFactory);
            RaisePropertyChanged("C1Configs");
        }
        #endregion
        #endregion

        #region public methods
        public bool CanApplyConfig
        {
            get { return _canApplyConfig; }
            set
            {
                _canApplyConfig = value;
                RaisePropertyChanged("CanApplyConfig");
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                return _deleteCommand;
            }

            set
            {
                _deleteCommand = value;
            }
        }

        public ICommand UpdateCommand
        {
            get
            {
                return _updateCommand;
            }

            set
            {
                _updateCommand = value;
            }
        }

        public bool DialogResult
        {
            get
            {
                return _dialogResult;
            }

            set
            {
                // Set by the save-as and new-and-save flows to report whether a preset was
                // created.
                _dialogResult = value;
            }
        }

        public ICommand NewCommand
        {
            get
            {
                return _newCommand;
            }

            set
            {
                _newCommand = value;
            }
        }

        /// <summary>
        /// this method is called when exoression device arrival
        /// </summary>
        /// <param name="chatmodel"></param>
        public void DeviceArrival(Chat chatmodel)
        {
            // The chat model argument is not read; a device arrival only enables apply.
            CanApplyConfig = true;
        }

        public void DeviceRemove()
        {
            CanApplyConfig = false;
        }
        public void NewConfigFromDevice(ConfigVM config)
        {
            // Runs the save-as flow on the given preset, titled as a copy because it comes from
            // the device.
            ExecuteSaveAsCommand(config);
        }

        #endregion
    }
}
