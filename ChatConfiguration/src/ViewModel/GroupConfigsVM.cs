/*
 * Presents one GroupConfigs model as an expandable group of ConfigVM items for binding. The item
 * collection is built lazily from the model's Configs list on first read. After that, AddConfig
 * and RemoveConfig keep the two lists in step unless told to touch only the view side. Assigning
 * Configs rebinds existing items to same-named models in the new list.
 */
namespace ChatConfiguration.ViewModel
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using ChatModel.Model;
    using ViewModelSupport;

    #endregion

    public class GroupConfigsVM : ViewModelBase, ICloneable
    {
        private bool _isExpanded = false;
        private ObservableCollection<ConfigVM>  _configVms;
        private GroupConfigs _groupConfigs;
        /// <summary>
        /// Built once, on first read; later changes made directly to the model list are not picked
        /// up here.
        /// </summary>
        public ObservableCollection<ConfigVM> ConfigVms {
            get
            {

                if (_configVms == null)
                {
                    _configVms = new ObservableCollection<ConfigVM>();
                    if (_groupConfigs.Configs != null)
                    {
                        foreach (var config in this._groupConfigs.Configs)
                        {
                            _configVms.Add(new ConfigVM(config));
                        }
                    }
                }
                return _configVms;

            }
            set { _configVms = value; }
        }

        /// <summary>
        /// Counts user presets in the model list, not in ConfigVms, so items added with addModel
        /// false are not counted; returns 0 when the list is null.
        /// </summary>
        public int TotalUserConfig()
        {
            if (_groupConfigs.Configs == null) return 0;
            var total = 0;
            foreach (var cfg in _groupConfigs.Configs)
            {
                if (cfg.IsUserConfig)
                {
                    total ++;
                }
            }
            return total;

        }
        public string GroupName
        {
            get => _groupConfigs.GroupName; 
            set => _groupConfigs.GroupName = value;
        }

        public GroupConfigsVM(GroupConfigs grs)
        {
            _groupConfigs = grs;
            IsExpanded = true;
        }

        public List<Config> Configs
        {
            get { return this._groupConfigs.Configs; }
            set
            {
                _groupConfigs.Configs = value;
                foreach (var vm in ConfigVms)
                {
                    if (vm.ConfigModel != null)
                    {
                       // Matching is by ConfigName; an item whose name is absent from the new list
                       // gets a null model.
                       vm.ConfigModel = _groupConfigs.Configs.FirstOrDefault(o => o.ConfigName == vm.ConfigName);
                       // Clearing the flag lets later edits mark the item dirty again.
                       vm.IsNewConfig = false;
                    }
                }
                RaisePropertyChanged("Configs");
            }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                this.RaisePropertyChanged("IsExpanded");
            }
        }

        /// <summary>
        /// Writes to the backing field, so ConfigVms must already have been read for the collection
        /// to exist; pass addModel false when the model list already holds this config.
        /// </summary>
        public void AddConfig(ConfigVM config, bool addModel = true)
        {
             _configVms.Add(config);
            if (addModel)
            {
                _groupConfigs.Configs.Add(config.ConfigModel);
            }
        }
        public void RemoveConfig(ConfigVM config, bool removeModel = true)
        {
             _configVms.Remove(config);
            if (config != null & removeModel)
            {
                _groupConfigs.Configs.Remove(config.ConfigModel);
            }
        }
        public GroupConfigs GroupConfigsModel
        {
            get { return this._groupConfigs; }
            set { this._groupConfigs = value; }
        }
        public object Clone()
        {
            // The clone shares the same GroupConfigs model but builds its own ConfigVM items on
            // first read of ConfigVms.
            var cloneGrs = new GroupConfigsVM(this.GroupConfigsModel);
            cloneGrs.IsExpanded = IsExpanded;
            return cloneGrs;
        }
    }
}
