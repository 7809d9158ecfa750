// Stand-in for the maker's update server: a plain HTTP server on loopback that serves the files of
// one folder (GET only). Start: mono UpdateServer.exe [folder] [prefix]; the folder defaults to
// "files" beside the program, the prefix to http://127.0.0.1:8790/ (what 003's Setting.ini names).
// Its folder holds one subfolder per product with an info.xml list, e.g. files/Chat_Console/.

using System;
using System.IO;
using System.Net;
using System.Threading;

namespace UpdateServer
{
    public class FolderServer : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8790/";

        private readonly string _folder;
        private readonly HttpListener _listener = new HttpListener();

        public FolderServer(string folder, string prefix = DefaultPrefix)
        {
            _folder = Path.GetFullPath(folder);
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                var path = Path.GetFullPath(Path.Combine(_folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/')));
                using (var response = context.Response)
                {
                    if (context.Request.HttpMethod != "GET" || !path.StartsWith(_folder) || !File.Exists(path))
                    {
                        response.StatusCode = 404;
                        continue;
                    }
                    var bytes = File.ReadAllBytes(path);
                    response.ContentLength64 = bytes.Length;
                    response.OutputStream.Write(bytes, 0, bytes.Length);
                }
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public static void Main(string[] args)
        {
            var folder = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            using (new FolderServer(folder, args.Length > 1 ? args[1] : DefaultPrefix))
            {
                Console.WriteLine("Serving {0} at {1}; Enter stops.", folder, args.Length > 1 ? args[1] : DefaultPrefix);
                Console.ReadLine();
            }
        }
    }
}
