/*
 * Holds the user and factory preset groups as view-model collections built from the shared
 * ConfigurationRepo, and does their persistence. Saving or deleting rewrites the whole user file
 * as one configs document from every group that holds user presets. ReloadConfigs rebinds the
 * groups after the repository re-reads its files. CheckForUpdate compares the server's template
 * version with the local factory version and downloads a newer one while a progress dialog blocks.
 * The completion handler then reloads the factory presets if the factory file is present. The
 * progress dialog is a field shared by the update call and its download and closing handlers.
 */
using ChatBusinessLayer.BusinessService;
using ChatBusinessLayer.Repository;
using ChatModel.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using ViewModelSupport;
using System.Windows;
using ChatUC.Dialog;
using Common.Dialogs;
using System.Xml.Linq;
using ChatConfiguration.Properties;
using System.Xml.Serialization;
using Slf;

namespace ChatConfiguration.ViewModel
{
    public class ConfigsManageVM : ViewModelBase
    {
        private ObservableCollection<GroupConfigsVM> _factoryConfigsVms;
        private ObservableCollection<GroupConfigsVM> _userConfigsVms;


        /// <summary>
        /// Singleton repository holding the loaded presets and the factory file path.
        /// </summary>
        private ConfigurationRepo _configurationRepo = ConfigurationRepo.Instance;
        /// <summary>
        /// Temp folder under the user's Personal folder; CheckForUpdate deletes and recreates it on
        /// each run.
        /// </summary>
        private static string Temp = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LorneDex", "temp");
        private static string fileName = "C1Configs.xml";
        string fullTempPath = Path.Combine(Temp, fileName);
        /// <summary>
        /// Factory preset file path, read once at construction; the download handler checks that it
        /// exists to judge success.
        /// </summary>
        string fullPath = ConfigurationRepo.Instance.FactoryConfigPath;
        /// <summary>
        /// Recreated on each update check; the handlers use it to show progress and to close it.
        /// </summary>
        private PopupProgressbar _progressbar;

        public ConfigsManageVM()
        {
            // Each repository group is wrapped once; later saves and reloads reuse these wrappers.
            FactoryConfigsVms = new ObservableCollection<GroupConfigsVM>();
            foreach (GroupConfigs group in _configurationRepo.FactoryConfigs)
            {
                FactoryConfigsVms.Add(new GroupConfigsVM(group));
            }
            _userConfigsVms = new ObservableCollection<GroupConfigsVM>();
            foreach (GroupConfigs group in _configurationRepo.UserConfigs)
            {
                UserConfigsVms.Add(new GroupConfigsVM(group));
            }
        }

        public ObservableCollection<GroupConfigsVM> UserConfigsVms
        {
            get
            {
                return _userConfigsVms;
            }

            set
            {
                _userConfigsVms = value;
            }
        }
        public ObservableCollection<GroupConfigsVM> FactoryConfigsVms
        {
            get
            {
                return _factoryConfigsVms;
            }

            set
            {
                _factoryConfigsVms = value;
            }
        }

        public void ReloadConfigs(bool reloadFactoryConfig = false)
        {
            _configurationRepo.ReloadUserConfigurarion();
            // Existing group view models keep their identity and only get new Configs. A group the
            // repository no longer lists gets null, and new repository groups are not added here.
            foreach (GroupConfigsVM groupConfigsVM in _userConfigsVms)
            {
                groupConfigsVM.Configs = _configurationRepo.UserConfigs.FirstOrDefault(p => p.GroupName == groupConfigsVM.GroupName)?.Configs;
            }
            if (reloadFactoryConfig)
            {
                _configurationRepo.ReloadFactoryConfig();
                // A new collection replaces the old one, so bindings must re-read
                // FactoryConfigsVms.
                FactoryConfigsVms = new ObservableCollection<GroupConfigsVM>();
                foreach (GroupConfigs group in _configurationRepo.FactoryConfigs)
                {
                    FactoryConfigsVms.Add(new GroupConfigsVM(group));
                }
            }

        }

        /// <summary>
        /// Writes every user group holding at least one user preset into one configs document, not
        /// just the given preset, so empty groups drop out of the file. It shows a message either
        /// way and returns the repository's result.
        /// </summary>
        public bool SaveConfig(ConfigVM config)
        {
            XDocument xDoc = new XDocument();
            XElement root = new XElement("configs");
            foreach (GroupConfigsVM groupConfigsVM in _userConfigsVms)
            {
                if (groupConfigsVM.TotalUserConfig() > 0) root.Add(groupConfigsVM.GroupConfigsModel.ToXElement());
            }
            xDoc.Add(root);
            if (!_configurationRepo.SaveDocument(xDoc))
            {
                C1MessageBox.Show(Application.Current.MainWindow, Resources.SAVE_FAILED, Resources.SAVE_CONFIGURATION, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            else
            {
                C1MessageBox.Show(Application.Current.MainWindow, Resources.SAVE_SUCCESS, Resources.SAVE_CONFIGURATION, MessageBoxButton.OK, MessageBoxImage.None);
                return true;
            }
        }

        public void DeleteConfig(ConfigVM config)
        {
            GroupConfigsVM currGroup = _userConfigsVms.FirstOrDefault(p => p.GroupName == config.GroupName);
            ConfigVM currConfig = currGroup.ConfigVms.FirstOrDefault(o => o.ConfigName == config.ConfigName);
            // Assumes the group exists; ChatConfigurationVM enables delete only after
            // CheckConfigExited finds it.
            currGroup.RemoveConfig(currConfig, true);
            // A group left empty is removed from the list too.
            if (currGroup.ConfigVms.Count() == 0)
            {
                _userConfigsVms.Remove(currGroup);
            }
            XDocument xDoc = new XDocument();
            XElement root = new XElement("configs");
            foreach (GroupConfigsVM groupConfigsVM in _userConfigsVms)
            {
                if (groupConfigsVM.TotalUserConfig() > 0) root.Add(groupConfigsVM.GroupConfigsModel.ToXElement());
            }
            xDoc.Add(root);
            // Rewrites the user file from the remaining groups, like SaveConfig but without any
            // message.
            _configurationRepo.SaveDocument(xDoc);
        }

        public bool CheckConfigExited(ConfigVM config)
        {
            // True only when a group with the same name holds a preset with the same name.
            GroupConfigsVM currGroup = _userConfigsVms.FirstOrDefault(p => p.GroupName == config.GroupName);
            if (currGroup == null) return false;
            ConfigVM findconfig = currGroup.ConfigVms.FirstOrDefault(o => o.ConfigName == config.ConfigName);
            if (findconfig == null) return false;
            return true;
        }

        public bool CheckForUpdate(string UnitType, bool bNeedThrowException = false)
        {
            // A fresh dialog on each call; its Closing handler cancels the template download.
            _progressbar = new PopupProgressbar();
            _progressbar.Title = Resources.DownloadPredefinedPresetPreset;

            _progressbar.Closing += _progressbar_Closing;

            try
            {
                //Initialize the temp folder to save configurations
                if (Directory.Exists(Temp))
                {
                    // Clears anything left from an earlier run.
                    Directory.Delete(Temp, true);
                }
                Directory.CreateDirectory(Temp);
                UpdateBS.Instance.CheckForUpdate(UnitType);
                ProductUpdate.LocalModel.File File = UpdateBS.Instance.ListFiles.FirstOrDefault(f => f.FileType == "Template");
                // Versions compare as integers: a server version "7" against a local 6 downloads,
                // while "6" reports that presets are current. A missing template entry or a
                // non-numeric version throws into the catch.
                if (Int32.Parse(File.Version) > ChatBusinessLayer.Repository.ConfigurationRepo.Instance.FactoryConfigVersion)
                {
                    // The template downloads into a projects folder under Personal, not into the
                    // temp folder.
                    File.LocalDirectoryName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LorneDex", "Chat_Console", "Projects");

                    UpdateBS.Instance.DownloadFile(File);
                    File.DownloadWebClient.DownloadFileCompleted += DownloadWebClient_DownloadFileCompleted;
                    File.DownloadWebClient.DownloadProgressChanged += DownloadWebClient_DownloadProgressChanged;

                    // Blocks until the dialog closes, which the completion handler does once the
                    // download ends.
                    _progressbar.ShowDialog();
                }
                else
                {
                    C1MessageBox.Show(Application.Current.MainWindow, Resources.FactoryConfigurationUpdated, Resources.CHECK_FOR_UPDATES, MessageBoxButton.OK);
                }
            }
            catch (Exception ex)
            {
                var logger = LoggerService.GetLogger("chat");
                logger.Error("[ConfigsManagerVM][CheckForUpdate] Error {0} ", ex.ToString());

                if (bNeedThrowException)
                {
                    // Rethrown only when the caller asks for it; otherwise the failure is just
                    // logged and false is returned.
                    throw ex;
                }

                return false;
            }

            return true;
        }

        private void _progressbar_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                ProductUpdate.LocalModel.File File = UpdateBS.Instance.ListFiles.FirstOrDefault(f => f.FileType == "Template");
                // Errors while cancelling are swallowed, so closing the dialog goes on regardless.
                UpdateBS.Instance.CancelDownloadFile(File);
            }
            catch (Exception)
            {
            }

        }

        private void DownloadWebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Dispatcher.Invoke runs the close on the UI thread, whichever thread raised the
            // event.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                _progressbar.Close();
            }));
            // Success is judged by e.Error, e.Cancelled and the factory file existing.
            if (e.Error == null && !e.Cancelled && File.Exists(fullPath))
            {
                // Rebuilds the factory groups as well, so the new template presets appear.
                ReloadConfigs(true);
                C1MessageBox.Show(Application.Current.MainWindow, Resources.FactoryConfigurationUpdated, Resources.CHECK_FOR_UPDATES, MessageBoxButton.OK);
            }
            else
                C1MessageBox.Show(Application.Current.MainWindow, Resources.UpdateFailed, Resources.CHECK_FOR_UPDATES, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }
        private void DownloadWebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Percent progress from the download client is pushed to the bar on the UI thread.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                _progressbar.prgBar.Value = e.ProgressPercentage;
            }));
        }
    }
}
