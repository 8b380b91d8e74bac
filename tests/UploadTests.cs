/*
 * Tests the upload library against an upload server run as a separate process. UploadServerProcess
 * picks a free port, starts the server with its own data folder and the login tester:secret, and
 * is shared by the whole class as a fixture. Each test gets a fresh folder of random files and its
 * own manager, which Dispose disconnects. Upload subscribes to progress, error and finish, starts
 * an upload and blocks until the expected number of finishes or an error. It then unsubscribes, so
 * later uploads on the same manager record nothing into the old list.
 */
namespace Suite.Tests {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Xml.Linq;
    using RENNOTIA.UploadServiceAPI;
    using Xunit;

    /// <summary>The upload server stand-in, on a free port with its own data folder.</summary>
    public sealed class UploadServerProcess : IDisposable {
        /// <summary>
        /// Replaced on each Start, so Stop acts on the last started process.
        /// </summary>
        Process server;

        public UploadServerProcess() {
            // Listening on port 0 lets the system choose a free port. The listener is stopped at
            // once so that the server can bind to that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Start();
        }

        public int Port { get; }

        public string Url => "http://127.0.0.1:" + Port;

        /// <summary>
        /// The same path is passed to the server on every Start, so a restarted server keeps the
        /// files it already stored.
        /// </summary>
        public string Data { get; } = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N"));

        public void Start() {
            server = Programs.Start("UploadServer.exe", $"{Port} \"{Data}\" tester:secret");
            // Polls up to 100 times, 100 ms apart (about 10 s), until a TCP connection succeeds.
            // If none does, Start returns anyway.
            for (int tries = 0; tries < 100; tries++) {
                try {
                    using (new TcpClient("127.0.0.1", Port))
                        return;
                }
                catch (SocketException) {
                    Thread.Sleep(100);
                }
            }
        }

        public void Stop() {
            server.Kill();
            // Waiting for the exit makes sure the process is gone before a restart or before the
            // data folder is deleted.
            server.WaitForExit();
        }

        public void Dispose() {
            Stop();
            Directory.Delete(Data, true);
        }
    }

    public class UploadTests : IClassFixture<UploadServerProcess>, IDisposable {
        readonly UploadServerProcess server;
        /// <summary>
        /// A folder per test instance, since xUnit creates a new instance for each test while the
        /// server fixture is shared.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "uploads-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly SGUploadManager manager = new SGUploadManager();

        public UploadTests(UploadServerProcess server) { this.server = server; }

        public void Dispose() {
            // Disconnect runs even for tests that never connected.
            manager.Disconnect();
            Directory.Delete(folder, true);
        }

        string Write(string name, int size) {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var bytes = new byte[size];
            // Seeding Random with the size makes each file's content the same from run to run;
            // files of equal size get the same bytes.
            new Random(size).NextBytes(bytes);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>
        /// Logs in for a cookie, then connects the manager with that cookie to the same server.
        /// </summary>
        void Connect() => manager.Connect(new SGLoginHelper().LoginSG("tester", "secret", server.Url), server.Url);

        /// <summary>Uploads, and the events until that many finishes or an error.</summary>
        List<string> Upload(string path, string layerName = null, int finishes = 1, Action<ProgressEventArgs> onProgress = null) {
            var events = new List<string>();
            var done = new ManualResetEventSlim();
            // Each handler locks the list before adding, so entries from the library's callbacks
            // do not interleave.
            SGUploadManager.ProgressEventHandler progress = (sender, e) => { lock (events) events.Add("progress " + e.CurrentSize); onProgress?.Invoke(e); };
            SGUploadManager.ErrorEventHandler error = (sender, e) => { lock (events) events.Add("error " + e.ErrorMessage); done.Set(); };
            // finishes counts down on each finish event. A folder upload passes 2 (the zip, then
            // the layer inside it), so done is set only on the second.
            SGUploadManager.FinishEventHandler finish = (sender, e) => { lock (events) events.Add($"finish {sender} {e.CatalogId}"); if (--finishes == 0) done.Set(); };
            manager.OnProgress += progress;
            manager.OnError += error;
            manager.OnFinish += finish;
            manager.BeginUpload(path, path, layerName, "test layer", "t1,t2", UploadPermission.PRIVATE, UploadPermission.PRIVATE);
            // Each upload gets 60 s. The handlers are detached afterwards so that later uploads on
            // this manager do not add to this list.
            Assert.True(done.Wait(60000));
            manager.OnProgress -= progress;
            manager.OnError -= error;
            manager.OnFinish -= finish;
            return events;
        }

        /// <summary>
        /// Searches the server's files folder recursively, because the test does not fix the layout
        /// beneath it.
        /// </summary>
        string[] Stored(string fileName) => Directory.GetFiles(Path.Combine(server.Data, "files"), fileName, SearchOption.AllDirectories);

        [Fact]
        public void Login_gives_a_cookie_that_the_server_accepts_and_only_that_one() {
            var login = new SGLoginHelper();

            string cookie = login.LoginSG("tester", "secret", server.Url);

            // The cookie is expected to start with its name, SGAuth=. A forged value must come
            // back NotValid.
            Assert.StartsWith("SGAuth=", cookie);
            Assert.Equal("tester", login.ConnectedUsername);
            var valid = login.CheckCookie(cookie, server.Url);
            Assert.Equal(CookieValidationEnum.Valid, valid.CookieValidation);
            Assert.Equal("tester", valid.Username);
            Assert.Equal(CookieValidationEnum.NotValid, login.CheckCookie("SGAuth=forged", server.Url).CookieValidation);
        }

        [Fact]
        public void Wrong_password_and_no_server_give_their_messages() {
            // Both failures are expected as plain Exception carrying the library's resource texts,
            // so the expected texts come from Properties rather than literals.
            var credentials = Assert.Throws<Exception>(() => new SGLoginHelper().LoginSG("tester", "wrong", server.Url));
            Assert.Equal(Properties.ErrorCredentials, credentials.Message);

            // Port 1 on loopback is expected to refuse the connection.
            var connection = Assert.Throws<Exception>(() => new SGLoginHelper().LoginSG("tester", "secret", "http://127.0.0.1:1"));
            Assert.Equal(Properties.ErrorConnection, connection.Message);
        }

        [Fact]
        public void Connect_for_publishing_refuses_an_invalid_cookie_and_otherwise_connects() {
            var refused = Assert.Throws<Exception>(() => manager.Connect("SGAuth=forged", server.Url));
            Assert.Equal(Properties.Security_CookieExpire, refused.Message);
            Assert.False(manager.IsConnected);

            // With forPublish false the cookie is not checked, so even a forged one connects.
            manager.Connect("SGAuth=forged", server.Url, forPublish: false);
            Assert.True(manager.IsConnected);
        }

        [Fact]
        public void A_file_goes_up_with_its_companions_and_is_catalogued_once() {
            Connect();
            // A shapefile of 70000 bytes with .dbf and .prj companions of 3000 and 40 bytes.
            string shp = Write("roads.shp", 70000);
            Write("roads.dbf", 3000);
            Write("roads.prj", 40);

            var first = Upload(shp);

            string finish = Assert.Single(first, e => e.StartsWith("finish"));
            // Finish events read "finish <sender> <catalog id>". On the first upload, the sender
            // ends with /roads.shp.
            Assert.EndsWith("/roads.shp " + finish.Split(' ').Last(), finish);
            foreach (string name in new[] { "roads.shp", "roads.dbf", "roads.prj" })
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, name)), File.ReadAllBytes(Assert.Single(Stored(name))));
            // 73040 = 70000 + 3000 + 40, the total of the three files, so the reported progress
            // includes the companions.
            Assert.Contains("progress 73040", first);

            var again = Upload(shp);

            // Uploading the same file again is expected to send no progress and to finish at once
            // with the same catalog id, with the bare file name as sender.
            Assert.Equal(new[] { "finish roads.shp " + finish.Split(' ').Last() }, again);
        }

        [Fact]
        public void A_folder_goes_up_zipped_and_is_catalogued_with_the_layer_in_it() {
            Connect();
            Write("city/parcels.shp", 5000);
            Write("city/parcels.dbf", 500);

            // The layer name chooses which file inside the folder is catalogued, and two finishes
            // are awaited.
            var events = Upload(Path.Combine(folder, "city"), "parcels.shp", finishes: 2);

            var finishes = events.Where(e => e.StartsWith("finish")).ToList();
            Assert.Equal(2, finishes.Count);
            // The first finish is for the zip and the second for the layer in it; the third field
            // of the second is the layer's catalog id.
            Assert.EndsWith("/city.zip", finishes[0].Split(' ')[1]);
            Assert.EndsWith("/city.zip/parcels.shp", finishes[1].Split(' ')[1]);
            Assert.Single(Stored("city.zip"));
            var permissions = XElement.Parse(manager.GetUserPermissionsForLayer(finishes[1].Split(' ')[2]));
            Assert.Equal("true", (string)permissions.Attribute("isExists"));
        }

        [Fact]
        public void Info_storage_and_permissions_describe_the_uploaded_layer() {
            Connect();
            string model = Write("city.3dml", 20000);
            // The last event is the finish, and its last field is the catalog id.
            string catalogId = Upload(model).Last().Split(' ').Last();

            var layer = XDocument.Parse(manager.GetInfo(model)).Root.Element("Layer");
            var storage = XDocument.Parse(manager.GetStorageStatus()).Root;
            var permissions = XDocument.Parse(manager.GetUserPermissionsForLayer(catalogId)).Root;
            var missing = XDocument.Parse(manager.GetUserPermissionsForLayer("999999")).Root;

            // PRIVATE read permission is expected as the code 2.
            Assert.Equal(new[] { catalogId, "tester", "2", "PRIVATE", "1" },
                new[] { "catalogId", "owner", "readPermission", "readPermissionText", "is3dml" }.Select(name => (string)layer.Attribute(name)));
            Assert.True(double.Parse((string)storage.Element("UserStorage").Attribute("CurrentStorage")) >= 20000);
            // Group storage is expected as an empty string, not zero.
            Assert.Equal("", (string)storage.Element("GroupStorage").Attribute("CurrentStorage"));
            Assert.Equal(new[] { catalogId, "test layer", "true", "true" },
                new[] { "layerId", "layerDescription", "readAllowed", "writeAllowed" }.Select(name => (string)permissions.Attribute(name)));
            // An unknown id gives isExists false and no layer attributes.
            Assert.Equal("false", (string)missing.Attribute("isExists"));
            Assert.Null(missing.Attribute("layerId"));
        }

        [Fact]
        public void An_upload_broken_by_a_server_stop_resumes_at_the_stored_size() {
            // A server of its own, so stopping it leaves the shared fixture running.
            using (var own = new UploadServerProcess()) {
                manager.Connect(new SGLoginHelper().LoginSG("tester", "secret", own.Url), own.Url);
                // An 8 MiB file (8 << 20 = 8388608 bytes).
                string big = Write("ortho.mpt", 8 << 20);
                var paused = new ManualResetEventSlim();
                var broken = new ManualResetEventSlim();
                manager.OnError += (sender, e) => broken.Set();
                manager.OnProgress += (sender, e) => {
                    // Pause is set once, past 25%, from inside the progress handler; paused keeps
                    // later progress events from setting it again.
                    if (e.PercentageDone > 25 && !paused.IsSet) {
                        manager.Pause = true;
                        paused.Set();
                    }
                };
                manager.BeginUpload(big, big, null, "", "", UploadPermission.PRIVATE, UploadPermission.PRIVATE);
                Assert.True(paused.Wait(60000));
                Thread.Sleep(500);
                own.Stop();
                // Unpausing while the server is down is expected to raise OnError.
                manager.Pause = false;
                Assert.True(broken.Wait(60000));
                string stored = Assert.Single(Directory.GetFiles(Path.Combine(own.Data, "files"), "ortho.mpt", SearchOption.AllDirectories));
                long storedSize = new FileInfo(stored).Length;
                // The partial file must be neither empty nor complete, so between 1 and 8388607
                // bytes.
                Assert.InRange(storedSize, 1, (8 << 20) - 1);
                // Restarts on the same port with the same data folder, so the partial file is
                // still there.
                own.Start();

                var events = Upload(big);

                Assert.StartsWith("finish", events.Last());
                // The first progress already exceeds the stored size, which shows the upload
                // resumed instead of starting from zero.
                Assert.True(long.Parse(events.First(e => e.StartsWith("progress")).Split(' ')[1]) > storedSize);
                // The finished upload completes the partial file at the same stored path.
                Assert.Equal(File.ReadAllBytes(big), File.ReadAllBytes(stored));
            }
        }

        /// <summary>
        /// Native helpers from the testsinks library. The test reads the per-slot call counts, the
        /// number and the text from the sink they create.
        /// </summary>
        [DllImport("testsinks")] static extern IntPtr sink_for_upload();
        [DllImport("testsinks")] static extern int sink_calls(IntPtr sink, int slot);
        [DllImport("testsinks")] static extern double sink_number(IntPtr sink);
        [DllImport("testsinks")] static extern IntPtr sink_text(IntPtr sink);

        [Fact]
        public void A_native_events_sink_gets_progress_and_the_catalog_id() {
            Connect();
            IntPtr sink = sink_for_upload();
            // The manager takes the sink's address as a long and is already connected when it is
            // set.
            manager.EventsInterface = sink.ToInt64();
            string file = Write("sink.kml", 9000);

            manager.BeginUpload(file, file, null, "", "", UploadPermission.PRIVATE, UploadPermission.PRIVATE);

            // BeginUpload returns before the sink is called, so the test polls for up to 60 s (600
            // × 100 ms) until slot 1 has a call.
            for (int wait = 0; wait < 600 && sink_calls(sink, 1) == 0; wait++)
                Thread.Sleep(100);
            Assert.Equal(new[] { 0, 1 }, new[] { sink_calls(sink, 0), sink_calls(sink, 1) });
            Assert.True(sink_calls(sink, 2) >= 1);
            Assert.Equal(100.0, sink_number(sink));
            // The text read from the sink must be a string of digits only.
            Assert.Matches("^[0-9]+$", Marshal.PtrToStringAnsi(sink_text(sink)));
        }

        /// <summary>The library's own texts, read as it reads them.</summary>
        static class Properties {
            /// <summary>
            /// Reads the resource set from the library's own assembly, so the expected texts match
            /// the culture the library uses.
            /// </summary>
            static readonly System.Resources.ResourceManager Texts = new System.Resources.ResourceManager("RENNOTIA.UploadServiceAPI.Properties.Resources", typeof(SGUploadManager).Assembly);
            public static string ErrorCredentials => Texts.GetString("ErrorCredentials");
            public static string ErrorConnection => Texts.GetString("ErrorConnection");
            public static string Security_CookieExpire => Texts.GetString("Security_CookieExpire");
        }
    }
}
