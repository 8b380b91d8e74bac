/*
 * Drives the 3DML creator and extractor against files in a temporary folder, then inspects the
 * SQLite databases they write. Create attaches error, warning and finished handlers, starts the
 * creation and blocks until finished. It returns the events in the order they were raised. Rows
 * reads a query's result as one name-to-value dictionary per row. xUnit builds a new instance for
 * each test, so each test gets its own folder, which Dispose deletes.
 */
namespace Suite.Tests {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using _3DML.Api;
    using Mono.Data.Sqlite;
    using Xunit;

    public class ThreeDMLApiTests : IDisposable {
        /// <summary>
        /// Well-known text for WGS 84, passed in as a projection and also expected back from the
        /// Project table.
        /// </summary>
        const string Wgs84 = "GEOGCS[\"WGS 84\",DATUM[\"WGS_1984\",SPHEROID[\"WGS 84\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"degree\",0.0174532925199433]]";
        /// <summary>
        /// A GUID-named folder, created as the instance is built, so tests never share files.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "3dml-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose() => Directory.Delete(folder, true);

        string Write(string name, string text) {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Writes a two-vertex OBJ. For example, Model("x", 10, 20) gives the vertices (10,20,0)
        /// and (12,22,4), whose centre (11,21,2) is the pivot the pivot test expects.
        /// </summary>
        string Model(string name, double x, double y) => Write(name, $"v {x} {y} 0\nv {x + 2} {y + 2} 4\nf 1 2 1\n");

        /// <summary>Runs the creator to its end; the events as they came.</summary>
        static List<string> Create(_3DMLCreator creator, string target, Action started = null) {
            // The handlers append in the order the creator raises the events, so the tests can
            // compare whole sequences.
            var events = new List<string>();
            var finished = new ManualResetEventSlim();
            creator.OnError += error => events.Add("error: " + error);
            creator.OnWarning += warning => events.Add("warning: " + warning.Trim());
            // finished is the last event in every expected sequence, so waiting on it captures the
            // whole list.
            creator.OnFinished += () => { events.Add("finished"); finished.Set(); };
            creator.BeginCreation(target);
            // started runs only after BeginCreation has returned, which lets the abort test
            // request the abort while creation is under way.
            started?.Invoke();
            // Fails the test if finished has not come within 30 seconds. The handlers stay
            // attached to the creator afterwards.
            Assert.True(finished.Wait(30000));
            return events;
        }

        static List<Dictionary<string, object>> Rows(string file, string query) {
            // The database is opened read-only, so inspecting it cannot alter what the creator
            // wrote.
            using (var connection = new SqliteConnection($"Data Source={file};Read Only=True")) {
                connection.Open();
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader()) {
                    var rows = new List<Dictionary<string, object>>();
                    while (reader.Read()) {
                        var row = new Dictionary<string, object>();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[reader.GetName(i)] = reader.GetValue(i);
                        rows.Add(row);
                    }
                    return rows;
                }
            }
        }

        [Fact]
        public void Creation_writes_the_project_and_a_row_for_each_model_bim_mesh_and_classification_source() {
            Write("city.prj", Wgs84);
            string target = Path.Combine(folder, "city.3dml");
            var creator = new _3DMLCreator { ProjectName = "City", Description = "Test city", ProjectionWKT = Wgs84 };
            // Offsets and scale go in as strings; the assertions expect them back as the doubles
            // 5, 6 and 2, with the Feet unit stored as its name.
            creator.AddDataSourceEx("trees", Model("trees.obj", 5, 6), "[Model]", Wgs84, xOffset: "5", yOffset: "6", scaleX: "2", zValueUnitsCode: AltitudeUnitTypeCode.Feet);
            creator.AddBIMDataSource("hall", Model("hall.obj", 10, 20), Wgs84, 11, 21, 3, 1.5, palettePath: "/palettes/hall.pal");
            creator.AddMeshDataSource("city", Model("city.obj", 100, 200));
            creator.AddClassificationDataSource("parcels", Write("parcels.shp", "polygons"), Wgs84, 0.5);

            Assert.Equal(new[] { "finished" }, Create(creator, target));

            var project = Assert.Single(Rows(target, "SELECT Name, Description, ProjectionWKT FROM Project"));
            Assert.Equal("City", project["Name"]);
            Assert.Equal("Test city", project["Description"]);
            Assert.Equal(Wgs84, project["ProjectionWKT"]);
            var rows = Rows(target, "SELECT * FROM Source ORDER BY Id");
            // Ordered by Id, the rows follow the order the sources were added. The plain model and
            // the BIM source are both expected as Models.
            Assert.Equal(new object[] { "Models", "Models", "Mesh", "Classification" }, rows.ConvertAll(row => row["Kind"]));
            Assert.Equal(new object[] { 5.0, 6.0, 2.0, "Feet" }, new[] { rows[0]["X"], rows[0]["Y"], rows[0]["ScaleX"], rows[0]["Units"] });
            // For the BIM source, the model path column is expected to hold the literal
            // [ModelPath] rather than the file path.
            Assert.Equal(new object[] { "hall", 11.0, 21.0, 3.0, 1.5, "[ModelPath]", "/palettes/hall.pal" },
                new[] { rows[1]["Title"], rows[1]["X"], rows[1]["Y"], rows[1]["AltitudeOffset"], rows[1]["ScaleZ"], rows[1]["ModelPath"], rows[1]["Palette"] });
            // The mesh row's X and Y are the centre of city.obj's vertices: (100+102)/2 = 101 and
            // (200+202)/2 = 201. Size is the file's length in bytes.
            Assert.Equal(new object[] { 101.0, 201.0, new FileInfo(Path.Combine(folder, "city.obj")).Length }, new[] { rows[2]["X"], rows[2]["Y"], rows[2]["Size"] });
            Assert.Equal(new object[] { "parcels", 0.5 }, new[] { rows[3]["Title"], rows[3]["Tolerance"] });
        }

        [Fact]
        public void A_source_without_a_coordinate_system_of_its_own_gives_a_warning() {
            var creator = new _3DMLCreator();
            creator.AddMeshDataSource("bare", Model("bare.obj", 1, 1));

            var events = Create(creator, Path.Combine(folder, "bare.3dml"));

            // Create trims the warning text, and the warning comes before finished.
            Assert.Equal(new[] { "warning: bare: the source has no coordinate system of its own; WGS 84 is assumed", "finished" }, events);
        }

        [Fact]
        public void A_missing_source_is_an_error_then_the_creation_finishes() {
            var creator = new _3DMLCreator();
            string missing = Path.Combine(folder, "missing.obj");
            creator.AddMeshDataSource("missing", missing, Wgs84);

            var events = Create(creator, Path.Combine(folder, "missing.3dml"));

            // The error does not end the run; finished still follows it.
            Assert.Equal(new[] { "error: Source file not found: " + missing, "finished" }, events);
        }

        [Fact]
        public void Abort_stops_the_creation_before_its_sources_are_written() {
            string big = Path.Combine(folder, "big.slpk");
            // A 512 MiB file (512 << 20 bytes), so the creation is still busy when RequestAbort
            // runs.
            using (var stream = File.Create(big))
                stream.SetLength(512L << 20);
            string target = Path.Combine(folder, "big.3dml");
            var creator = new _3DMLCreator();
            creator.AddMeshDataSource("big", big, Wgs84);

            // RequestAbort is passed as Create's started action, so it runs right after
            // BeginCreation. The aborted run is expected to raise finished and nothing else.
            Assert.Equal(new[] { "finished" }, Create(creator, target, creator.RequestAbort));

            // The target database exists with its Source table, but the table holds no rows.
            Assert.Empty(Rows(target, "SELECT * FROM Source"));
        }

        [Fact]
        public void Pivot_is_the_centre_of_the_vertices_in_the_unit_asked_and_mesh_projection_comes_from_the_data() {
            var creator = new _3DMLCreator();
            string obj = Model("house.obj", 10, 20);
            Write("house.prj", Wgs84);
            // An FBX-style text with two vertices, (0,0,0) and (100,50,10).
            string fbx = Write("tower.fbx", "Geometry: \"Geometry::\", \"Mesh\" {\n Vertices: *6 {\n  a: 0,0,0,100,50,10\n }\n}\n");

            // The second call passes 0.3048 as the unit factor.
            LayerPivot house = creator.GetLayerPivot(obj).Value, tower = creator.GetLayerPivot(fbx, 0.3048).Value;

            Assert.Equal(new double?[] { 11, 21, 2 }, new[] { house.X, house.Y, house.Height });
            Assert.Equal(Wgs84, house.WKT);
            // The tower's centre is (50,25,5); times 0.3048 this gives 15.24, 7.62 and 1.524,
            // compared to 9 decimal places.
            Assert.Equal(15.24, tower.X.Value, 9);
            Assert.Equal(7.62, tower.Y.Value, 9);
            Assert.Equal(1.524, tower.Height.Value, 9);
            // A file without vertices yields no pivot at all.
            Assert.Null(creator.GetLayerPivot(Write("empty.obj", "# no vertices\n")));

            // house.obj has house.prj beside it and gets that WKT back; tower.fbx has no .prj and
            // gets null.
            Assert.Equal(Wgs84, creator.GetMeshProjection(obj).WKT);
            Assert.Null(creator.GetMeshProjection(fbx));
            string stored = Path.Combine(folder, "stored.3dml");
            var storing = new _3DMLCreator { ProjectionWKT = Wgs84 };
            storing.AddMeshDataSource("house", obj);
            Create(storing, stored);
            // For a .3dml file, the projection is expected to come from the ProjectionWKT stored
            // in the file, compared by value.
            Assert.Equal(new UIBase.Projection(Wgs84), creator.GetMeshProjection(stored));
        }

        [Fact]
        public void Extraction_copies_the_sources_inside_the_area_after_estimating_their_size() {
            string source = Path.Combine(folder, "two.3dml"), target = Path.Combine(folder, "one.3dml");
            var creator = new _3DMLCreator { ProjectionWKT = Wgs84 };
            creator.AddBIMDataSource("near", Model("near.obj", 1, 1), Wgs84, 2, 2);
            creator.AddBIMDataSource("far", Model("far.obj", 50, 50), Wgs84, 51, 51);
            Create(creator, source);
            // Port 1 on loopback is expected to refuse the connection, so BeginExtraction throws
            // before any event is raised.
            var extractor = new _3DMLExtractor { Source3DML = "http://127.0.0.1:1/two.3dml", Target3DML = target };
            // The area 0, 0, 10, 10 covers near's position (2,2) but not far's (51,51).
            extractor.SetExtractionArea(0, 0, 10, 10);
            Assert.Throws<System.Net.WebException>(() => extractor.BeginExtraction()); // a web source out of reach
            extractor.Source3DML = source;
            var finished = new ManualResetEventSlim();
            var errors = new List<string>();
            extractor.OnError += errors.Add;
            extractor.OnFinished += finished.Set;

            // The estimate must equal near.obj's size alone, so only sources inside the area are
            // counted.
            Assert.Equal(new FileInfo(Path.Combine(folder, "near.obj")).Length, extractor.GetSizeEstimation());
            extractor.BeginExtraction();

            Assert.True(finished.Wait(30000));
            Assert.Empty(errors);
            Assert.Equal(new object[] { "near" }, Rows(target, "SELECT Title FROM Source").ConvertAll(row => row["Title"]));
            Assert.Equal(Wgs84, Assert.Single(Rows(target, "SELECT ProjectionWKT FROM Project"))["ProjectionWKT"]);
        }

        /// <summary>
        /// Native helpers from the testsinks library. The test reads the per-slot call counts, the
        /// number and the text from the sink they create.
        /// </summary>
        [DllImport("testsinks")] static extern IntPtr sink_for_creator();
        [DllImport("testsinks")] static extern int sink_calls(IntPtr sink, int slot);
        [DllImport("testsinks")] static extern double sink_number(IntPtr sink);
        [DllImport("testsinks")] static extern IntPtr sink_text(IntPtr sink);

        [Fact]
        public void A_native_events_sink_gets_warning_error_progress_and_finished() {
            IntPtr sink = sink_for_creator();
            // The creator takes the sink's address as a long.
            var creator = new _3DMLCreator { EventsInterface = sink.ToInt64() };
            creator.AddMeshDataSource("bare", Model("bare.obj", 1, 1));
            string missing = Path.Combine(folder, "missing.obj");
            creator.AddMeshDataSource("missing", missing, Wgs84);

            creator.BeginCreation(Path.Combine(folder, "sink.3dml"));

            // BeginCreation returns before the sink is called, so the test polls for up to 30 s
            // (300 × 100 ms) until slot 1 has a call.
            for (int wait = 0; wait < 300 && sink_calls(sink, 1) == 0; wait++)
                Thread.Sleep(100);
            Assert.Equal(new[] { 1, 1, 1 }, new[] { sink_calls(sink, 0), sink_calls(sink, 1), sink_calls(sink, 3) });
            Assert.True(sink_calls(sink, 2) >= 1);
            // The missing-file message is read back as an ANSI C string.
            Assert.Equal(1.0, sink_number(sink));
            Assert.Equal("Source file not found: " + missing, Marshal.PtrToStringAnsi(sink_text(sink)));
        }
    }
}
