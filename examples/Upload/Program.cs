// Example for the upload client (008): signs in, connects, uploads the file or folder given, prints
// the progress, error and finish events, then what the server says of the new layer.
// Usage: Upload <server url> <user> <password> <file or folder> [layer name inside a folder]
namespace UploadExample
{
    using System;
    using System.IO;
    using System.Threading;
    using RENNOTIA.UploadServiceAPI;

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: Upload <server url> <user> <password> <file or folder> [layer name inside a folder]");
                return 1;
            }
            string url = args[0], path = Path.GetFullPath(args[3]), layerName = args.Length > 4 ? args[4] : null;
            var login = new SGLoginHelper();
            var manager = new SGUploadManager();
            try
            {
                string cookie = login.LoginSG(args[1], args[2], url);
                Console.WriteLine($"signed in as {login.ConnectedUsername}, server {login.SGVersion}");
                manager.Connect(cookie, url);
            }
            catch (Exception failure)
            {
                Console.WriteLine($"cannot connect: {failure.Message}");
                return 2;
            }

            // A folder with a layer name is catalogued twice: the folder, then the layer in it.
            int finishes = Directory.Exists(path) && layerName != null ? 2 : 1;
            string catalogId = null;
            var done = new ManualResetEvent(false);
            manager.OnProgress += (sender, e) => Console.WriteLine($"progress {sender}: {e.PercentageDone:F1} % of {e.TotalSize} bytes");
            manager.OnError += (sender, e) => { Console.WriteLine($"error {sender}: {e.ErrorMessage}"); done.Set(); };
            manager.OnFinish += (sender, e) =>
            {
                Console.WriteLine($"finished {sender}: catalog id {e.CatalogId}");
                catalogId = e.CatalogId;
                if (--finishes == 0)
                    done.Set();
            };
            manager.BeginUpload(path, path, layerName, "Uploaded by the example", "example", UploadPermission.PRIVATE, UploadPermission.PRIVATE);
            done.WaitOne();

            if (catalogId != null)
            {
                Console.WriteLine(manager.GetInfo(path));
                Console.WriteLine(manager.GetStorageStatus());
                Console.WriteLine(manager.GetUserPermissionsForLayer(catalogId));
            }
            manager.Disconnect();
            return catalogId != null ? 0 : 3;
        }
    }
}
