// Stand-in for the upload server (a server product that is not to be had): a small HTTP server on
// 127.0.0.1 serving the routes the upload client (008) calls, plainly. It logs users in against a
// user list, keeps sessions, receives uploads in slices (bytes are only appended at the stored
// size), catalogues imported layers, and keeps all of it in a data folder, so that an upload can
// resume after a restart.
// Usage: UploadServer <port> [data folder] [user:password ...]
//   without users on the command line, users.txt beside the program holds one user:password a line.
namespace UploadServer
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading.Tasks;
    using System.Web;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>One file of an upload, as the client sees it (its FileData).</summary>
    public class FileRecord
    {
        public string FileName, RelativePath, FileHash = "", CatalogIdOut = "", Owner = "", LayerType, LayerName, ExtraParams;
        public long CurrentSize, OriginalSize, CatalogId = -1, DataFolderId, ModifiedTicks;
        public int ReadPermission, WritePermission;
        public List<FileRecord> RelativeItems;
    }

    public class Upload
    {
        public string Owner;
        public bool Catalogued;
        public Dictionary<string, FileRecord> Files = new Dictionary<string, FileRecord>();
    }

    public class Layer : FileRecord
    {
        public string Description, Tags, FileType;
        public long Parent;
    }

    public class State
    {
        public Dictionary<string, string> Sessions = new Dictionary<string, string>();
        public Dictionary<string, Upload> Uploads = new Dictionary<string, Upload>();
        public List<Layer> Catalog = new List<Layer>();
        public long NextCatalogId = 1;
    }

    public static class Program
    {
        static readonly object Lock = new object();
        static string dataFolder;
        static Dictionary<string, string> users;
        static State state;

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            dataFolder = Path.GetFullPath(args.Length > 1 ? args[1] : "upload-data");
            var userArgs = args.Skip(2).ToList();
            if (userArgs.Count == 0)
                userArgs = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt")).Where(line => line.Contains(':')).ToList();
            users = userArgs.Select(user => user.Split(new[] { ':' }, 2)).ToDictionary(user => user[0], user => user[1]);
            string stateFile = Path.Combine(dataFolder, "state.json");
            state = File.Exists(stateFile) ? JsonConvert.DeserializeObject<State>(File.ReadAllText(stateFile)) : new State();

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"Upload server on http://127.0.0.1:{port}, data in {dataFolder}");
            while (true)
            {
                var context = listener.GetContext();
                Task.Run(() => Serve(context));
            }
        }

        static void Serve(HttpListenerContext context)
        {
            int status = 200;
            string body;
            try
            {
                body = Route(context.Request);
            }
            catch (HttpException failure)
            {
                status = failure.GetHttpCode();
                body = failure.Message;
            }
            catch (Exception failure)
            {
                status = 500;
                body = failure.Message;
            }
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client went away.
            }
        }

        static string Route(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            var query = HttpUtility.ParseQueryString(request.Url.Query, Encoding.UTF8);
            if (path == "/connectsg")
                return ConnectSG(new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd());
            if (!path.StartsWith("/SGupload/"))
                throw new HttpException(404, "Not found");
            string operation = path.Substring("/SGupload/".Length);
            if (operation == "Ping")
                return "true";
            string user = User(request.Headers["Cookie"]) ?? throw new HttpException(401, "Not authorized: sign in first");
            if (operation == "UploadSlice")
                return UploadSlice(request, query);
            lock (Lock)
            {
                switch (operation)
                {
                    case "GetNewUploadIdentifier":
                        string iden = Guid.NewGuid().ToString("N");
                        state.Uploads[iden] = new Upload { Owner = user };
                        Save();
                        return JsonConvert.SerializeObject(iden);
                    case "GetResumeUploadIdentifier":
                        return JsonConvert.SerializeObject(state.Uploads.First(upload => upload.Value.Files.Values.Any(file => file.RelativePath == query["relativePath"])).Key);
                    case "GetMetaData":
                        return JsonConvert.SerializeObject(MetaData(query["relativePath"].Split('|'), query["hashcode"]));
                    case "ImportLayer":
                        return ImportLayer(user, query);
                    case "GetUserPermissionsForLayer":
                        return UserPermissions(user, query["layerId"]);
                    case "GetStorageStatus":
                        return StorageStatus(user);
                    default:
                        throw new HttpException(404, "No such operation: " + operation);
                }
            }
        }

        static string User(string cookie)
        {
            lock (Lock)
                return cookie != null && state.Sessions.TryGetValue(cookie.Trim(), out string user) ? user : null;
        }

        static void Save()
        {
            Directory.CreateDirectory(dataFolder);
            File.WriteAllText(Path.Combine(dataFolder, "state.json"), JsonConvert.SerializeObject(state, Formatting.Indented));
        }

        /// <summary>Login, cookie check and logout.</summary>
        static string ConnectSG(string text)
        {
            var request = JObject.Parse(text);
            string cookie = (string)request["cookie"];
            switch ((string)request["action"])
            {
                case "login":
                    string name = (string)request["username"];
                    if (!users.TryGetValue(name ?? "", out string password) || password != (string)request["password"])
                        throw new HttpException(401, "Unauthorized");
                    string token = "SGAuth=" + Guid.NewGuid().ToString("N");
                    lock (Lock)
                    {
                        state.Sessions[token] = name;
                        Save();
                    }
                    return new JObject { ["result"] = "success", ["responseCookie"] = token, ["serverVersion"] = "1.0", ["isAnonymous"] = "false", ["username"] = name }.ToString();
                case "check":
                    string user = User(cookie);
                    return user == null ? new JObject { ["result"] = "NotValid" }.ToString()
                        : new JObject { ["result"] = "success", ["username"] = user, ["userSiteName"] = "", ["targetSiteName"] = "" }.ToString();
                case "logout":
                    lock (Lock)
                    {
                        state.Sessions.Remove(cookie ?? "");
                        Save();
                    }
                    return new JObject { ["result"] = "success" }.ToString();
                default:
                    throw new HttpException(400, "Unknown action");
            }
        }

        static string FilePath(string iden, string fileName) => Path.Combine(dataFolder, "files", iden, fileName);

        static long StoredSize(string iden, string fileName)
        {
            var file = new FileInfo(FilePath(iden, fileName));
            return file.Exists ? file.Length : 0;
        }

        /// <summary>The unfinished uploads and the catalogued layers of those names (and that hash).</summary>
        static List<FileRecord> MetaData(string[] names, string hash)
        {
            var records = new List<FileRecord>();
            foreach (var upload in state.Uploads.Where(upload => !upload.Value.Catalogued))
                foreach (var file in upload.Value.Files.Values.Where(file => names.Contains(file.FileName) && file.FileHash != "" && (hash == null || file.FileHash == hash)))
                {
                    file.CurrentSize = StoredSize(upload.Key, file.FileName);
                    file.RelativeItems = upload.Value.Files.Values.Where(other => other != file)
                        .Select(other => new FileRecord { FileName = other.FileName, RelativePath = other.RelativePath, CurrentSize = StoredSize(upload.Key, other.FileName), OriginalSize = other.OriginalSize })
                        .ToList();
                    records.Add(file);
                }
            foreach (var layer in state.Catalog.Where(layer => layer.Parent == 0 && names.Contains(layer.FileName) && (hash == null || layer.FileHash == hash)))
            {
                layer.RelativeItems = state.Catalog.Where(inner => inner.Parent == layer.CatalogId).Cast<FileRecord>().ToList();
                records.Add(layer);
            }
            return records;
        }

        /// <summary>
        /// The validate request records the file and checks the slice; the data request appends
        /// the body to what is stored. A slice must start at the stored size.
        /// </summary>
        static string UploadSlice(HttpListenerRequest request, NameValueCollection query)
        {
            string iden = query["uploadIden"], fileName = Path.GetFileName(query["relativePath"]);
            FileRecord file;
            lock (Lock)
            {
                if (!state.Uploads.TryGetValue(iden ?? "", out Upload upload))
                    throw new HttpException(404, "No such upload: " + iden);
                long stored = StoredSize(iden, fileName), sliceStart = long.Parse(query["sliceStart"]);
                if (sliceStart != stored)
                    throw new HttpException(409, $"The slice starts at {sliceStart}, but {stored} bytes of {fileName} are stored");
                if (!upload.Files.TryGetValue(fileName, out file))
                    upload.Files[fileName] = file = new FileRecord { FileName = fileName, RelativePath = iden + "/" + fileName };
                file.OriginalSize = long.Parse(query["totalSize"]);
                file.FileHash = query["fileHash"] ?? "";
                file.ModifiedTicks = long.Parse(query["modifiedTicks"]);
                file.ExtraParams = query["extraParams"];
                Save();
            }
            if (file.ExtraParams != "validate=true")
            {
                // Each block is on disk as soon as it has come, so that a broken upload resumes
                // from what arrived.
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath(iden, fileName)));
                using (var target = new FileStream(FilePath(iden, fileName), FileMode.Append))
                {
                    var buffer = new byte[65536];
                    for (int read; (read = request.InputStream.Read(buffer, 0, buffer.Length)) > 0;)
                    {
                        target.Write(buffer, 0, read);
                        target.Flush();
                    }
                }
            }
            lock (Lock)
            {
                file.CurrentSize = StoredSize(iden, fileName);
                return JsonConvert.SerializeObject(new[] { file });
            }
        }

        /// <summary>
        /// Catalogues a whole upload (iden/file), or a layer inside an uploaded archive
        /// (iden/archive.zip/layer); each gets the next catalog id.
        /// </summary>
        static string ImportLayer(string user, NameValueCollection query)
        {
            string[] parts = query["relativePath"].Replace('\\', '/').Split(new[] { '/' }, 3);
            if (parts.Length < 2 || !state.Uploads.TryGetValue(parts[0], out Upload upload) || !upload.Files.TryGetValue(parts[1], out FileRecord file))
                throw new HttpException(404, "Nothing uploaded at " + query["relativePath"]);
            if (StoredSize(parts[0], file.FileName) != file.OriginalSize)
                throw new HttpException(400, $"The upload of {file.FileName} is not complete");
            string inner = parts.Length > 2 ? parts[2] : null;
            if (inner != null)
                using (var archive = ZipFile.OpenRead(FilePath(parts[0], file.FileName)))
                    if (!archive.Entries.Any(entry => entry.FullName == inner || entry.FullName == Path.GetFileNameWithoutExtension(file.FileName) + "/" + inner))
                        throw new HttpException(404, $"{inner} is not in {file.FileName}");
            long.TryParse(query["dataFolderId"], out long dataFolderId);
            string name = inner ?? file.FileName;
            var layer = new Layer
            {
                CatalogId = state.NextCatalogId++,
                FileName = name,
                RelativePath = query["relativePath"],
                FileHash = inner == null ? file.FileHash : (file.ExtraParams ?? "").Split(',').Where(p => p.StartsWith("innerLayerHash:")).Select(p => p.Substring(15)).FirstOrDefault() ?? "",
                CurrentSize = file.OriginalSize,
                OriginalSize = file.OriginalSize,
                Owner = user,
                ReadPermission = int.Parse(query["read"]),
                WritePermission = int.Parse(query["write"]),
                LayerType = LayerType(name),
                LayerName = string.IsNullOrEmpty(query["layerName"]) ? name : query["layerName"],
                Description = query["description"],
                Tags = query["tags"],
                FileType = query["fileType"],
                DataFolderId = dataFolderId,
                Parent = inner == null ? 0 : dataFolderId,
            };
            layer.CatalogIdOut = layer.CatalogId.ToString();
            state.Catalog.Add(layer);
            if (inner == null)
                upload.Catalogued = true;
            Save();
            return JsonConvert.SerializeObject(new[] { layer });
        }

        static string LayerType(string name)
        {
            switch (Path.GetExtension(name).ToLowerInvariant())
            {
                case ".3dml": return "Mesh3DML";
                case ".zip": return "Folder";
                case ".shp": case ".sqlite": case ".gpkg": case ".kml": return "Feature";
                case ".mpt": case ".tif": case ".tiff": case ".jpg": case ".png": return "Raster";
                default: return "File";
            }
        }

        /// <summary>The owner may read and write; others as the layer's permission lets everyone.</summary>
        static string UserPermissions(string user, string layerId)
        {
            var layer = state.Catalog.FirstOrDefault(entry => entry.CatalogIdOut == layerId);
            if (layer == null)
                return new JObject { ["LayerExists"] = false }.ToString();
            bool Allowed(int permission) => layer.Owner == user || permission == 3 || permission == 4 || permission == 6;
            return new JObject
            {
                ["LayerExists"] = true, ["LayerId"] = layer.CatalogId, ["LayerDescription"] = layer.Description ?? "",
                ["ReadPermission"] = layer.ReadPermission, ["ReadAllowed"] = Allowed(layer.ReadPermission),
                ["WritePermission"] = layer.WritePermission, ["WriteAllowed"] = Allowed(layer.WritePermission),
            }.ToString();
        }

        /// <summary>No limits here; the user's storage is what they uploaded.</summary>
        static string StorageStatus(string user)
        {
            long used = state.Uploads.Where(upload => upload.Value.Owner == user)
                .Sum(upload => upload.Value.Files.Values.Sum(file => StoredSize(upload.Key, file.FileName)));
            var storage = new JObject
            {
                ["IsLimited"] = false, ["StorageLimit"] = 0.0, ["StorageLimitDescription"] = "Unlimited",
                ["CurrentStorage"] = (double)used, ["CurrentStorageDescription"] = $"{used} bytes",
                ["RemainingStorage"] = 0.0, ["RemainingStorageDescription"] = "Unlimited", ["RemainingStoragePercentage"] = 100.0,
            };
            return new JObject { ["UserStorage"] = storage, ["GroupStorage"] = null, ["SiteStorage"] = null }.ToString();
        }
    }
}
