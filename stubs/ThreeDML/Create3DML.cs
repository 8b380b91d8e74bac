// Replacement for the maker's 3DML engine (ThreeDML), which is not to be had: plain, with only the
// members the 3DML library and the tools call. A 3DML here is an SQLite file (Mono.Data.Sqlite)
// that holds its project (name, description, coordinate system) and one row per source: kind,
// title, path, position, byte size and the scales, offsets and units it was given. Extraction
// copies the rows whose position lies in an area; the size estimate sums their sizes.
namespace ThreeDML
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using log4net;
    using Mono.Data.Sqlite;
    using ThreeDML.Db;
    using ThreeDML.FeatureLayer;
    using UIBase;
    using UIBase.SmartGridIdentification;

    /// <summary>The cooperative abort flag of a job, and its progress.</summary>
    public class SynchronizationToken
    {
        volatile bool cancelationRequested;

        public bool CancelationRequested { get => cancelationRequested; set => cancelationRequested = value; }

        public BuildProgressStatus BuildProgressStatus { get; } = new BuildProgressStatus();
    }

    public class BuildProgressStatus
    {
        TimeSpan timeLeft = TimeSpan.MaxValue;

        /// <summary>Local time the job started; MinValue before that.</summary>
        public DateTime StartTime { get; private set; } = DateTime.MinValue;

        /// <summary>MaxValue while no estimate can be made.</summary>
        public TimeSpan GetEstimatedTimeLeft() => timeLeft;

        internal void Start() => StartTime = DateTime.Now;

        /// <summary>The time left, if the rest goes as fast as what is done.</summary>
        internal void Done(double done, double total)
        {
            if (done > 0)
                timeLeft = TimeSpan.FromTicks((long)((DateTime.Now - StartTime).Ticks * Math.Max(total - done, 0) / done));
        }
    }

    /// <summary>A feature layer whose features place 3D models (a BIM file among them).</summary>
    public class DataSourceModels
    {
        public DataSourceModels(string title, string path, Projection projection, string modelPath, string altitudeOffset, string xOffset, string yOffset,
            string scaleX, string scaleY, string scaleZ, string yaw, string pitch, string roll, IAltitudeService altitudeService, bool useZValue, Enum zValueUnits,
            object[] additionalParameters)
        {
            Title = title;
            Path = path;
            Projection = projection;
            ModelPath = modelPath;
            AltitudeOffset = altitudeOffset;
            XOffset = xOffset;
            YOffset = yOffset;
            ScaleX = scaleX;
            ScaleY = scaleY;
            ScaleZ = scaleZ;
            Yaw = yaw;
            Pitch = pitch;
            Roll = roll;
            AltitudeService = altitudeService;
            UseZValue = useZValue;
            ZValueUnits = zValueUnits;
            AdditionalParameters = additionalParameters;
        }

        public string Title { get; }
        public string Path { get; }
        public Projection Projection { get; }
        public string ModelPath { get; }
        public string AltitudeOffset { get; }
        public string XOffset { get; }
        public string YOffset { get; }
        public string ScaleX { get; }
        public string ScaleY { get; }
        public string ScaleZ { get; }
        public string Yaw { get; }
        public string Pitch { get; }
        public string Roll { get; }
        public IAltitudeService AltitudeService { get; }
        public bool UseZValue { get; }
        public Enum ZValueUnits { get; }

        /// <summary>[0], when given: the colour palette of a BIM file.</summary>
        public object[] AdditionalParameters { get; }
    }

    /// <summary>A mesh dataset; a null projection means the mesh's own.</summary>
    public class DataSourceMesh
    {
        public DataSourceMesh(string path, string title, Projection projection)
        {
            Path = path;
            Title = title;
            Projection = projection;
        }

        public string Path { get; }
        public string Title { get; }
        public Projection Projection { get; }
    }

    /// <summary>A polygon layer that classifies the mesh, within a tolerance.</summary>
    public class DataSourceClassification
    {
        public DataSourceClassification(string title, string path, Projection projection, double tolerance)
        {
            Title = title;
            Path = path;
            Projection = projection;
            Tolerance = tolerance;
        }

        public string Title { get; }
        public string Path { get; }
        public Projection Projection { get; }
        public double Tolerance { get; }
    }

    public class Create3DML
    {
        static readonly ILog log = LogManager.GetLogger(typeof(Create3DML));

        SynchronizationToken token = new SynchronizationToken();

        public Projection Projection { get; set; } = Projection.Unknown;

        public string Description { get; set; }

        public string ProjectName { get; set; }

        public string TargetFile { get; set; }

        public List<DataSourceModels> ModelsLayersSources { get; } = new List<DataSourceModels>();

        public List<DataSourceMesh> MeshLayerSources { get; } = new List<DataSourceMesh>();

        public List<DataSourceClassification> ClassificationLayerSources { get; } = new List<DataSourceClassification>();

        public SynchronizationToken SynchronizationToken { set => token = value; }

        /// <summary>
        /// The coordinate system a mesh dataset carries: the one stored in a 3DML, else the .prj
        /// beside the mesh; null when it has none.
        /// </summary>
        public static Projection GetMeshProjection(string meshPath)
        {
            if (File.Exists(meshPath) && string.Equals(System.IO.Path.GetExtension(meshPath), ".3dml", StringComparison.OrdinalIgnoreCase))
                return new Projection(new Project3DMLRepository(DbDriver.SQLite(meshPath, readOnly: true)).GetProjects().First().ProjectionWKT);
            string wkt = FeatureLayerParser.ReadPrj(meshPath);
            return wkt != null ? new Projection(wkt) : null;
        }

        /// <summary>Once the creation has run (finished, failed or aborted), the job holds no sources: the next takes those given for it.</summary>
        public Task ExecuteAsync() => Task.Run(() =>
        {
            try
            {
                Execute(token);
            }
            finally
            {
                ModelsLayersSources.Clear();
                MeshLayerSources.Clear();
                ClassificationLayerSources.Clear();
            }
        });

        void Execute(SynchronizationToken token)
        {
            token.BuildProgressStatus.Start();
            var rows = ModelsLayersSources.Select(ModelsRow)
                .Concat(MeshLayerSources.Select(source => new SourceRow("Mesh", source.Title, source.Path) { Projection = source.Projection ?? GetMeshProjection(source.Path), X = 0, Y = 0, Pivot = Pivot(source.Path) }))
                .Concat(ClassificationLayerSources.Select(source => new SourceRow("Classification", source.Title, source.Path) { Projection = source.Projection, Tolerance = source.Tolerance }))
                .ToList();
            foreach (var row in rows)
            {
                if (!File.Exists(row.Path) && !Directory.Exists(row.Path))
                    throw new FileNotFoundException($"Source file not found: {row.Path}", row.Path);
                if (row.Projection == null || row.Projection == Projection.Unknown)
                    log.Warn($"{row.Title}: the source has no coordinate system of its own; {Projection.GetDescription()} is assumed");
            }

            File.Delete(TargetFile);
            var files = rows.Select(row => Directory.Exists(row.Path) ? Directory.GetFiles(row.Path, "*", SearchOption.AllDirectories) : new[] { row.Path }).ToList();
            long total = files.SelectMany(f => f).Sum(file => new FileInfo(file).Length), done = 0;
            using (var connection = DbDriver.SQLite(TargetFile, readOnly: false).Open())
            {
                Storage.CreateTables(connection);
                long projectId = Storage.Insert(connection, "Project", new Dictionary<string, object> { ["Name"] = ProjectName, ["Description"] = Description, ["ProjectionWKT"] = Projection.WKT });
                var buffer = new byte[1 << 20];
                for (int i = 0; i < rows.Count; i++)
                {
                    // The sources are read through, so that the size is that of what was read and
                    // an abort is seen between any two blocks.
                    long size = 0;
                    foreach (string file in files[i])
                        using (var stream = File.OpenRead(file))
                            for (int read; (read = stream.Read(buffer, 0, buffer.Length)) > 0; size += read)
                            {
                                if (token.CancelationRequested)
                                    return;
                                token.BuildProgressStatus.Done(done += read, total);
                            }
                    rows[i].Size = size;
                    Storage.Insert(connection, "Source", rows[i].Columns(projectId));
                }
            }
        }

        SourceRow ModelsRow(DataSourceModels source) => new SourceRow("Models", source.Title, source.Path)
        {
            Projection = source.Projection ?? GetMeshProjection(source.Path),
            X = Number(source.XOffset) ?? 0,
            Y = Number(source.YOffset) ?? 0,
            ModelPath = source.ModelPath,
            Palette = source.AdditionalParameters?.FirstOrDefault() as string,
            XOffset = Number(source.XOffset),
            YOffset = Number(source.YOffset),
            AltitudeOffset = Number(source.AltitudeOffset),
            ScaleX = Number(source.ScaleX),
            ScaleY = Number(source.ScaleY),
            ScaleZ = Number(source.ScaleZ),
            Yaw = Number(source.Yaw),
            Pitch = Number(source.Pitch),
            Roll = Number(source.Roll),
            Units = source.ZValueUnits?.ToString(),
        };

        static double? Number(string text) => text == null ? (double?)null : double.Parse(text, CultureInfo.InvariantCulture);

        /// <summary>A mesh stands where its vertices are, when it is a file the parser reads (OBJ, FBX).</summary>
        static FeatureLayerPivot? Pivot(string path)
        {
            string extension = System.IO.Path.GetExtension(path).ToLowerInvariant();
            if (!File.Exists(path) || extension != ".obj" && extension != ".fbx")
                return null;
            using (var parser = FeatureLayerParser.Create(path))
                return parser.GetPivot("", 1.0);
        }

        class SourceRow
        {
            public SourceRow(string kind, string title, string path)
            {
                Kind = kind;
                Title = title;
                Path = path;
            }

            public string Kind, Title, Path, ModelPath, Palette, Units;
            public Projection Projection;
            public double? X, Y, XOffset, YOffset, AltitudeOffset, ScaleX, ScaleY, ScaleZ, Yaw, Pitch, Roll, Tolerance;
            public long Size;

            public FeatureLayerPivot? Pivot
            {
                set
                {
                    if (value.HasValue)
                    {
                        X = value.Value.X;
                        Y = value.Value.Y;
                    }
                }
            }

            public Dictionary<string, object> Columns(long projectId) => new Dictionary<string, object>
            {
                ["ProjectId"] = projectId, ["Kind"] = Kind, ["Title"] = Title, ["Path"] = Path, ["X"] = X, ["Y"] = Y, ["Size"] = Size,
                ["ProjectionWKT"] = Projection?.WKT, ["ModelPath"] = ModelPath, ["Palette"] = Palette, ["XOffset"] = XOffset, ["YOffset"] = YOffset,
                ["AltitudeOffset"] = AltitudeOffset, ["ScaleX"] = ScaleX, ["ScaleY"] = ScaleY, ["ScaleZ"] = ScaleZ, ["Yaw"] = Yaw, ["Pitch"] = Pitch,
                ["Roll"] = Roll, ["Units"] = Units, ["Tolerance"] = Tolerance,
            };
        }
    }

    /// <summary>The tables of a 3DML, and rows written with their values as parameters.</summary>
    static class Storage
    {
        internal static void CreateTables(SqliteConnection connection)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "CREATE TABLE IF NOT EXISTS Project (Id INTEGER PRIMARY KEY, Name TEXT, Description TEXT, ProjectionWKT TEXT);" +
                    "CREATE TABLE IF NOT EXISTS Source (Id INTEGER PRIMARY KEY, ProjectId INTEGER, Kind TEXT, Title TEXT, Path TEXT, X DOUBLE, Y DOUBLE, Size INTEGER, " +
                    "ProjectionWKT TEXT, ModelPath TEXT, Palette TEXT, XOffset DOUBLE, YOffset DOUBLE, AltitudeOffset DOUBLE, ScaleX DOUBLE, ScaleY DOUBLE, ScaleZ DOUBLE, " +
                    "Yaw DOUBLE, Pitch DOUBLE, Roll DOUBLE, Units TEXT, Tolerance DOUBLE)";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The area's bounds, for the @MinX, @MaxX, @MinY and @MaxY of a query.</summary>
        internal static void AddArea(SqliteCommand command, Box2D area)
        {
            command.Parameters.AddWithValue("@MinX", area.MinX);
            command.Parameters.AddWithValue("@MaxX", area.MaxX);
            command.Parameters.AddWithValue("@MinY", area.MinY);
            command.Parameters.AddWithValue("@MaxY", area.MaxY);
        }

        internal static long Insert(SqliteConnection connection, string table, IDictionary<string, object> values)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = $"INSERT INTO {table} ({string.Join(", ", values.Keys)}) VALUES ({string.Join(", ", values.Keys.Select(key => "@" + key))}); SELECT last_insert_rowid()";
                foreach (var value in values)
                    command.Parameters.AddWithValue("@" + value.Key, value.Value ?? DBNull.Value);
                return (long)command.ExecuteScalar();
            }
        }
    }
}
