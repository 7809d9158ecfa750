using System.Net;

namespace ProductUpdate.LocalModel
{
    /// <summary>
    /// One file that the update server lists: what it is, the product it is for, its version, and
    /// where it goes when it is downloaded.
    /// </summary>
    public class File
    {
        public string Name { get; set; }

        /// <summary>Path of the file below the updates URL.</summary>
        public string RemotePath { get; set; }

        public string FileType { get; set; }

        public string ProductFamily { get; set; }

        public string Product { get; set; }

        public string Version { get; set; }

        public string LocalDirectoryName { get; set; }

        /// <summary>The client of the running or last download, set by Access.CopyFile.</summary>
        public WebClient DownloadWebClient { get; set; }
    }
}
