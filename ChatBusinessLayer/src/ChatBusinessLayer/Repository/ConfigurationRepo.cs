/*
 * Keeps user and factory configuration lists loaded from two XML files under the user's Personal
 * folder, in a lazily created singleton. The constructor creates the folder, seeds a user file
 * with an empty "configs" root if there is none, and loads both lists, turning each top-level
 * element into a GroupConfigs. SaveDocument writes only the user file, and the lists change only
 * when a Reload method runs.
 */
using ChatModel.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace ChatBusinessLayer.Repository
{
    public class ConfigurationRepo
    {
        public const string CHAT_PRODUCT = "Chat_Console";
        private static ConfigurationRepo instance;
        /// <summary>
        /// Both file paths below sit inside this folder, which the constructor creates before any
        /// file is written.
        /// </summary>
        public string ConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LorneDex", CHAT_PRODUCT, "Projects");
        public string UserConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LorneDex", CHAT_PRODUCT, "Projects", "UserConfig.xml");
        public string FactoryConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LorneDex", CHAT_PRODUCT, "Projects", "C1Configs.xml");

        private static object syncRoot = new Object();
        /// <summary>
        /// Set only while the factory file is loaded. It stays 0 when that file is absent, becomes
        /// 1 when the version attribute is not an integer, and is left unchanged if the attribute
        /// is missing, because the null dereference jumps to the catch.
        /// </summary>
        public int FactoryConfigVersion = 0;

        private ConfigurationRepo()
        {
            if (!Directory.Exists(ConfigPath))
            {
                Directory.CreateDirectory(ConfigPath);
            }
            if (!File.Exists(UserConfigPath))
            {
                var doc = new XDocument();
                doc.Add(new XElement("configs"));
                doc.Save(UserConfigPath);
            }
            UserConfigs = GetUserConfiguration();
            FactoryConfigs = GetFactoryConfiguration();
        }

        public List<GroupConfigs> UserConfigs { set; get; }
        public List<GroupConfigs> FactoryConfigs { set; get; }

        public static ConfigurationRepo Instance
        {
            get
            {
                // Double-checked locking, so only the first caller constructs the instance and
                // later calls skip the lock.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new ConfigurationRepo();
                    }
                }

                return instance;
            }
        }

        public List<GroupConfigs> GetUserConfiguration()
        {
            return LoadConfigFromFile(UserConfigPath, true);
        }

        public List<GroupConfigs> GetFactoryConfiguration()
        {
            return LoadConfigFromFile(FactoryConfigPath);
        }

        private List<GroupConfigs> LoadConfigFromFile(string filePath, bool isUserConfig = false)
        {
            var configs = new List<GroupConfigs>();
            if (File.Exists(filePath))
            {
                try
                {
                    XDocument document = XDocument.Load(filePath);
                    // The user file never sets FactoryConfigVersion, even when it carries a
                    // version attribute.
                    if(!isUserConfig)
                    {
                        bool isOk = int.TryParse(document.Root.Attribute("version").Value, out FactoryConfigVersion);
                        if(!isOk)
                        {
                            FactoryConfigVersion = 1;
                        }
                    }
                    foreach (var item in document.Root.Elements())
                    {
                        // A GroupConfigs that throws ends the loop, and the items added before it
                        // are still returned.
                        configs.Add(new GroupConfigs(item, isUserConfig));
                    }
                }
                catch
                {

                }
            }
            // Returns an empty list when the file is missing or unreadable, so callers cannot tell
            // that apart from a file with no groups.
            return configs;
        }

        public bool SaveDocument(XDocument xDocument)
        {
            try
            {
                // Returns false on any save error. UserConfigs is not refreshed, so callers must
                // run ReloadUserConfigurarion to see the change.
                xDocument.Save(UserConfigPath);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public void ReloadUserConfigurarion()
        {
            UserConfigs = LoadConfigFromFile(UserConfigPath, true);
        }

        public void ReloadFactoryConfig()
        {
            FactoryConfigs = LoadConfigFromFile(FactoryConfigPath);
        }
    }
}
