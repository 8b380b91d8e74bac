/*
 * Runs the MeshLayerTool's MeshLayerToolForm and MeshLayerConverter forms through FormRun, made as
 * Program would make them. Private switch fields are set by reflection, and for runs from the
 * viewer a project JSON is named by TE_PROJECT_FILE. Inputs are tiny OBJ meshes with a .prj, and
 * 3DMLs are built with _3DMLCreator. Results are checked by reading a 3DML's Source table through
 * SQLite, by finding the layer the tool added to the project JSON, or by the message boxes FormRun
 * answered and kept. Typing, clicks and private reads all go through run.Do, so they happen on the
 * UI thread, while waits poll with FormRun.Until.
 */
namespace Suite.Tests {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using _3DML.Api;
    using Mono.Data.Sqlite;
    using Newtonsoft.Json.Linq;
    using Xunit;

    public class MeshLayerToolTests : IDisposable {
        /// <summary>
        /// Loaded once by name; the forms and helper types come from it by full type name, nested
        /// types with "+".
        /// </summary>
        static readonly Assembly Tool = Assembly.Load("MeshLayerTool");
        /// <summary>
        /// A new folder for each test instance, so no test sees another's meshes, outputs or
        /// project.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mesh-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly string output;
        readonly string log;

        public MeshLayerToolTests() {
            // The output folder always exists. The missing-folder test names a "nowhere" folder
            // instead.
            output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            // Every form made here logs to this file; the converter-line test reads it back.
            log = Path.Combine(folder, "tool.log");
        }

        /// <summary>
        /// Every test closes its run in a using block first, so the form is gone before its files
        /// are deleted.
        /// </summary>
        public void Dispose() => Directory.Delete(folder, true);

        string Mesh(string name, double x, double y) {
            string path = Path.Combine(folder, name);
            // A minimal OBJ: two vertices, with the second 2 units further on each axis and 10 up,
            // and one face that uses the first vertex twice. The .prj gives it EPSG 32633.
            File.WriteAllText(path, $"v {x} {y} 0\nv {x + 2} {y + 2} 10\nf 1 2 1\n");
            File.WriteAllText(Path.ChangeExtension(path, ".prj"), new UIBase.Projection(32633).WKT);
            return path;
        }

        /// <summary>A 3DML of models at those places.</summary>
        string City(params (string title, double x, double y)[] models) {
            string path = Path.Combine(folder, "city.3dml");
            var creator = new _3DMLCreator { ProjectionWKT = new UIBase.Projection(32633).WKT };
            foreach (var model in models)
                creator.AddBIMDataSource(model.title, Mesh(model.title + ".obj", model.x, model.y), null, model.x, model.y);
            var finished = new ManualResetEventSlim();
            creator.OnFinished += finished.Set;
            // BeginCreation returns before the file is done. Waiting for OnFinished means the tool
            // never opens a half-written 3DML, and a creation that takes over 30 s fails the test.
            creator.BeginCreation(path);
            Assert.True(finished.Wait(30000));
            return path;
        }

        static List<string> Titles(string file) {
            // A 3DML is read as a SQLite database, read-only, and each Source row becomes "Kind
            // Title" in Id order, for example "Mesh city".
            using (var connection = new SqliteConnection($"Data Source={file};Read Only=True")) {
                connection.Open();
                using (var command = new SqliteCommand("SELECT Kind || ' ' || Title FROM Source ORDER BY Id", connection))
                using (var reader = command.ExecuteReader()) {
                    var titles = new List<string>();
                    while (reader.Read())
                        titles.Add(reader.GetString(0));
                    return titles;
                }
            }
        }

        /// <summary>The viewer's project: a group with a polygon layer, and the selected mesh layer, whose objects it offers as features.</summary>
        string Project(string mesh, string selected = "3") {
            // Only the path of parcels.shp is asserted, as the grid shows it; its text is never
            // checked.
            File.WriteAllText(Path.Combine(folder, "parcels.shp"), "polygons");
            string project = Path.Combine(folder, "project.json");
            // The feature layer's polygon is the square 0–10 and the mesh layer's own feature is
            // the square 4–8. A model at (5, 5) lies inside both, and one at (50, 50) lies in
            // neither. IDs 1 to 3 are taken, and the tests expect the tool's new layer as "4".
            File.WriteAllText(project, new JObject {
                ["Name"] = Path.Combine(folder, "city.fly"),
                ["Selected"] = selected,
                ["Items"] = new JArray {
                    new JObject { ["ID"] = "1", ["Kind"] = "Group", ["Name"] = "Areas", ["Items"] = new JArray {
                        new JObject { ["ID"] = "2", ["Kind"] = "FeatureLayer", ["Name"] = "Parcels", ["GeometryType"] = 2, ["ConnectionString"] = "TEPlugName=OGR;FileName=parcels.shp",
                            ["Features"] = new JArray { "POLYGON ((0 0, 10 0, 10 10, 0 10, 0 0))" } } } },
                    new JObject { ["ID"] = "3", ["Kind"] = "MeshLayer", ["Name"] = "City", ["Path"] = mesh, ["Features"] = new JArray { "POLYGON ((4 4, 8 4, 8 8, 4 8, 4 4))" } },
                },
            }.ToString());
            return project;
        }

        /// <summary>
        /// Looks at every depth of the JSON, so layers inside groups are found too. It gives null
        /// when no item has that ID, which is how the removal of a replaced layer is checked.
        /// </summary>
        static JToken Item(string project, string id) => JObject.Parse(File.ReadAllText(project)).Descendants().OfType<JObject>().FirstOrDefault(item => (string)item["ID"] == id);

        /// <summary>A form as Program makes it; the switches it reads from the command line are set as they would be.</summary>
        Form Make(string type, string project = null, params (string field, object value)[] switches) {
            // Each form gets its own logger, made with the log path.
            var form = (Form)Activator.CreateInstance(Tool.GetType("MeshLayerTool." + type), Activator.CreateInstance(Tool.GetType("MeshLayerTool.SLPipeLoggerWrapper"), log));
            foreach (var (field, value) in switches) {
                var member = form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance);
                // A string for an enum field is parsed by name: ("mode", "Classify3DML") sets mode
                // to that member. Other values are set as given.
                member.SetValue(form, value is string name && member.FieldType.IsEnum ? Enum.Parse(member.FieldType, name) : value);
            }
            // useTE is set only when a project is given, as for a run from the viewer.
            if (project != null)
                Private.Set(form, "useTE", true);
            return form;
        }

        FormRun Run(string type, string project = null, params (string field, object value)[] switches) {
            // FormRun's constructor returns only once the form has shown or ended, so the form is
            // made and loaded while the variable names the project. The finally clears it for the
            // next run.
            Environment.SetEnvironmentVariable("TE_PROJECT_FILE", project);
            try {
                return new FormRun(() => Make(type, project, switches));
            }
            finally {
                Environment.SetEnvironmentVariable("TE_PROJECT_FILE", null);
            }
        }

        static void Click(FormRun run, string button) => run.Do(() => ((Button)Private.Get(run.Form, button)).PerformClick());

        static void Type(FormRun run, string box, string text) => run.Do(() => ((TextBox)Private.Get(run.Form, box)).Text = text);

        /// <summary>A click on a cell of the layer grid, as the mouse gives it.</summary>
        static void ClickCell(FormRun run, int row, int column) => run.Do(() => {
            var grid = (DataGridView)Private.Get(run.Form, "dataGridLayers");
            // The click lands at the middle of the cell's shown rectangle, which needs the grid
            // laid out, so it is computed on the UI thread.
            var bounds = grid.GetCellDisplayRectangle(column, row, false);
            var click = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
            // The grid's protected mouse handlers are called in the order a real click raises
            // them.
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                Private.Call(grid, step, click);
        });

        /// <summary>
        /// Read on the UI thread; the waits below treat false as the job having ended.
        /// </summary>
        static bool Working(FormRun run) => run.Do(() => (bool)Private.Get(run.Form, "isWorking"));

        [Fact]
        public void A_mesh_is_imported_to_a_3dml_in_the_output_folder() {
            using (var run = Run("MeshLayerToolForm")) {
                Type(run, "textMeshModel", Mesh("city.obj", 100, 200));
                Type(run, "textOutputFolder", output);

                Click(run, "Create");

                FormRun.Until(() => !Working(run), "the import");
                Assert.Equal(new[] { "Mesh city" }, Titles(Path.Combine(output, "city.3dml")));

                // A second mesh in the same form shows that a finished job leaves the form ready
                // to run again.
                Type(run, "textMeshModel", Mesh("tower.obj", 300, 400));
                Click(run, "Create");

                FormRun.Until(() => !Working(run), "the second import");
                Assert.Equal(new[] { "Mesh tower" }, Titles(Path.Combine(output, "tower.3dml")));
                // A successful import outside the viewer shows no message box.
                Assert.Empty(run.Messages);
            }
        }

        [Fact]
        public void A_missing_mesh_or_output_folder_is_said_and_nothing_runs() {
            using (var run = Run("MeshLayerToolForm")) {
                Type(run, "textMeshModel", Path.Combine(folder, "missing.obj"));
                Type(run, "textOutputFolder", output);
                // Each click hits one missing input and shows one message; nothing starts, so
                // Working stays false.
                Click(run, "Create");
                Type(run, "textMeshModel", Mesh("city.obj", 1, 1));
                Type(run, "textOutputFolder", Path.Combine(folder, "nowhere"));
                Click(run, "Create");

                // Both boxes are answered by FormRun's timer, so the test waits until both texts
                // are kept.
                FormRun.Until(() => run.Messages.Length == 2, "the messages");
                Assert.Equal(new[] { "The mesh layer file was not found.", "The output folder does not exist." }, run.Messages);
                Assert.False(Working(run));
            }
        }

        [Fact]
        public void From_the_viewer_the_imported_mesh_becomes_a_layer_of_the_project() {
            string project = Project(Path.Combine(folder, "none.3dml"));
            using (var run = Run("MeshLayerToolForm", project)) {
                Type(run, "textMeshModel", Mesh("district.obj", 5, 5));
                Type(run, "textOutputFolder", output);

                Click(run, "Create");

                // From the viewer, the tool ends itself after telling where it wrote the layer.
                FormRun.Until(() => run.Ended, "the tool to exit");
                Assert.Equal(new[] { "The mesh layer was written to " + Path.Combine(output, "district.3dml") + "." }, run.Messages);
                Assert.Equal(Path.Combine(output, "district.3dml"), (string)Item(project, "4")["Path"]);
            }
        }

        [Fact]
        public void Classify_writes_the_classified_3dml_beside_the_source_layer_and_replaces_it() {
            string city = City(("hall", 1, 1));
            string project = Project(city);
            using (var run = Run("MeshLayerToolForm", project, ("mode", "Classify3DML"))) {
                run.Do(() => {
                    var grid = (DataGridView)Private.Get(run.Form, "dataGridLayers");
                    // The first row is Parcels, and its path is expected as a full path in the
                    // test folder, although the connection string gives only the file name.
                    Assert.Equal("Parcels", grid.Rows[0].Cells[1].Value);
                    Assert.Equal(Path.Combine(folder, "parcels.shp"), grid.Rows[0].Cells[2].Value);
                    ((CheckBox)Private.Get(run.Form, "chkReplace3DML")).Checked = true;
                });
                // Clicking the first cell of the Parcels row picks that layer for the
                // classification.
                ClickCell(run, 0, 0);
                Type(run, "textOutputFolder", output);

                Click(run, "Create");

                FormRun.Until(() => run.Ended, "the tool to exit");
                string classified = Path.Combine(output, "city-Classified.3dml");
                // The classified 3DML holds the mesh renamed with -Classified, followed by one
                // classification per picked layer.
                Assert.Equal(new[] { "Mesh city-Classified", "Classification Parcels" }, Titles(classified));
                // With chkReplace3DML checked, layer 3 is gone and the new layer 4 points at the
                // classified file.
                Assert.Null(Item(project, "3"));
                Assert.Equal(classified, (string)Item(project, "4")["Path"]);
            }
        }

        [Theory]
        [InlineData("ExtractClassify", new[] { "Models inside", "Models outside" })]
        [InlineData("ExtractSelection", new[] { "Models inside" })]
        [InlineData("ExtractArea", new[] { "Models inside" })]
        public void Cutting_models_from_the_viewer_extracts_what_each_sub_mode_asks(string subMode, string[] extracted) {
            string project = Project(City(("inside", 5, 5), ("outside", 50, 50)));
            using (var run = Run("MeshLayerToolForm", project, ("mode", "CutModels"), ("cutModelsMode", subMode))) {
                // Only ExtractArea has the Parcels row clicked, to give it the area; the other
                // sub-modes run with the grid as it opens.
                if (subMode == "ExtractArea")
                    ClickCell(run, 0, 0);
                Type(run, "textOutputFolder", output);

                Click(run, "Create");

                FormRun.Until(() => run.Ended, "the tool to exit");
                Assert.Equal(new[] { "The models were cut out successfully." }, run.Messages);
                // ExtractClassify keeps both models, while ExtractSelection and ExtractArea keep
                // only the one at (5, 5).
                Assert.Equal(extracted, Titles(Path.Combine(output, "city-Extracted.3dml")));
            }
        }

        [Fact]
        public void Cutting_models_without_the_viewer_takes_the_area_from_the_feature_layer_file() {
            string city = City(("inside", 5, 5), ("outside", 50, 50));
            string area = Path.Combine(folder, "area.wkb");
            // The same 0–10 square as the project's feature layer, written as WKB. The areaLayer
            // switch gives it in place of the viewer.
            File.WriteAllBytes(area, new NetTopologySuite.IO.WKBWriter().Write(new NetTopologySuite.IO.WKTReader().Read("POLYGON ((0 0, 10 0, 10 10, 0 10, 0 0))")));
            using (var run = Run("MeshLayerToolForm", null, ("mode", "CutModels"), ("cutModelsMode", "ExtractArea"), ("areaLayer", area))) {
                Type(run, "textMeshModel", city);
                Type(run, "textOutputFolder", output);

                Click(run, "Create");

                // Both conditions are needed: Working alone can be false before the job starts,
                // and the file alone can exist while the job is still running.
                FormRun.Until(() => File.Exists(Path.Combine(output, "city-Extracted.3dml")) && !Working(run), "the export");
                Assert.Equal(new[] { "Models inside" }, Titles(Path.Combine(output, "city-Extracted.3dml")));
            }
        }

        [Theory]
        [InlineData(0, "city.3dml")]
        [InlineData(1, "tileset.json")]
        [InlineData(2, "city.slpk")]
        public void A_3dml_is_exported_to_each_format(int format, string written) {
            string city = City(("hall", 1, 1));
            using (var run = Run("MeshLayerConverter")) {
                Type(run, "textMeshModel", city);
                // Index 0 writes a 3DML, 1 writes 3D Tiles and 2 writes an SLPK, as the theory's
                // data pairs them.
                run.Do(() => ((ComboBox)Private.Get(run.Form, "cbxOutputFormat")).SelectedIndex = format);
                Type(run, "textOutputFolder", output);

                Click(run, "Create");

                FormRun.Until(() => run.Messages.Length > 0, "the export");
                Assert.Equal(new[] { "The mesh layer was exported successfully." }, run.Messages);
            }
            // Checked after the run is disposed, by reading the file the chosen format names.
            string file = Path.Combine(output, written);
            if (format == 0)
                Assert.Equal(new[] { "Mesh city" }, Titles(file));
            if (format == 1)
                Assert.Equal("city.b3dm", (string)JObject.Parse(File.ReadAllText(file))["root"]["content"]["uri"]);
            if (format == 2)
                using (var package = ZipFile.OpenRead(file))
                    Assert.Contains("source/city.3dml", package.Entries.Select(entry => entry.FullName));
        }

        [Fact]
        public void A_3d_tiles_input_is_converted_to_a_3dml() {
            string tileset = Path.Combine(folder, "tileset.json");
            File.WriteAllText(tileset, "{\"asset\":{\"version\":\"1.0\"}}");
            using (var run = Run("MeshLayerConverter")) {
                Type(run, "textMeshModel", tileset);
                Type(run, "textOutputFolder", output);
                // Index 1 needs a custom factor. "1..5" is refused with a message, and "1.5" is
                // accepted on the second click.
                run.Do(() => ((ComboBox)Private.Get(run.Form, "geometricComboBox")).SelectedIndex = 1);
                Type(run, "textBoxFactor", "1..5");
                Click(run, "Create");
                FormRun.Until(() => run.Messages.Length > 0, "the factor to be refused");
                Type(run, "textBoxFactor", "1.5");

                Click(run, "Create");

                FormRun.Until(() => run.Messages.Length > 1, "the conversion");
                Assert.Equal(new[] { "Please enter the custom factor.", "The mesh layer was exported successfully." }, run.Messages);
            }
        }

        [Fact]
        public void From_the_viewer_the_converter_imports_a_mesh_into_the_project() {
            string project = Project(Path.Combine(folder, "none.3dml"));
            using (var run = Run("MeshLayerConverter", project, ("mode", "ImportMeshLayer"))) {
                Type(run, "textMeshModel", Mesh("district.obj", 5, 5));
                Type(run, "textOutputFolder", output);

                Click(run, "Create");

                FormRun.Until(() => run.Ended, "the tool to exit");
                Assert.Equal(new[] { "The mesh layer was imported successfully." }, run.Messages);
                // Path separators are made '/' before the compare, so either separator in the
                // project passes.
                Assert.Equal(Path.Combine(output, "district.3dml"), ((string)Item(project, "4")["Path"]).Replace('\\', '/'));
            }
        }

        [Fact]
        public void Abort_stops_the_running_converter_without_an_error() {
            string big = Path.Combine(folder, "big.osgb");
            // A 2 GiB input (2 << 30 bytes) keeps the converter busy long enough to abort it
            // mid-run.
            using (var stream = File.Create(big))
                stream.SetLength(2L << 30);
            File.WriteAllText(Path.ChangeExtension(big, ".prj"), new UIBase.Projection(4326).WKT);
            using (var run = Run("MeshLayerConverter")) {
                Type(run, "textMeshModel", big);
                Type(run, "textOutputFolder", output);
                Click(run, "Create");
                // Abort is clicked only once the bar is past 1, so a job is really running.
                FormRun.Until(() => run.Do(() => ((ProgressBar)Private.Get(run.Form, "progressBar")).Value) > 1, "the conversion to start");

                Click(run, "Abort");

                FormRun.Until(() => !Working(run), "the abort");
                // The only box is the confirmation, answered Yes by FormRun; an abort shows no
                // error.
                Assert.Equal(new[] { "Abort the running job?" }, run.Messages);
            }
        }

        [Fact]
        public void Converter_lines_move_the_bar_past_the_feature_layer_part_and_errors_fail_the_run() {
            using (var run = Run("MeshLayerToolForm")) {
                var form = run.Form;
                // Set by hand, as during a job, because the lines go straight to
                // OnMLExportExeMessage with no converter running.
                Private.Set(form, "isWorking", true);
                Action<string> line = text => run.Do(() => Private.Call(form, "OnMLExportExeMessage", text));

                line("{\"Progress\":50}");
                // The test expects a converter progress of 50 to put the bar at 60.
                Assert.Equal(60, run.Do(() => ((ProgressBar)Private.Get(form, "progressBar")).Value));
                // Type 3 fills {0} from Params and is logged as a Warning, and a line that is not
                // JSON is logged as Trace. Neither one fails the run.
                line("{\"Type\":3,\"Message\":\"Slow layer {0}\",\"Params\":[\"roads\"]}");
                line("not a JSON line");
                Assert.False((bool)Private.Get(form, "hasBuildErrors"));
                // Type 4 fails the run and keeps the formatted text, "Cannot open city.3dml", as
                // lastBuildError.
                line("{\"Type\":4,\"Message\":\"Cannot open {0}\",\"Params\":[\"city.3dml\"]}");

                Assert.True((bool)Private.Get(form, "hasBuildErrors"));
                Assert.Equal("Cannot open city.3dml", Private.Get(form, "lastBuildError"));
                string written = File.ReadAllText(log);
                // The patterns allow any number of spaces between a level and its text in the log.
                Assert.Matches("Warning +Slow layer roads", written);
                Assert.Matches("Trace +not a JSON line", written);
                Assert.Matches("Error +Cannot open city.3dml", written);
            }
        }

        [Fact]
        public void A_converter_ending_with_an_exit_code_fails_the_conversion_with_that_code() {
            using (var run = Run("MeshLayerConverter")) {
                run.Do(() => {
                    // The result is made directly and handed to the finished handler, so exit code
                    // 3 reaches the form without any converter having run.
                    var result = Activator.CreateInstance(Tool.GetType("MeshLayerTool.RunMLExportExe+RunMLExportResult"));
                    Private.Set(result, "ExitCode", 3);
                    Private.Call(run.Form, "OnMLExportExeFinished", result);
                });

                FormRun.Until(() => run.Messages.Length == 1, "the message");
                // The text uses \n exactly, with an empty line after "The export failed:".
                Assert.Equal("The export failed:\n\nThe converter ended with exit code 3.", run.Messages[0]);
            }
        }
    }
}
