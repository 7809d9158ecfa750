using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;

namespace Common
{
    /// <summary>
    /// Most-recently-used list of document files, newest first, the twin of ConnectionMRU: the
    /// registry is the default store, an XML file the other. A file appears once (paths compare
    /// without regard to case) and the list is capped at MaxNumberOfFiles. RecentFiles stays null
    /// until Refresh, InsertFile, RemoveFile or RemoveAllFiles has run.
    /// </summary>
    public class FileMRU
    {
        public class RecentFileData
        {
            public RecentFileData(int number, string filePath)
            {
                // Number is 1-based: the entry at list index 0 gets Number 1.
                Number = number + 1;
                FilePath = filePath;
            }

            public int Number { get; set; }
            public String FilePath { get; set; }
        }

        public delegate void ChangedDelegate();

        public event ChangedDelegate Changed;

        private List<RecentFileData> _recentFiles;

        public IPersist Persister { get; set; }
        public List<RecentFileData> RecentFiles { get { return _recentFiles; } }
        public int MaxNumberOfFiles { get; set; }

        public FileMRU()
        {
            Persister = new RegistryPersister(String.Format(@"Software\{0}\{1}\RecentFileList", ConnectionMRU.ApplicationAttributes.CompanyName, ConnectionMRU.ApplicationAttributes.ProductName));
            MaxNumberOfFiles = 64;
        }

        public void UseRegistryPersister(String key)
        {
            Persister = new RegistryPersister(key);
        }
        public void UseXmlPersister()
        {
            UseXmlPersister(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                         String.Format(@"{0}\{1}\RecentFileList.xml", ConnectionMRU.ApplicationAttributes.CompanyName, ConnectionMRU.ApplicationAttributes.ProductName)));
        }
        public void UseXmlPersister(String filepath)
        {
            Persister = new XmlPersister(filepath);
        }

        /// <summary>
        /// Puts the file on top; an older entry of the same path goes.
        /// </summary>
        public void InsertFile(String filePath)
        {
            var files = Persister.RecentFiles(MaxNumberOfFiles).Where(f => !f.Equals(filePath, StringComparison.OrdinalIgnoreCase)).ToList();
            files.Insert(0, filePath);
            Persister.Save(files.Take(MaxNumberOfFiles).ToList());
            Refresh();
        }

        public void RemoveFile(String filePath)
        {
            Persister.Save(Persister.RecentFiles(MaxNumberOfFiles).Where(f => !f.Equals(filePath, StringComparison.OrdinalIgnoreCase)).ToList());
            Refresh();
        }

        public void RemoveAllFiles()
        {
            Persister.Save(new List<String>());
            Refresh();
        }

        /// <summary>
        /// Reloads the list from the store, then raises Changed.
        /// </summary>
        public void Refresh()
        {
            int count = 0;
            _recentFiles = Persister.RecentFiles(MaxNumberOfFiles).Select(f => new RecentFileData(count++, f)).ToList();

            if (Changed != null)
                Changed();
        }

        /// <summary>
        /// Values "00", "01" and so on of a key under HKCU, read up to the first missing one.
        /// </summary>
        private class RegistryPersister : IPersist
        {
            private readonly String _key;
            public RegistryPersister(String key)
            {
                _key = key;
            }

            public List<String> RecentFiles(int max)
            {
                var list = new List<String>();
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(_key))
                {
                    for (int i = 0; i < max; i++)
                    {
                        string s = key.GetValue(i.ToString("00")) as string;
                        if (String.IsNullOrEmpty(s))
                            break;
                        list.Add(s);
                    }
                }
                return list;
            }

            public void Save(List<String> files)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(_key))
                {
                    foreach (string name in key.GetValueNames())
                        key.DeleteValue(name, false);
                    for (int i = 0; i < files.Count; i++)
                        key.SetValue(i.ToString("00"), files[i]);
                }
            }
        }

        /// <summary>
        /// &lt;RecentFiles&gt;&lt;RecentFile FilePath="..."/&gt;...&lt;/RecentFiles&gt;; a missing
        /// file is an empty list.
        /// </summary>
        private class XmlPersister : IPersist
        {
            private readonly String _filepath;
            public XmlPersister(String filepath)
            {
                _filepath = filepath;
            }

            public List<String> RecentFiles(int max)
            {
                if (!File.Exists(_filepath) || new FileInfo(_filepath).Length == 0)
                    return new List<String>();
                return XDocument.Load(_filepath).Root.Elements("RecentFile").Select(e => (string)e.Attribute("FilePath"))
                    .Where(f => !String.IsNullOrEmpty(f)).Take(max).ToList();
            }

            public void Save(List<String> files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_filepath)));
                new XDocument(new XElement("RecentFiles", files.Select(f => new XElement("RecentFile", new XAttribute("FilePath", f))))).Save(_filepath);
            }
        }

        /// <summary>
        /// The store of the list: reads at most max paths, newest first, and replaces them all.
        /// </summary>
        public interface IPersist
        {
            List<String> RecentFiles(int max);
            void Save(List<String> files);
        }
    }
}
