/*
 * Exercises three interop wrappers with xUnit: the MPT converter, shared session properties and
 * tool-assist data lookup. Each test gets a fresh temp folder and converter. The constructor
 * routes the converter's error and finish events into one ordered list and one signal. So every
 * CreateAnMPT call is followed by Ended before the next call or assertion. The tool-assist test
 * points TE_DATA_FOLDER at a fake data tree and restores it afterwards.
 */
namespace Suite.Tests {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using JalvoRio;
    using TerraExplorerX;
    using WELLAVO;
    using Xunit;

    public class WellavoTests : IDisposable {
        /// <summary>
        /// A GUID in "N" format (32 hex digits) keeps each instance's folder distinct; Dispose
        /// removes it with all contents.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wellavo-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly DotNetWELLAVO7 converter = new DotNetWELLAVO7(new SGWorld70());
        /// <summary>
        /// Events are kept as strings such as "finished one.mpt False", so a test compares the
        /// whole sequence and its order at once.
        /// </summary>
        readonly List<string> events = new List<string>();
        /// <summary>
        /// An AutoResetEvent releases one wait per Set and then resets; two Sets before a wait
        /// count as one, so each conversion is awaited individually.
        /// </summary>
        readonly AutoResetEvent ended = new AutoResetEvent(false);

        public WellavoTests() {
            // Both handlers set the signal, so Ended returns whether the conversion succeeded or
            // failed.
            converter.OnError += (code, text) => { events.Add($"error {code}"); ended.Set(); };
            converter.OnFinished += (aborted, output) => { events.Add($"finished {Path.GetFileName(output)} {aborted}"); ended.Set(); };
        }

        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>The conversion's end event, and then the wrapper free for the next (it frees itself after raising the event).</summary>
        bool Ended() => ended.WaitOne(30000) && SpinWait.SpinUntil(() => !(bool)Private.Get(converter, "_isProcessingMPT"), 30000);

        /// <summary>
        /// Random is seeded with the size, so a given size always yields the same bytes. The
        /// sibling .prj supplies the projection that becomes the header's Source line when no
        /// projection is passed.
        /// </summary>
        string Image(string name, int size) {
            string path = Path.Combine(folder, name);
            var bytes = new byte[size];
            new Random(size).NextBytes(bytes);
            File.WriteAllBytes(path, bytes);
            File.WriteAllText(Path.ChangeExtension(path, ".prj"), "PROJCS[\"WGS 84 / UTM zone 33N\"]");
            return path;
        }

        [Fact]
        public void An_mpt_is_written_from_the_source_and_a_second_one_after_it() {
            string image = Image("ortho.tif", 200000), first = Path.Combine(folder, "one.mpt"), second = Path.Combine(folder, "two.mpt");
            double progress = 0;
            // Only the last reported percentage is kept; the test expects it to reach 100.
            converter.OnProgress += percent => progress = percent;

            Assert.True(converter.CreateAnMPT(image, first, "gdal", MPUType.MpuType_Image));
            Assert.True(Ended());
            // An explicit source projection is passed here, and the last assertion checks that it
            // replaced the .prj text.
            Assert.True(converter.CreateAnMPT(image, second, "gdal", MPUType.MpuType_Elevation, "GEOGCS[\"given\"]"));
            Assert.True(Ended());

            Assert.Equal(new[] { "finished one.mpt False", "finished two.mpt False" }, events);
            Assert.Equal(100, progress);
            byte[] written = File.ReadAllBytes(first), source = File.ReadAllBytes(image);
            // The output is a text header followed by the unchanged source bytes. The header
            // length is therefore the difference in sizes: a 200350-byte output from the
            // 200000-byte image leaves a 350-byte header.
            string header = Encoding.UTF8.GetString(written, 0, written.Length - source.Length);
            Assert.Contains("Plug-in: gdal\nType: MpuType_Image\nSource: PROJCS[\"WGS 84 / UTM zone 33N\"]\nTarget: GEOGCS[\"WGS 84\"", header);
            Assert.Contains("Format: 7 quality 90", header);
            Assert.Equal(source, written.Skip(written.Length - source.Length).ToArray());
            Assert.Contains("Type: MpuType_Elevation\nSource: GEOGCS[\"given\"]", File.ReadAllText(second));
        }

        [Fact]
        public void Cancel_ends_the_conversion_as_aborted() {
            // 64 << 20 is 67,108,864 bytes (64 MiB), which is large enough that Cancel, issued
            // immediately, arrives before the copy completes.
            string image = Image("large.tif", 64 << 20);

            converter.CreateAnMPT(image, Path.Combine(folder, "large.mpt"), "gdal", MPUType.MpuType_Image, "GEOGCS[\"given\"]");
            // Cancel is called without waiting; the single finish event must then report aborted
            // as True.
            converter.Cancel();

            Assert.True(Ended());
            Assert.Equal(new[] { "finished large.mpt True" }, events);
        }

        [Fact]
        public void A_missing_source_or_plug_in_is_an_error_after_which_a_conversion_may_start_again() {
            string image = Image("ortho.tif", 1000), output = Path.Combine(folder, "out.mpt");

            // After an error the wrapper has to be free again, which Ended checks before the
            // second call with an empty plug-in name.
            converter.CreateAnMPT(Path.Combine(folder, "missing.tif"), output, "gdal", MPUType.MpuType_Image, "GEOGCS[\"given\"]");
            Assert.True(Ended());
            converter.CreateAnMPT(image, output, "", MPUType.MpuType_Image, "GEOGCS[\"given\"]");
            Assert.True(Ended());

            Assert.Equal(new[] { "error E_SOURCE_FILE_NOT_FOUND", "error E_PLUG_NAME_MISSING" }, events);
        }

        [Fact]
        public void Session_properties_are_shared_by_context_and_report_their_changes_until_detached() {
            var changes = new List<string>();
            // Instances created with the same context name ("tests") see each other's properties;
            // "another" has its own empty set.
            using (var tool = new SessionManagerInterop("tests"))
            using (var other = new SessionManagerInterop("tests"))
            using (var elsewhere = new SessionManagerInterop("another")) {
                // The handler reads the value back at event time, so clearing the property records
                // "Layer=".
                SessionManagerInterop.PropertyEventHandler changed = name => changes.Add($"{name}={tool.GetPropertyValue(name)}");
                tool.AttachPropertyEvent("Layer", changed);

                other.SetPropertyValue("Layer", "roads");
                Assert.Equal("roads", tool.GetPropertyValue("Layer"));
                Assert.Equal("", elsewhere.GetPropertyValue("Layer"));
                other.ClearPropertyValue("Layer");
                Assert.Equal("", tool.GetPropertyValue("Layer"));
                tool.DetachPropertyEvent("Layer", changed);
                // This change happens after detaching, so it must not appear: exactly two changes
                // are expected.
                other.SetPropertyValue("Layer", "rivers");
            }

            Assert.Equal(new[] { "Layer=roads", "Layer=" }, changes);
        }

        [Fact]
        public void Tool_assist_finds_data_keeps_configured_values_and_checks_the_viewer_version() {
            string data = Path.Combine(folder, "data");
            // The fake tree has Data and UserData subfolders, with a .dll in each and a .txt that
            // the pattern must skip.
            Directory.CreateDirectory(Path.Combine(data, "Data", "SGSConnection", "python"));
            Directory.CreateDirectory(Path.Combine(data, "UserData", "SGSConnection"));
            File.WriteAllText(Path.Combine(data, "Data", "SGSConnection", "python", "sgs.dll"), "");
            File.WriteAllText(Path.Combine(data, "Data", "SGSConnection", "readme.txt"), "");
            File.WriteAllText(Path.Combine(data, "UserData", "SGSConnection", "own.DLL"), "");
            Environment.SetEnvironmentVariable("TE_DATA_FOLDER", data);
            try {
                var found = new List<string>();
                // The expected results list UserData before Data and include the nested python
                // folder. The returned string joins the searched folders with ';'.
                string walked = ToolAssistInterop.LoopOverAllData("SGSConnection", @"\/([^/]*)\.[Dd][Ll][Ll]$", found.Add, false);

                Assert.Equal(new[] { Path.Combine(data, "UserData", "SGSConnection", "own.DLL"), Path.Combine(data, "Data", "SGSConnection", "python", "sgs.dll") }, found);
                Assert.Equal(Path.Combine(data, "UserData", "SGSConnection") + ";" + Path.Combine(data, "Data", "SGSConnection"), walked);
                Assert.Equal(Path.Combine(data, "Data", "SGSConnection", "python"), ToolAssistInterop.GetDataFolder("SGSConnection/python"));
                // Restricted to the private user location, the lookup finds nothing, because
                // python exists only under Data.
                Assert.Equal("", ToolAssistInterop.GetDataFolder("SGSConnection/python", ToolAssistInterop.SLDataLocations.PRIVATE_USER_TERRAEXPLORER_DATA));
                Assert.Equal(Path.Combine(data, "Data", "SGSConnection", "readme.txt"), ToolAssistInterop.GetDataFile("SGSConnection/readme.txt"));

                var tool = new ToolAssistInterop();
                tool.SetToolName("Packager");
                Assert.Equal("", tool.GetConfiguredValue("Output/Folder"));
                // The key is stored under the tool name, as "Packager/Output/Folder", in
                // UserData/ToolAssist.cfg once the configuration is saved.
                tool.SetConfiguredValue("Output/Folder", "/tmp/packages");
                tool.SaveConfiguration();
                Assert.Equal("/tmp/packages", tool.GetConfiguredValue("Output/Folder"));
                Assert.Contains("Packager/Output/Folder=/tmp/packages", File.ReadAllText(Path.Combine(data, "UserData", "ToolAssist.cfg")));
                // The expected overlay id is the tool name followed by ".overlay1".
                Assert.Equal("Packager.overlay1", tool.CreateScreenOverlay("logo.png", "Logo", ToolAssistInterop.OverlayScreenPosition.OVERLAY_SCREENPOSITION_TOPLEFT, 0.1, ToolAssistInterop.OverlaySizeUnit.OVERLAY_SIZEUNIT_FRACTION, 0.1, ToolAssistInterop.OverlaySizeUnit.OVERLAY_SIZEUNIT_FRACTION, ""));
            }
            finally {
                // This is cleared in finally so that a failed assertion cannot leave the variable
                // set for other tests.
                Environment.SetEnvironmentVariable("TE_DATA_FOLDER", null);
            }

            // Viewer versions 7.0.5 and 7.1.0 are expected to be supported and 7.2.0 rejected.
            Assert.True(ToolAssistInterop.SupportsTE(7, 0, 5));
            Assert.True(ToolAssistInterop.SupportsTE(7, 1, 0));
            Assert.False(ToolAssistInterop.SupportsTE(7, 2, 0));
        }
    }
}
