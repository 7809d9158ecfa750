/*
 * Keeps a most-recently-used list of connected devices, each an address, name, type and serial
 * number, through a swappable IPersist backend. That backend stores them either as numbered values
 * under a current-user registry key or as an XML document in a file or caller-supplied stream.
 * Every public change goes to the persister and then calls Refresh, which rereads up to
 * MaxNumberOfDevices entries, rebuilds RecentConnectedDevices and raises Changed. Both backends
 * put the newest device first, remove an existing entry for the same device before inserting, and
 * cap the list at the max passed in. The default registry key and XML path are built from the
 * entry assembly's company and product attributes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using Microsoft.Win32;
using Slf;

namespace Common
{
    public class ConnectionMRU
    {
        /// <summary>
        /// One entry as shown to callers, built by LoadRecentFilesCore from a persisted four-field
        /// tuple.
        /// </summary>
        public class RecentConnectedDevice
        {
            public RecentConnectedDevice(int number, string networkAddress, string deviceName, string deviceType, string serialNumber)
            {
                // Stores a one-based position: load index 0 becomes Number 1.
                Number = number + 1;
                NetworkAddress = networkAddress;
                DeviceName = deviceName;
                DeviceType = deviceType;
                SerialNumber = serialNumber;
            }

            public int Number { get; set; }
            public String NetworkAddress { get; set; }
            public String DeviceName { get; set; }
            public String DeviceType { get; set; }
            public String SerialNumber { get; set; }
        }

        public delegate void ChangedDelegate();

        /// <summary>
        /// Raised after every reload, including the reloads run by InsertDevice, RemoveDevice and
        /// RemoveAllDevices; handlers get no arguments and must read RecentConnectedDevices
        /// themselves.
        /// </summary>
        public event ChangedDelegate Changed;

        /// <summary>
        /// Null until Refresh or one of the mutating methods runs, so RecentConnectedDevices
        /// returns null on a fresh instance.
        /// </summary>
        private List<RecentConnectedDevice> _recentConnectedDevices;

        /// <summary>
        /// Setting this or calling a Use method swaps the backend without reloading; call Refresh
        /// afterwards to read from the new store.
        /// </summary>
        public IPersist Persister { get; set; }
        public List<RecentConnectedDevice> RecentConnectedDevices { get { return _recentConnectedDevices; } }
        /// <summary>
        /// Passed to every persister call as the cap on stored entries; for the registry backend it
        /// is also the number of value slots probed and cleared.
        /// </summary>
        public int MaxNumberOfDevices { get; set; }
        /// <summary>
        /// Reads the store on each access instead of returning the cached list; tuple items are
        /// address, name, type and serial number in that order.
        /// </summary>
        public List<Tuple<String, String, String, String>> RecentConnectedStrings { get { return Persister.RecentConnectedDevices(MaxNumberOfDevices); } }
        public ConnectionMRU()
        {
            // Defaults to the registry backend with a 64-entry cap; nothing is loaded here.
            Persister = new RegistryPersister();
            MaxNumberOfDevices = 64;
        }

        public void UseRegistryPersister()
        {
            Persister = new RegistryPersister();
        }
        public void UseRegistryPersister(String key)
        {
            Persister = new RegistryPersister(key);
        }
        public void UseXmlPersister()
        {
            Persister = new XmlPersister();
        }
        public void UseXmlPersister(String filepath)
        {
            Persister = new XmlPersister(filepath);
        }
        public void UseXmlPersister(Stream stream)
        {
            Persister = new XmlPersister(stream);
        }

        /// <summary>
        /// Matching differs by backend: the registry one drops entries whose serial number or
        /// address matches, the XML one filters on address only.
        /// </summary>
        public void RemoveDevice(String networkAddress, String serialNumber)
        {
            Persister.RemoveDevice(networkAddress, serialNumber, MaxNumberOfDevices);
            Refresh();
        }

        /// <summary>
        /// Moves the device to the front of the list; an existing entry for it is removed first so
        /// it appears once.
        /// </summary>
        public void InsertDevice(String networkAddress, String deviceName, String deviceType, String serialNumber)
        {
            Persister.InsertDevice(networkAddress, deviceName, deviceType, serialNumber, MaxNumberOfDevices);
            Refresh();
        }

        public void RemoveAllDevices()
        {
            Persister.RemoveAllDevices(MaxNumberOfDevices);
            Refresh();
        }

        public void Refresh()
        {
            LoadRecentConnectedDevices();
        }

        private void LoadRecentConnectedDevices()
        {
            // The cached list is replaced before Changed fires so handlers see the new contents.
            _recentConnectedDevices = LoadRecentFilesCore();

            // Skips raising when nobody has subscribed.
            if (Changed != null)
                Changed();
        }

        private List<RecentConnectedDevice> LoadRecentFilesCore()
        {
            // Entries are copied in stored order, so index 0, the newest, gets Number 1.
            List<Tuple<String, String, String, String>> strings = RecentConnectedStrings;

            List<RecentConnectedDevice> list = new List<RecentConnectedDevice>(strings.Count);
            int count = 0;
            foreach (var s in strings)
                list.Add(new RecentConnectedDevice(count++, s.Item1, s.Item2, s.Item3, s.Item4));

            return list;
        }

        internal static class ApplicationAttributes
        {
            private static readonly Assembly _Assembly;
            private static readonly AssemblyTitleAttribute _Title;
            private static readonly AssemblyCompanyAttribute _Company;
            private static readonly AssemblyCopyrightAttribute _Copyright;
            private static readonly AssemblyProductAttribute _Product;
            private static Version _Version;

            public static String Title { get; private set; }
            public static String CompanyName { get; private set; }
            public static String Copyright { get; private set; }
            public static String ProductName { get; private set; }
            public static String Version { get; private set; }

            static ApplicationAttributes()
            {
                try
                {
                    // Every property starts as an empty string, so a missing attribute, no entry
                    // assembly or an exception partway through still leaves non-null values.
                    Title = String.Empty;
                    CompanyName = String.Empty;
                    Copyright = String.Empty;
                    ProductName = String.Empty;
                    Version = String.Empty;

                    // GetEntryAssembly returns null when there is no managed entry point, such as
                    // under an unmanaged host; the attribute scan is then skipped.
                    _Assembly = Assembly.GetEntryAssembly();

                    if (_Assembly != null)
                    {
                        object[] attributes = _Assembly.GetCustomAttributes(false);
                        foreach (object attribute in attributes)
                        {
                            Type type = attribute.GetType();
                            // Exact type comparison, so subclasses of these attributes are not
                            // picked up.
                            if (type == typeof(AssemblyTitleAttribute)) { _Title = (AssemblyTitleAttribute)attribute; }
                            if (type == typeof(AssemblyCompanyAttribute)) { _Company = (AssemblyCompanyAttribute)attribute; }
                            if (type == typeof(AssemblyCopyrightAttribute)) { _Copyright = (AssemblyCopyrightAttribute)attribute; }
                            if (type == typeof(AssemblyProductAttribute)) { _Product = (AssemblyProductAttribute)attribute; }
                        }
                        _Version = _Assembly.GetName().Version;
                    }

                    if (_Title != null) Title = _Title.Title;
                    if (_Company != null) CompanyName = _Company.Company;
                    if (_Copyright != null) Copyright = _Copyright.Copyright;
                    if (_Product != null) ProductName = _Product.Product;
                    if (_Version != null) Version = _Version.ToString();
                }
                catch (Exception ex)
                {
                    // Errors are only logged; properties keep whatever was assigned before the
                    // failure.
                    LoggerService.GetLogger().Error("[ApplicationAttributes][ApplicationAttributes] Error {0} ", ex.ToString());
                }
            }
        }

        #region        // - RegistryPersister Class Implementation -

        /// <summary>
        /// Stores each device as one string value under HKEY_CURRENT_USER, named by two-digit slot
        /// index with slot 00 newest; the list ends at the first missing or empty slot.
        /// </summary>
        private class RegistryPersister : IPersist
        {
            public String RegistryKey { get; set; }
            public RegistryPersister()
            {
                // With company A and product B this yields Software\A\B\RecentConnectionList.
                RegistryKey = String.Format(@"Software\{0}\{1}\RecentConnectionList", ApplicationAttributes.CompanyName, ApplicationAttributes.ProductName);
            }
            public RegistryPersister(String key)
            {
                RegistryKey = key;
            }

            private string Key(int i)
            {
                // Zero-pads to two digits: 3 gives "03", 12 gives "12"; 100 and above give three
                // digits.
                return i.ToString("00");
            }

            public List<Tuple<String, String, String, String>> RecentConnectedDevices(int max)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey);

                // Creating the key when absent lets a first run return an empty list.
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(RegistryKey);

                List<Tuple<String, String, String, String>> list = new List<Tuple<string, String, String, String>>(max);

                for (int i = 0; i < max; i++)
                {
                    string s = (string)key.GetValue(Key(i));

                    // Stops at the first gap, so values after an empty slot are not returned.
                    if (String.IsNullOrEmpty(s))
                        break;

                    list.Add(UncombineAddressAndNameAndDeviceType(s));
                }
                return list;
            }

            public void InsertDevice(String networkAddress, String deviceName, String deviceType, String serialNumber, int max)
            {
                RegistryKey baseKey = Registry.CurrentUser.OpenSubKey(RegistryKey);
                // Ensures the key exists before reopening it writable below.
                if (baseKey == null)
                    Registry.CurrentUser.CreateSubKey(RegistryKey);

                RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey, true);

                // Removing first prevents a duplicate and closes the gap left by the old entry
                // before the shift.
                RemoveDevice(networkAddress, serialNumber, max);        // first, remove (if exists)

                // now, shift all of the devices down by one...
                //             notice the loop vars: [1..max-1] = [0..max-2] + 1
                for (int i = max - 2; i >= 0; i--)
                {
                    // Walks from the end so each value is copied before its own slot is
                    // overwritten; with max 64, slot 62 goes to 63 and whatever was in 63 is lost,
                    // dropping the oldest entry. Empty slots are skipped and leave their target
                    // unchanged.
                    string a = Key(i), b = Key(i + 1);
                    object value = key.GetValue(a);
                    if (value != null) key.SetValue(b, value);
                }

                // finally, insert requested device to the front of the list
                string combined = CombineAddressAndNameAndDeviceTypeAndSerialNumber(networkAddress, deviceName, deviceType, serialNumber);
                // The shift copies rather than moves, so slot 00 still holds its old value until
                // it is overwritten here with the new device.
                key.SetValue(Key(0), combined);
            }

            public void RemoveDevice(String networkAddress, String serialNumber, int max)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey);

                if (key == null) return;

                // i advances only when the slot does not match, because a removal pulls later
                // entries up into the same slot. Example: slots 00 X, 01 X, 02 Y, removing X
                // removes slot 00 twice, then Y sits at 00 and is kept.
                for (int i = 0; i < max; )
                {
                    // Serial number and address are tested separately, so a match on either
                    // removes the entry; both comparisons ignore case under the current culture.
                    string sn = GetSerialNumberFromString((string)key.GetValue(Key(i)));
                    if (sn != null && sn.Equals(serialNumber, StringComparison.CurrentCultureIgnoreCase))
                    {
                        RemoveDevice(i, max);
                        continue;
                    }

                    string addr = GetAddressFromString((string)key.GetValue(Key(i)));
                    if (addr != null && addr.Equals(networkAddress, StringComparison.CurrentCultureIgnoreCase))
                    {
                        RemoveDevice(i, max);
                        continue;
                    }

                    i++;
                }
            }

            /// <summary>
            /// Deletes the slot and pulls each later value up by one until a gap; with slots 00 to
            /// 03 filled, removing 01 copies 02 to 01 and 03 to 02, then deletes 03.
            /// </summary>
            private void RemoveDevice(int index, int max)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
                if (key == null) return;
                // false suppresses the exception when the value is already missing.
                key.DeleteValue(Key(index), false);

                // update
                for (int i = index; i < max - 1; i++)
                {
                    String active = Key(i), next = Key(i + 1);
                    Object value = key.GetValue(next);
                    if (value == null)
                        break;
                    key.SetValue(active, value);
                    key.DeleteValue(next);
                }
            }

            public void RemoveAllDevices(int max)
            {
                // Clears slots 0 to max-1 and leaves the key itself in place.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
                if (key == null) return;
                for (int i = 0; i < max; i++)
                    key.DeleteValue(Key(i), false);
            }

            private String CombineAddressAndNameAndDeviceTypeAndSerialNumber(String networkAddress, String deviceName, String deviceType, String serialNumber)
            {
                return networkAddress + ";" + deviceName + ";" + deviceType + ";" + serialNumber;
            }

            /// <summary>
            /// Splits on ';' and pads to four items: "a;b" gives (a, b, null, null); fields beyond
            /// the fourth are ignored.
            /// </summary>
            private Tuple<String, String, String, String> UncombineAddressAndNameAndDeviceType(String combined)
            {
                if (combined == null)
                    return new Tuple<string, string, string, string>(null, null, null, null);

                char[] delimiters = new[] {';'};
                String[] split = combined.Split(delimiters);

                if (split.Length < 4)
                    Array.Resize(ref split, 4);

                return new Tuple<string, string, string, string>(split[0], split[1], split[2], split[3]);
            }

            /// <summary>
            /// Returns the text before the first ';', used for matching by address, or null for a
            /// missing value.
            /// </summary>
            private String GetAddressFromString(String combined)
            {
                if (combined == null)
                    return null;

                char[] delimiters = new[] { ';' };
                String[] split = combined.Split(delimiters);

                if (split.Length < 1)
                    return null;

                return split[0];
            }

            /// <summary>
            /// Returns the fourth field, or null when the value has fewer than four fields, so such
            /// entries never match by serial number.
            /// </summary>
            private String GetSerialNumberFromString(String combined)
            {
                if (combined == null)
                    return null;

                char[] delimiters = new[] { ';' };
                String[] split = combined.Split(delimiters);

                if (split.Length < 4)
                    return null;

                return split[3];
            }
        }
        #endregion

        #region        // - XmlPersister Class Implementation -
        /// <summary>
        /// Keeps the whole list in one XML document with a RecentConnectedDevices root and one
        /// RecentConnectedDevice element per entry holding four attributes; every change loads the
        /// list, rebuilds it and rewrites the whole document.
        /// </summary>
        private class XmlPersister : IPersist
        {
            /// <summary>
            /// Wraps either a file stream it opened and owns or a caller's stream it does not own,
            /// so using blocks close only file streams.
            /// </summary>
            private class SmartStream : IDisposable
            {
                private Stream _Stream;
                public Stream Stream { get { return _Stream; } }
                /// <summary>
                /// Lets a SmartStream be passed where a Stream is expected.
                /// </summary>
                public static implicit operator Stream(SmartStream me) { return me.Stream; }

                private bool _IsStreamOwned = true;
                public SmartStream(String filepath, FileMode mode)
                {
                    _IsStreamOwned = true;
                    // Creates the parent folder so opening a file under a not-yet-existing
                    // application-data folder does not fail.
                    Directory.CreateDirectory(Path.GetDirectoryName(filepath));
                    _Stream = File.Open(filepath, mode);
                }
                public SmartStream(Stream stream)
                {
                    _IsStreamOwned = false;
                    _Stream = stream;
                }

                public void Dispose()
                {
                    // Caller-supplied streams stay open for later loads and saves.
                    if (_IsStreamOwned && _Stream != null)
                        _Stream.Dispose();
                    _Stream = null;
                }
            }

            private const String RecentConnectedDevices_Str = "RecentConnectedDevices";
            private const String RecentConnectedDevice_Str = "RecentConnectedDevice";
            private const String NetworkAddress_Str = "NetworkAddress";
            private const String DeviceName_Str = "DeviceName";
            private const String DeviceType_Str = "DeviceType";
            private const String SerialNumber_Str = "SerialNumber";
            /// <summary>
            /// When non-empty, takes precedence over Stream in OpenStream.
            /// </summary>
            public String Filepath { get; set; }
            public Stream Stream { get; set; }

            public XmlPersister()
            {
                // Default location is ApplicationData\Company\Product\RecentConnectionList.xml.
                Filepath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                        String.Format(@"{0}\{1}\RecentConnectionList.xml", ApplicationAttributes.CompanyName, ApplicationAttributes.ProductName));
            }
            public XmlPersister(String filepath)
            {
                Filepath = filepath;
            }
            public XmlPersister(Stream stream)
            {
                Stream = stream;
            }

            public List<Tuple<String, String, String, String>> RecentConnectedDevices(int max)
            {
                return Load(max);
            }

            public void InsertDevice(String networkAddress, String deviceName, String deviceType, String serialNumber, int max)
            {
                Update(networkAddress, deviceName, deviceType, serialNumber, true, max);
            }

            public void RemoveDevice(String networkAddress, String serialNumber, int max)
            {
                // Name and type are unused; Update with insert false only filters the existing
                // list.
                Update(networkAddress, String.Empty, String.Empty, serialNumber, false, max);
            }

            public void RemoveAllDevices(int max)
            {
                // Saving an empty list writes a document holding only an empty root element.
                List<Tuple<String, String, String, String>> X = new List<Tuple<String, String, String, String>>(0);
                Save(X, max);
            }

            private void Update(String networkAddress, String deviceName, String deviceType, String serialNumber, bool insert, int max)
            {
                // Example with max 3 and stored addresses A, B, C: inserting D gives D, A, B;
                // inserting B gives B, A, C; removing B gives A, C.
                List<Tuple<String, String, String, String>> oldList = Load(max), newList = new List<Tuple<string, string, string, String>>(oldList.Count + 1);

                // The new entry goes first so it is the newest.
                if (insert)
                    newList.Add(new Tuple<String, String, String, String>(networkAddress, deviceName, deviceType, serialNumber));

                CopyExcluding(oldList, networkAddress, newList, max);

                Save(newList, max);
            }

            private void CopyExcluding(List<Tuple<String, String, String, String>> source, String exclude, List<Tuple<String, String, String, String>> target, int max)
            {
                // Compares only the address, case-sensitively; entries with an empty address or
                // name are dropped, and nothing more is added once target holds max entries.
                foreach (Tuple<String, String, String, String> t in source)
                    if (!String.IsNullOrEmpty(t.Item1) && !String.IsNullOrEmpty(t.Item2) && !t.Item1.Equals(exclude) && target.Count < max)
                        target.Add(t);
            }

            private SmartStream OpenStream(FileMode mode)
            {
                if (!String.IsNullOrEmpty(Filepath))
                    return new SmartStream(Filepath, mode);
                return new SmartStream(Stream);
            }

            private List<Tuple<String, String, String, String>> Load(int max)
            {
                List<Tuple<String, String, String, String>> list = new List<Tuple<string, string, string, string>>(max);

                using (MemoryStream memory = new MemoryStream())
                {

                    // OpenOrCreate lets the first load create an empty file and return an empty
                    // list.
                    using (SmartStream stream = OpenStream(FileMode.OpenOrCreate))
                    {
                        if (stream.Stream.Length == 0)
                            return list;

                        // copy to memory stream

                        stream.Stream.Position = 0;

                        // Copies in 1 MiB chunks into memory so the file is closed before parsing
                        // starts.
                        byte[] bytes = new byte[1048576];
                        for (; ; )
                        {
                            var length = stream.Stream.Read(bytes, 0, bytes.Length);
                            if (length == 0) break;
                            memory.Write(bytes, 0, length);
                        }
                        memory.Position = 0;
                    }


                    XmlTextReader reader = null;

                    try
                    {
                        reader = new XmlTextReader(memory);
                        // A null resolver stops the reader from fetching external DTDs or
                        // entities.
                        reader.XmlResolver = null;

                        while (reader.Read())
                        {
                            // get all nodes
                            switch (reader.NodeType)
                            {

                                //  process start element
                                case XmlNodeType.Element:
                                    {
                                        // Missing attributes come back as null from GetAttribute.
                                        String name = reader.Name;

                                        // The root element needs no action; only child elements
                                        // produce entries, up to max.
                                        if (name == RecentConnectedDevices_Str)
                                        {
                                        }
                                        else if (name == RecentConnectedDevice_Str && list.Count < max)
                                            list.Add(new Tuple<String, String, String, String>(reader.GetAttribute(NetworkAddress_Str), reader.GetAttribute(DeviceName_Str), reader.GetAttribute(DeviceType_Str), reader.GetAttribute(SerialNumber_Str)));
                                    }
                                    break;

                                //  process end element - outer node only
                                case XmlNodeType.EndElement:
                                    {
                                        String name = reader.Name;

                                        // Reaching the root's end tag ends parsing, so anything
                                        // after it is ignored.
                                        if (name == RecentConnectedDevices_Str)
                                            return list;
                                    }
                                    break;
                            }
                        }
                        return list;
                    }
                    finally
                    {
                        if (reader != null)
                            reader.Close();
                    }
                }
            }

            /// <summary>
            /// Serializes into memory first and touches the destination only once the document is
            /// complete.
            /// </summary>
            private void Save(List<Tuple<String, String, String, String>> list, int max)
            {
                using (MemoryStream memory = new MemoryStream())
                {
                    XmlTextWriter writer = null;
                    try
                    {
                        writer = new XmlTextWriter(memory, Encoding.UTF8);
                        if (writer == null) return;

                        writer.Formatting = Formatting.Indented;
                        writer.WriteStartDocument();
                        writer.WriteStartElement(RecentConnectedDevices_Str);
                        foreach (Tuple<String, String, String, String> t in list)
                        {
                            writer.WriteStartElement(RecentConnectedDevice_Str);
                            writer.WriteAttributeString(NetworkAddress_Str, t.Item1);
                            writer.WriteAttributeString(DeviceName_Str, t.Item2);
                            writer.WriteAttributeString(DeviceType_Str, t.Item3);
                            writer.WriteAttributeString(SerialNumber_Str, t.Item4);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                        writer.WriteEndDocument();
                        writer.Flush();

                        // FileMode.Create truncates an existing file, and SetLength(0) also
                        // empties a caller-supplied stream before the new bytes are written.
                        using (SmartStream stream = OpenStream(FileMode.Create))
                        {
                            stream.Stream.SetLength(0);

                            memory.Position = 0;
                            byte[] bytes = new byte[1048576];
                            for (; ; )
                            {
                                var length = memory.Read(bytes, 0, bytes.Length);
                                if (length == 0) break;
                                stream.Stream.Write(bytes, 0, length);
                            }
                        }
                    }
                    finally
                    {
                        if (writer != null)
                            writer.Close();
                    }
                }
            }
        }
        #endregion

        #region        // - IPersist Interface -

        /// <summary>
        /// Contract each backend meets; every member takes the entry cap, and tuples are ordered
        /// address, name, type, serial number.
        /// </summary>
        public interface IPersist
        {
            List<Tuple<String, String, String, String>> RecentConnectedDevices(int max);
            void InsertDevice(String networkAddress, String deviceName, String deviceType, String serialNumber, int max);
            void RemoveDevice(String networkAddress, String serialNumber, int max);
            void RemoveAllDevices(int max);
        }
        #endregion
    }
}
