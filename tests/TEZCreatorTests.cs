/*
 * Tests the TEZCreator assembly, loaded by name, by reaching its private fields, methods and
 * controls through the Private helper, and then reading the .tez packages it writes as zip files.
 * Each test gets its own temp folder and a uniquely named output path. The constructor sets the
 * licence type the tool accepts, and Dispose puts the process command line, environment variables
 * and Helper's static fields back so the next test starts clean. Command-line tests set the
 * process arguments before the main form is built; wizard tests click through its pages. Signed
 * packages are checked with the tool's own verify steps plus SignedCms.
 */
namespace Suite.Tests {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Security.Cryptography.Pkcs;
    using System.Text;
    using System.Windows.Forms;
    using TerraExplorerX;
    using Xunit;

    public class TEZCreatorTests : IDisposable {
        /// <summary>
        /// Loaded once per test class and shared by every test, so any static state the tool keeps
        /// lasts between tests unless Dispose resets it.
        /// </summary>
        static readonly Assembly Tool = Assembly.Load("TEZCreator");
        static readonly Type Helper = Tool.GetType("TEZCreator.Helper");
        /// <summary>
        /// Captured when the type is first used, before any test replaces the arguments, so Dispose
        /// can restore the test runner's own command line.
        /// </summary>
        static readonly string[] TestCommandLine = Environment.GetCommandLineArgs();
        /// <summary>
        /// A fresh folder for each test instance, with no hyphens in the Guid ("N" format); Dispose
        /// deletes it with everything inside.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tez-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly string output;

        /// <summary>The tool's work folder for that output, in the temp folder.</summary>
        string Work => Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(output));

        /// <summary>Sets the command line the process was started with, as Environment reads it.</summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>The tests begin behind the licence check: the viewer answers the type that passes.</summary>
        public TEZCreatorTests() {
            ViewerWorld.VersionType = TEVersionType.TE_VT_GENERATION;
            // The random part of the file name also makes Work unique, so the tool's leftovers
            // from different tests never share a folder in the temp path.
            output = Path.Combine(folder, "Package" + Guid.NewGuid().ToString("N") + ".tez");
        }

        public void Dispose() {
            // default(TEVersionType) is the value the licence check refuses, as the first test
            // shows; resetting it keeps a later test from passing the check without setting it.
            ViewerWorld.VersionType = default(TEVersionType);
            mono_runtime_set_main_args(TestCommandLine.Length, TestCommandLine);
            // Passing null removes the variable, so the wizard test's data folder and project file
            // do not leak into other tests.
            Environment.SetEnvironmentVariable("TE_DATA_FOLDER", null);
            Environment.SetEnvironmentVariable("TE_PROJECT_FILE", null);
            // These are static fields on Helper, so their values from one run would otherwise
            // carry into the next run in the same process.
            Private.Set(Helper, "CertForSigning", null);
            foreach (string field in new[] { "SaveLocation", "Title", "Description", "Creator", "Version" })
                Private.Set(Helper, field, "");
            ((IList)Private.Get(Helper, "ErrorText")).Clear();
            // The test's own folder goes first; the tool's temp-path leftovers are cleaned
            // separately because they are outside it.
            Directory.Delete(folder, true);
            // What a run leaves in the temp folder: its work folder after a failure, the unsigned zip.
            if (Directory.Exists(Work))
                Directory.Delete(Work, true);
            // File.Delete does not throw when the file is absent, so these lines are harmless
            // after a run that never zipped anything.
            File.Delete(Work + ".zip");
            File.Delete(Work + "_signed.zip");
        }

        /// <summary>Starts the tool as its Main does, with that command line.</summary>
        static FormRun Start(params string[] arguments) {
            // Element zero is the program path, as in the array Environment.GetCommandLineArgs
            // returns, so the tool sees the options from index one on.
            string[] commandLine = new[] { Path.Combine(Programs.Folder, "TEZCreator.exe") }.Concat(arguments).ToArray();
            // Must come before the form is created, since the form is built from the command line
            // set here.
            mono_runtime_set_main_args(commandLine.Length, commandLine);
            // The form is built inside FormRun's factory, not here.
            return new FormRun(() => (Form)Activator.CreateInstance(Tool.GetType("TEZCreator.frmMain")));
        }

        /// <summary>Runs the tool with that command line until it ends; returns what its message boxes said.</summary>
        static string[] RunCommandLine(params string[] arguments) {
            using (var run = Start(arguments)) {
                // Waits for the tool to end by itself, which a command-line run does without any
                // clicks.
                FormRun.Until(() => run.Ended, "the command line run");
                return run.Messages;
            }
        }

        /// <summary>
        /// Creates any missing parent folders and returns the full path, so callers can pass it
        /// straight to the tool. Without content the file holds the text "data".
        /// </summary>
        string Write(string relative, string content = "data") {
            string path = Path.Combine(folder, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>A package made elsewhere.</summary>
        string Tez(string relative, string entry, string content) {
            // Write is used only to create the parent folders; zip.Save then overwrites the
            // placeholder text with a real archive.
            string path = Write(relative);
            using (var zip = new Ionic.Zip.ZipFile()) {
                zip.AddEntry(entry, content);
                zip.Save(path);
            }
            return path;
        }

        static Dictionary<string, string> Entries(string tez) {
            // Directory entries are skipped. Keys are the archive's own entry names with forward
            // slashes, as in "Measure/Tool.xml". ToDictionary throws if two entries share a name.
            using (var zip = Ionic.Zip.ZipFile.Read(tez))
                return zip.Where(entry => !entry.IsDirectory).ToDictionary(entry => entry.FileName, entry => {
                    var content = new MemoryStream();
                    entry.Extract(content);
                    // Extract leaves the stream at its end; rewinding is needed or ReadToEnd
                    // returns an empty string.
                    content.Position = 0;
                    return new StreamReader(content).ReadToEnd();
                });
        }

        /// <summary>
        /// Certificate files kept in the data folder beside the tool's executables.
        /// </summary>
        static string Pfx(string name) => Path.Combine(Programs.Folder, "data", name);

        /// <summary>
        /// Checks the package as ZipSigning's own verify code does, with its own parsers and
        /// validators: the manifest's digest of each entry, CERT.SF's digests of the manifest, no
        /// entry the manifest leaves out, CERT.RSA over CERT.SF, and the whole-file signature the
        /// archive comment holds, found by its footer and over the same bytes. VerifySignedZip
        /// itself stops at its first step here, since Mono reads no certificate from a PKCS#7.
        /// </summary>
        static void AssertSigned(string tez) {
            // The tool's signing type; its parse and validate methods are called directly, and
            // each validator must return the string "Verified".
            Type signing = Tool.GetType("TEZCreator.ZipSigning");
            using (var zip = Ionic.Zip.ZipFile.Read(tez)) {
                // Each call extracts a new stream at position zero, so one entry can be read
                // several times, once for parsing and once for hashing.
                MemoryStream Entry(string name) {
                    var content = new MemoryStream();
                    zip[name].Extract(content);
                    content.Position = 0;
                    return content;
                }
                var manifest = (Dictionary<string, string>)Private.Call(signing, "ParseManifestStream", Entry("META-INF/MANIFEST.MF"));
                var certSF = (Dictionary<string, string>)Private.Call(signing, "ParseCertSFStream", Entry("META-INF/CERT.SF"));
                // Base64 SHA-1 of the raw manifest bytes, the value CERT.SF is checked against.
                string manifestHash = Convert.ToBase64String(SHA1.Create().ComputeHash(Entry("META-INF/MANIFEST.MF")));
                Assert.Equal("Verified", Private.Call(signing, "ValidateCertSF", certSF, manifest, manifestHash, null));
                Assert.Equal("Verified", Private.Call(signing, "ValidateManifestHashes", manifest, zip, SHA1.Create(), null));
                Assert.Equal("Verified", Private.Call(signing, "ValidateNoExtraFilesArePresent", manifest, zip, null));
                // The true flag makes the content detached: CERT.RSA holds only the signature, and
                // the CERT.SF bytes are supplied here as the signed content.
                var sf = new SignedCms(new ContentInfo(Entry("META-INF/CERT.SF").ToArray()), true);
                sf.Decode(Entry("META-INF/CERT.RSA").ToArray());
                // With true, CheckSignature checks the signature only and does not build or
                // validate a certificate chain, so the test certificate needs no trusted root.
                sf.CheckSignature(true);
            }
            byte[] bytes = File.ReadAllBytes(tez);
            // The last six bytes are a footer, and its first two bytes give the length of the
            // signature block including that footer. They are read as a 16-bit value in machine
            // byte order.
            int signatureLength = BitConverter.ToInt16(bytes, bytes.Length - 6);
            int signatureStart = bytes.Length - signatureLength;
            // Example: a 10,000-byte file with length 1,006 gives signatureStart 8,994; the signed
            // content is bytes 0 to 8,973, leaving out the 20 bytes just before the signature.
            var whole = new SignedCms(new ContentInfo(bytes.Take(signatureStart - 20).ToArray()), true);
            // Takes the signature bytes without the six-byte footer; in the example, bytes 8,994
            // to 9,993.
            whole.Decode(bytes.Skip(signatureStart).Take(signatureLength - 6).ToArray());
            whole.CheckSignature(true);
            Assert.Equal("CN=TEZ Test Signer", whole.SignerInfos[0].Certificate.Subject);
        }

        /// <summary>
        /// The wizard shows its current page as the first child of grpAction, so this always
        /// returns the page on screen.
        /// </summary>
        static Control Page(FormRun run) => run.Do(() => ((Control)Private.Get(run.Form, "grpAction")).Controls[0]);

        static void Click(FormRun run, object owner, string button) => run.Do(() => ((Button)Private.Get(owner, button)).PerformClick());

        static bool NextEnabled(FormRun run) => run.Do(() => ((Button)Private.Get(run.Form, "btnNext")).Enabled);

        /// <summary>Clicks Next and returns the page it leads to.</summary>
        static Control Next(FormRun run) {
            // The failure message names the page type, so a broken test shows which page blocked
            // Next.
            Assert.True(NextEnabled(run), "Next is enabled on " + Page(run).GetType().Name);
            Click(run, run.Form, "btnNext");
            return Page(run);
        }

        static void Check(FormRun run, object page, string box, bool value = true) => run.Do(() => ((CheckBox)Private.Get(page, box)).Checked = value);

        [Fact]
        public void OtherLicenceTypesAreRefusedBeforeAnyJob() {
            ViewerWorld.VersionType = default(TEVersionType);
            // With the licence check failing, Single requires that exactly one message box is
            // shown and that no job runs.
            Assert.StartsWith("You must have a Pro license", RunCommandLine("--outputTEZ", output, "--addLicenseURL", "http://licences.example/").Single());
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void CommandLinePackagesEachOptionIntoASignedTez() {
            // The tool's folder name, Measure, becomes the top folder in the package.
            string tool = Write("Add-ons/Measure/Tool.xml", "<Tool caption=\"Measure\" />");
            // The name is long enough that its manifest entry wraps onto a continuation line,
            // which the manifest parser in AssertSigned then has to join.
            Write("Add-ons/Measure/measure-page-with-a-name-long-enough-to-take-two-lines-in-the-manifest.html", "<html />");
            string library = Write("Libraries/Roads.sldl", "roads");
            // A folder named like the .sldl file is packaged with it under DataLibraries.
            Write("Libraries/Roads/layer.shp", "shapes");
            string fly = Write("Globe/City.fly", "<fly />");
            string flyXml = $"<Package><Fly><Path>{fly}</Path><Description>Our city</Description><StartPage>true</StartPage></Fly><TechnicalEmail>help@example.org</TechnicalEmail></Package>";
            RunCommandLine("--outputTEZ", output, "--addToolXML", tool, "--addDataLibrary", library,
                "--addTEZ", Tez("Other.tez", "Extra/readme.txt", "from another package"), "--addLicense", Write("Licences/SLTerraExplorerPro.lic", "licence"),
                "--addLicenseURL", "http://licences.example/", "--addFly", flyXml, "--setTEOptions", "<Options><Speed>1</Speed><HeadUpDisplay>9</HeadUpDisplay><ShowMGRS>1</ShowMGRS></Options>",
                "--signfile", Pfx("signer.pfx"), "--signpass", "secret");

            var entries = Entries(output);
            Assert.Equal("<Tool caption=\"Measure\" />", entries["Measure/Tool.xml"]);
            Assert.Equal("<html />", entries["Measure/measure-page-with-a-name-long-enough-to-take-two-lines-in-the-manifest.html"]);
            Assert.Equal("roads", entries["DataLibraries/Roads.sldl"]);
            Assert.Equal("shapes", entries["DataLibraries/Roads/layer.shp"]);
            Assert.Equal("from another package", entries["Extra/readme.txt"]);
            Assert.Equal("licence", entries["License/SLTerraExplorerPro.lic"]);
            // The licence URL is not copied as given; "Client/ClientCalls.aspx" is appended to it
            // inside a Floating element.
            Assert.Equal("<Floating><ServerUrl>http://licences.example/Client/ClientCalls.aspx</ServerUrl></Floating>", entries["License/SLFloat.xml"]);
            Assert.Contains("SGWorld.SetOptionParam(\"Speed\", 1);", entries["TEOptions/teoptions.html"]);
            Assert.Contains("SGWorld.SetOptionParam(\"HeadUpDisplay\", 9);", entries["TEOptions/teoptions.html"]);
            Assert.Contains("SGWorld.SetOptionParam(\"ShowMGRS\", 1);", entries["TEOptions/teoptions.html"]);
            // The options tool's Tool.xml refers to an id of "TEOp000".
            Assert.Contains("id=\"TEOp000\"", entries["TEOptions/Tool.xml"]);
            string packagedFly = entries.Keys.Single(name => name.StartsWith("PackagedFlys/fly_") && name.EndsWith("/City.fly"));
            string startPage = entries["StartPage/texp_default.htm"];
            // The link holds the fly path after "PackagedFlys", with each slash turned into two
            // backslashes, which is how a JavaScript string holds one backslash.
            // "PackagedFlys/fly_x/City.fly" becomes "\\fly_x\\City.fly".
            Assert.Contains("javascript:OpenFly2(\"" + packagedFly.Substring("PackagedFlys".Length).Replace("/", "\\\\") + "\");'>Our city</a>", startPage);
            Assert.Contains("help@example.org", startPage);
            // The technical email replaces the default support address in the start page.
            Assert.DoesNotContain("support@mitadex.com", startPage);
            Assert.True(entries.ContainsKey("StartPage/texp_license.htm") && entries.ContainsKey("StartPage/img/Globe.gif"));
            // Only the wizard writes a properties file; a command-line run with no title leaves it
            // out.
            Assert.False(entries.ContainsKey("META-INF/properties.xml"));
            Assert.False(Directory.Exists(Work), "the work folder is removed");
            AssertSigned(output);

            string damaged = Write("Damaged.tez", "not a zip");
            string missingFly = Path.Combine(folder, "Globe", "Town.fly");
            // The output is removed first, so each check below proves the failing run wrote
            // nothing, not that an old file is still there.
            File.Delete(output);
            // The failing runs are a damaged .tez, two data libraries with the same file name, two
            // licences with the same file name, and a JSON fly whose file does not exist.
            foreach (string[] failing in new[] { new[] { "--addTEZ", damaged }, new[] { "--addDataLibrary", library, "--addDataLibrary", Write("Other/Roads.sldl") },
                new[] { "--addLicense", Write("Other/SLTerraExplorerPro.lic"), "--addLicense", Path.Combine(folder, "Licences", "SLTerraExplorerPro.lic") },
                new[] { "--addFly", "{\"flyLayers\":[{\"path\":\"" + missingFly + "\",\"autoStart\":true}]}" } }) {
                RunCommandLine(new[] { "--outputTEZ", output }.Concat(failing).ToArray());
                Assert.False(File.Exists(output), failing[0] + " that fails writes no package");
            }
            // Reading the damaged input must leave the file unchanged.
            Assert.Equal("not a zip", File.ReadAllText(damaged));
        }

        [Fact]
        public void CommandLineFlyAsJsonMakesAToggleToolAndAnAutoStart() {
            string fly = Write("Globe/City.fly", "<fly />");
            Write("Globe/textures/roof.png", "roof");
            // includeFolder copies the fly's whole folder, so textures/roof.png goes with it;
            // toggleLayer adds a tool that loads the fly; autoStart writes the start page config.
            string flyJson = "{\"flyLayers\":[{\"path\":\"" + fly + "\",\"includeFolder\":true,\"toggleLayer\":true,\"autoStart\":true,\"description\":\"Roads & rails\"}]}";
            RunCommandLine("--outputTEZ", output, "--addFly", flyJson);

            var entries = Entries(output);
            // The toggle tool's folder has a generated name, so it is found from the one entry
            // ending in City.html.
            string toggle = entries.Keys.Single(name => name.EndsWith("/City.html")).Split('/')[0];
            Assert.StartsWith("ToggleFly_", toggle);
            Assert.Contains("SGWorld.ProjectTree.LoadFlyLayer", entries[toggle + "/City.html"]);
            // The caption is the description with " Fly" appended. XElement.Parse decodes the XML,
            // so the "&" has to come back as written.
            Assert.Equal("Roads & rails Fly", System.Xml.Linq.XElement.Parse(entries[toggle + "/Tool.xml"]).Attribute("caption").Value);
            Assert.Contains("City.html", entries[toggle + "/Tool.xml"]);
            Assert.True(entries.ContainsKey(toggle + "/ToggleFlys.ico"));
            Assert.Equal("<fly />", entries[toggle + "/flyfile/City.fly"]);
            Assert.Equal("roof", entries[toggle + "/flyfile/textures/roof.png"]);
            string packagedFly = entries.Keys.Single(name => name.StartsWith("PackagedFlys/fly_") && name.EndsWith("/City.fly"));
            Assert.Equal("roof", entries[packagedFly.Replace("City.fly", "textures/roof.png")]);
            // The auto-start path starts after "PackagedFlys/" and uses backslashes, not the
            // doubled ones of the start page link.
            Assert.Equal("<Skyline><TerraExplorer><StartPage><AutoStart>" + packagedFly.Substring("PackagedFlys/".Length).Replace('/', '\\') + "</AutoStart></StartPage></TerraExplorer></Skyline>", entries["StartPage/Config.xml"]);
            string refused = Path.Combine(folder, "refused.tez");
            // A wrong password for the certificate must stop the run; the package is not written
            // without a signature.
            RunCommandLine("--outputTEZ", refused, "--addFly", flyJson, "--signfile", Pfx("signer.pfx"), "--signpass", "wrong");
            Assert.False(File.Exists(refused), "a wrong password writes no unsigned package");
        }

        [Fact]
        public void CommandLineHelpListsTheOptionsAndPackagesNothing() {
            // Single requires that --help shows exactly one message box, even with --outputTEZ
            // also given.
            string help = RunCommandLine("--help", "--outputTEZ", output).Single();
            Assert.Contains("--outputTEZ arg", help);
            Assert.Contains("--addFly arg", help);
            Assert.Contains("<Speed>0/1/2</Speed>", help);
            Assert.Contains("<HeadUpDisplay>16</HeadUpDisplay>", help);
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void WizardPackagesEachChosenPageIntoASignedTezWithItsProperties() {
            // The wizard looks for UserData/SGSConnection under this folder; finding it makes the
            // connection checkbox visible.
            Environment.SetEnvironmentVariable("TE_DATA_FOLDER", folder);
            Write("UserData/SGSConnection/Connect.dll", "extension");
            // The options button reads its values from this project file, which is why the package
            // holds Speed 2 and HeadUpDisplay 8 instead of the command-line test's values.
            Environment.SetEnvironmentVariable("TE_PROJECT_FILE", Write("project.json", "{ \"Options\": { \"Speed\": 2, \"HeadUpDisplay\": 8 } }"));
            string toolsFolder = Path.Combine(Programs.Folder, "Tools");
            // This folder sits beside the tool's executables, outside the test folder, and gives
            // the tools page a "Start Page" node; the finally block deletes it even when an
            // assertion fails.
            Directory.CreateDirectory(Path.Combine(toolsFolder, "StartPage"));
            File.WriteAllText(Path.Combine(toolsFolder, "StartPage", "Config.xml"), "<Skyline />");
            try {
                using (var run = Start()) {
                    object page = Page(run);
                    Assert.True(run.Do(() => ((CheckBox)Private.Get(page, "cb_PkgSGConnect")).Visible), "the connection extensions were found");
                    foreach (string box in new[] { "cb_LocalProjectData", "cb_PkgTool", "cb_PkgConfig", "cb_PkgDataLib", "cb_TeOptions", "cb_PkgTez", "cb_PkgLicense", "cb_PkgSGConnect" })
                        Check(run, page, box);

                    // The pages after the first follow the order of the boxes checked here.
                    page = Next(run);
                    // Each path queued in run.Files comes before the click whose file dialog takes
                    // it.
                    run.Files.Enqueue(Write("Globe/City.fly", "<fly />"));
                    Click(run, page, "btn_addFly");
                    // Cell 1 of the first fly row is the choice that yields the ToggleFly tool
                    // checked for at the end.
                    run.Do(() => ((DataGridView)Private.Get(page, "dataGridView1")).Rows[0].Cells[1].Value = true);

                    page = Next(run);
                    run.Files.Enqueue(Write("Add-ons/Measure/Tool.xml", "<Tool caption=\"Measure\" />"));
                    Click(run, page, "btn_addTool");

                    page = Next(run);
                    run.Do(() => ((TreeView)Private.Get(page, "treeView1")).Nodes.Cast<TreeNode>().Single(node => node.Text == "Start Page").Checked = true);

                    page = Next(run);
                    run.Files.Enqueue(Write("Libraries/Roads.sldl", "roads"));
                    Write("Libraries/Roads/layer.shp", "shapes");
                    Click(run, page, "btn_DataLib_Add");

                    page = Next(run);
                    Click(run, page, "btnGetCurrentOptions");

                    page = Next(run);
                    run.Files.Enqueue(Tez("Other.tez", "Extra/readme.txt", "from another package"));
                    Click(run, page, "btn_addTEZ");

                    page = Next(run);
                    run.Files.Enqueue(Write("Licences/SLTerraExplorerViewer.lic", "licence"));
                    Click(run, page, "btnAddLicense");

                    page = Next(run);
                    // The page type is checked by name here because the page order has reached the
                    // connection page.
                    Assert.Equal("__8_PackageSGConnect", page.GetType().Name);
                    run.Do(() => ((TextBox)Private.Get(page, "txtSGServerURL")).Text = "http://globe.example/");

                    page = Next(run);
                    // This certificate opens with no password, so choosing it fills the subject
                    // straight away.
                    run.Files.Enqueue(Pfx("signer-open.pfx"));
                    Click(run, page, "browseButton");
                    Assert.Equal("TEZ Test Signer", run.Do(() => ((TextBox)Private.Get(page, "subjectTextBox")).Text));

                    page = Next(run);
                    run.Files.Enqueue(output);
                    Click(run, page, "button_browseSave");
                    run.Do(() => ((TextBox)Private.Get(page, "titleTextBox")).Text = "City package");

                    // The Next button's text changes to "Create > " on the last page; clicking it
                    // builds the package before the complete page is shown.
                    Assert.Equal("Create > ", run.Do(() => ((Button)Private.Get(run.Form, "btnNext")).Text));
                    page = Next(run);
                    Assert.Equal("TEZ Creation Complete", run.Do(() => ((Label)Private.Get(page, "lblHeader")).Text));
                    Assert.Equal("Finish", run.Do(() => ((Button)Private.Get(run.Form, "btnNext")).Text));
                    // On the complete page Next reads "Finish" and closes the tool, which ends the
                    // run.
                    Click(run, run.Form, "btnNext");
                    FormRun.Until(() => run.Ended, "Finish to close the tool");
                }
            }
            finally {
                // The package is read after the form is gone, so all of its files are written and
                // closed by then.
                Directory.Delete(toolsFolder, true);
            }

            var entries = Entries(output);
            string toggle = entries.Keys.Single(name => name.EndsWith("/City.html")).Split('/')[0];
            Assert.Equal("<fly />", entries[toggle + "/flyfile/City.fly"]);
            Assert.Equal("<Tool caption=\"Measure\" />", entries["Measure/Tool.xml"]);
            Assert.Equal("<Skyline />", entries["StartPage/Config.xml"]);
            Assert.Equal("shapes", entries["DataLibraries/Roads/layer.shp"]);
            Assert.Contains("SGWorld.SetOptionParam(\"Speed\", 2);", entries["TEOptions/teoptions.html"]);
            Assert.Contains("SGWorld.SetOptionParam(\"HeadUpDisplay\", 8);", entries["TEOptions/teoptions.html"]);
            Assert.Equal("from another package", entries["Extra/readme.txt"]);
            Assert.Equal("licence", entries["License/SLTerraExplorerViewer.lic"]);
            Assert.Equal("extension", entries["SGSConnection/Connect.dll"]);
            Assert.Contains("<SGServerURL>http://globe.example/</SGServerURL>", entries["SGSConnection/SGSConnect.xml"]);
            // Only the wizard path writes properties.xml, here holding the title typed on the save
            // page.
            Assert.Contains("<key>Title</key>", entries["META-INF/properties.xml"]);
            Assert.Contains("<value>City package</value>", entries["META-INF/properties.xml"]);
            AssertSigned(output);
        }

        [Fact]
        public void WizardNeedsAChoiceAndAPathAndListsFailuresBeforeARetry() {
            using (var run = Start()) {
                object page = Page(run);
                Check(run, page, "cb_PkgTool");
                // Checking and then clearing the box leaves no page chosen, so Next must stay
                // disabled.
                Check(run, page, "cb_PkgTool", false);
                Assert.False(NextEnabled(run), "no page chosen");
                Check(run, page, "cb_PkgTool");

                page = Next(run);
                string tool = Write("Add-ons/Measure/Tool.xml");
                run.Files.Enqueue(tool);
                Click(run, page, "btn_addTool");
                // The tool folder is deleted after it was added, so package creation fails later
                // on its missing directory.
                Directory.Delete(Path.GetDirectoryName(tool), true);
                // The signing page is passed without a certificate, and its returned page is not
                // needed.
                Next(run);

                page = Next(run);
                // Nothing is queued, so the dialog ends without a path and Next stays disabled
                // until a path is chosen.
                Click(run, page, "button_browseSave");
                Assert.False(NextEnabled(run), "the save dialog was cancelled");
                run.Files.Enqueue(output);
                Click(run, page, "button_browseSave");

                page = Next(run);
                // Creation fails, and the failure page lists the error text.
                Assert.Equal("Error creating the TEZ", run.Do(() => ((Label)Private.Get(page, "lblHeader")).Text));
                Assert.Contains("Tool Directory does not exist", run.Do(() => ((Label)Private.Get(page, "label26")).Text));
                // With this box checked, Next goes back to the first page instead of closing the
                // tool.
                Check(run, page, "cbCreateAnotherTEZ");
                Click(run, run.Form, "btnNext");

                Assert.Equal("__0_WouldYouLikeTo", Page(run).GetType().Name);
                Assert.False(NextEnabled(run), "the wizard starts again with nothing chosen");
                Assert.False(run.Ended);
            }
            // A failed creation writes no package at the output path.
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void PluginStartShowsTheWizardOnce() {
            // A command line with only a program name carries no options, so the tool opens its
            // wizard instead of running a job.
            mono_runtime_set_main_args(1, new[] { "host.exe" });
            object plugin = Activator.CreateInstance(Tool.GetType("TEZCreator.FenviRix"));
            using (var run = new FormRun(() => {
                Private.Call(plugin, "InitPlugin");
                // InitPlugin opens the main form, which is then looked up among the open forms by
                // its type name.
                return Application.OpenForms.Cast<Form>().Single(form => form.GetType().Name == "frmMain");
            })) {
                Assert.Equal("__0_WouldYouLikeTo", Page(run).GetType().Name);
                // A second InitPlugin while the wizard is open must not open another main form.
                run.Do(() => Private.Call(plugin, "InitPlugin"));
                Assert.Equal(1, run.Do(() => Application.OpenForms.Cast<Form>().Count(form => form.GetType().Name == "frmMain")));
            }
            // Called after the run is disposed, so the plugin is torn down with its form already
            // gone.
            Private.Call(plugin, "UninitPlugin");
        }
    }
}
