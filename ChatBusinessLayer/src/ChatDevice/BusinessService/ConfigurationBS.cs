using ChatBusinessLayer.Listener;
using ChatBusinessLayer.Repository;
using ChatModel.Model;
using ClearDfuWrapper;
using ProductUpdate.LocalModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;

namespace ChatDevice.BusinessService
{
    public class ConfigurationBS
    {
        private readonly  ConfigurationRepo _repo;

        public ConfigurationBS(ConfigurationRepo repo)
        {
            // The repo argument is ignored; the shared ConfigurationRepo singleton is always used.
            _repo = ConfigurationRepo.Instance;
        }

        // <summary>
        // Retrieve all configs stored in local
        // </summary>
        // <returns></returns>
        public List<GroupConfigs> GetLocalConfigs()
        {
            // Each user group is copied with its own list, so adding factory configs below leaves
            // the user groups held by the repo as they are.
            List<GroupConfigs> result = _repo.UserConfigs.Select(g => new GroupConfigs() { GroupName = g.GroupName, Configs = new List<Config>(g.Configs) }).ToList();
            List<GroupConfigs> FactoryConfigs = _repo.FactoryConfigs;

            // loop through the factory configs
            foreach (var configGroup in FactoryConfigs)
            {
                //if there is an exist group
                if (result.Contains(configGroup, new GroupConfigComparer()))
                {
                    //find the existing group
                    GroupConfigs existingConfig = result.First(p=>p.GroupName== configGroup.GroupName);

                    //add the factory configs to the existing config and return
                    foreach (var config in configGroup.Configs)
                    {
                        existingConfig.Configs.Add(config);
                    }
                }
                else
                {
                    //add a brand new one
                    var config = new GroupConfigs() { GroupName = configGroup.GroupName };
                    // A new list is made so later changes to the merged group do not alter the
                    // factory group's list.
                    config.Configs = new List<Config>(configGroup.Configs);

                    result.Add(config);
                }
            }

            return result;
        }

        // <summary>
        // check whether a config is deletable or not
        // </summary>
        // <param name="config"></param>
        // <returns></returns>
        public bool IsUserConfig(Config config)
        {
            return config.IsUserConfig;
        }

        // <summary>
        // delete a user config from the local configs, factory config is protected
        // return a new list of config store in local
        // </summary>
        public void DeleteUserConfig(GroupConfigs configs, Config config)
        {
            // Removes from whichever group is passed, with no check that the config is a user
            // config; callers should check IsUserConfig first.
            configs.Configs.Remove(config);
        }


        private class GroupConfigComparer : IEqualityComparer<GroupConfigs>
        {
            /// <summary>
            /// Two null group names compare equal; a null group argument throws.
            /// </summary>
            public bool Equals(GroupConfigs? x, GroupConfigs? y)
            {
                return x.GroupName == y.GroupName;
            }

            public int GetHashCode(GroupConfigs obj)
            {
                return obj.GroupName == null ? 0 : obj.GroupName.GetHashCode();
            }
        }
    }
}
