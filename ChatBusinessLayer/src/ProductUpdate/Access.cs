using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace ProductUpdate
{
    /// <summary>
    /// Client of the update server. Each product has a folder below the updates URL holding its
    /// files and a list of them, e.g. Chat_Console/info.xml:
    /// &lt;files&gt;&lt;file name="C1Configs.xml" fileType="Template" productFamily="Chat" product="" version="2"/&gt;&lt;/files&gt;
    /// </summary>
    public static class Access
    {
        /// <summary>
        /// Reads the list of a product. With unitOnly, files for other units are left out; a file
        /// that names no product is for every unit.
        /// </summary>
        public static IEnumerable<LocalModel.File> GetFileList(string url, string userName, string password, string unitType, string product, string listName, bool unitOnly)
        {
            using (var client = new WebClient { Credentials = new NetworkCredential(userName, password) })
            {
                var list = XDocument.Parse(client.DownloadString(new Uri(new Uri(url), product + "/" + listName)));
                return list.Root.Elements("file").Select(e => new LocalModel.File
                {
                    Name = (string) e.Attribute("name"),
                    RemotePath = product + "/" + (string) e.Attribute("name"),
                    FileType = (string) e.Attribute("fileType"),
                    ProductFamily = (string) e.Attribute("productFamily"),
                    Product = (string) e.Attribute("product"),
                    Version = (string) e.Attribute("version")
                }).Where(f => !unitOnly || string.IsNullOrEmpty(f.Product) || Plain(f.Product) == Plain(unitType)).ToList();
            }
        }

        private static string Plain(string unitType)
        {
            return unitType?.Replace(" ", "").Replace("-", "");
        }

        /// <summary>
        /// Starts downloading the file into its LocalDirectoryName and returns at once; the
        /// caller follows the download through file.DownloadWebClient.
        /// </summary>
        public static void CopyFile(string url, string userName, string password, LocalModel.File file)
        {
            Directory.CreateDirectory(file.LocalDirectoryName);
            file.DownloadWebClient = new WebClient { Credentials = new NetworkCredential(userName, password) };
            file.DownloadWebClient.DownloadFileAsync(new Uri(new Uri(url), file.RemotePath), Path.Combine(file.LocalDirectoryName, file.Name));
        }
    }
}
