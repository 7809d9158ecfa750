/*
 * Reads update-server settings from Setting.ini once, when the singleton is created: credentials,
 * the updates URL and an optional proxy host and port. It then passes the URL and credentials to
 * ProductUpdate.Access to list and copy update files for the "Chat_Console" product.
 * CheckForUpdate fills ListFiles, and callers pass its items to DownloadFile or
 * CancelDownloadFile. If loading fails partway, the exception is swallowed, so Setting may be only
 * partly filled and Credentials and Proxy may stay null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows;
using ChatDevice.Util;
using System.Xml.Linq;

namespace ChatBusinessLayer.BusinessService
{
    public class UpdateBS
    {
        public const string FileName = "info.xml";
        /// <summary>
        /// The instance is built eagerly on first use of the class, so the settings file is read
        /// once per process and is never reloaded.
        /// </summary>
        public static UpdateBS Instance { get; } = new UpdateBS();
        private const String CHAT_PRODUCT = "Chat_Console";
        public IEnumerable<ProductUpdate.LocalModel.File> ListFiles;
        private Setting _setting;
        private NetworkCredential _credentials;
        private IWebProxy proxy;

        private UpdateBS()
        {
            try
            {
                // This is a relative path, so it resolves against the process's current working
                // directory, not against the assembly's folder.
                string settingFilePath = "Setting.ini";
                Setting = new Setting();
                XDocument xdoc = XDocument.Load(settingFilePath);
                XElement root = xdoc.Root;
                Setting.Authenitication = new Authenitication()
                {
                    UserName = root.Element("Authenitication").Attribute("UserName").Value,
                    Password = root.Element("Authenitication").Attribute("Password").Value
                };
                Setting.UpdatesURL = new UpdatesURL()
                {
                    Value = root.Element("UpdatesURL").Value
                };
                Setting.WebProxy = new ChatDevice.Util.WebProxy()
                {
                    Url = root.Element("WebProxy").Attribute("url").Value
                };
                // A missing port attribute or a non-integer value becomes 0, and the proxy choice
                // below treats 0 as "no port given".
                try
                {
                    Setting.WebProxy.Port = int.Parse(root.Element("WebProxy").Attribute("port").Value);
                }
                catch
                {
                    Setting.WebProxy.Port = 0;
                }

                _credentials = new NetworkCredential(Setting.Authenitication.UserName, Setting.Authenitication.Password);

                // With a URL and a nonzero port, such as "proxyhost" and 8080, the proxy is
                // proxyhost:8080. With only a URL, the URL is used alone. With an empty URL, Proxy
                // stays null.
                if (Setting.WebProxy.Url != String.Empty && Setting.WebProxy.Port != 0)
                {
                    Proxy = new System.Net.WebProxy(Setting.WebProxy.Url, Setting.WebProxy.Port);
                }
                else if (Setting.WebProxy.Url != String.Empty)
                {
                    Proxy = new System.Net.WebProxy(Setting.WebProxy.Url);
                }
            }
            catch
            {
            }
        }

        public Setting Setting
        {
            get
            {
                return _setting;
            }

            set
            {
                _setting = value;
            }
        }

        public NetworkCredential Credentials
        {
            get
            {
                return _credentials;
            }

            set
            {
                _credentials = value;
            }
        }

        public IWebProxy Proxy
        {
            get
            {
                return proxy;
            }

            set
            {
                proxy = value;
            }
        }

        public void CheckForUpdate(String UnitType)
        {
            // The result replaces ListFiles on every call. Setting and Credentials must have
            // loaded, because both are dereferenced here.
            ListFiles = ProductUpdate.Access.GetFileList(Setting.UpdatesURL.Value, Credentials.UserName, Credentials.Password, UnitType, CHAT_PRODUCT, FileName, true);
        }

        public void DownloadFile(ProductUpdate.LocalModel.File fileInformation)
        {
            ProductUpdate.Access.CopyFile(Setting.UpdatesURL.Value, Credentials.UserName, Credentials.Password, fileInformation);
        }

        public void CancelDownloadFile(ProductUpdate.LocalModel.File fileInformation)
        {
            // Cancels through the WebClient carried on the file object itself, so it only reaches
            // a download that is using that client.
            fileInformation.DownloadWebClient.CancelAsync();
        }
    }
}
