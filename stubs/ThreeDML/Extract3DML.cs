// Part of the 3DML engine replacement (see Create3DML.cs): extraction of an area, the databases
// behind a 3DML, and the size of what lies in an area.
namespace ThreeDML
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using ThreeDML.Db;

    public class Box2D
    {
        public double MinX { get; set; }
        public double MinY { get; set; }
        public double MaxX { get; set; }
        public double MaxY { get; set; }

        /// <summary>The same area, open in height.</summary>
        public Box3D ToBox3D() => new Box3D { MinX = MinX, MinY = MinY, MaxX = MaxX, MaxY = MaxY, MinZ = double.NegativeInfinity, MaxZ = double.PositiveInfinity };
    }

    public class Box3D : Box2D
    {
        public double MinZ { get; set; }
        public double MaxZ { get; set; }
    }

    /// <summary>Copies into the target the projects of the source and their sources that stand in the area.</summary>
    public class Extract3DML
    {
        readonly DbDriver source, target;
        readonly Box2D area;
        readonly SynchronizationToken token;

        public Extract3DML(DbDriver source, DbDriver target, Box2D area, SynchronizationToken synchronizationToken = null)
        {
            this.source = source;
            this.target = target;
            this.area = area;
            token = synchronizationToken ?? new SynchronizationToken();
        }

        public Task ExecuteAsync() => Task.Run(() => Execute());

        void Execute()
        {
            token.BuildProgressStatus.Start();
            using (var from = source.Open())
            {
                var projects = Rows(from, "SELECT * FROM Project", null);
                var inside = Rows(from, "SELECT * FROM Source WHERE X BETWEEN @MinX AND @MaxX AND Y BETWEEN @MinY AND @MaxY", area);
                target.Delete();
                using (var to = target.Open())
                {
                    Storage.CreateTables(to);
                    foreach (var project in projects)
                        Storage.Insert(to, "Project", project);
                    for (int i = 0; i < inside.Count; i++)
                    {
                        if (token.CancelationRequested)
                            return;
                        inside[i].Remove("Id");
                        Storage.Insert(to, "Source", inside[i]);
                        token.BuildProgressStatus.Done(i + 1, inside.Count);
                    }
                }
            }
        }

        static List<Dictionary<string, object>> Rows(Mono.Data.Sqlite.SqliteConnection connection, string query, Box2D area)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = query;
                if (area != null)
                    Storage.AddArea(command, area);
                using (var reader = command.ExecuteReader())
                {
                    var rows = new List<Dictionary<string, object>>();
                    while (reader.Read())
                        rows.Add(Enumerable.Range(0, reader.FieldCount).ToDictionary(reader.GetName, reader.GetValue));
                    return rows;
                }
            }
        }
    }
}

namespace ThreeDML.Db
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using Mono.Data.Sqlite;

    /// <summary>Where a 3DML database lies: a local file, or a copy fetched from a server.</summary>
    public class DbDriver
    {
        readonly string path;
        readonly bool readOnly;

        DbDriver(string path, bool readOnly)
        {
            this.path = path;
            this.readOnly = readOnly;
        }

        public static DbDriver SQLite(string path, bool readOnly) => new DbDriver(path, readOnly);

        /// <summary>A 3DML on a server: fetched into a temporary file first.</summary>
        public static DbDriver SFS(string url, bool readOnly)
        {
            string copy = Path.GetTempFileName();
            using (var client = new WebClient())
                client.DownloadFile(url, copy);
            return new DbDriver(copy, readOnly);
        }

        internal SqliteConnection Open()
        {
            if (readOnly && !File.Exists(path))
                throw new FileNotFoundException($"3DML not found: {path}", path);
            var connection = new SqliteConnection($"Data Source={path};Read Only={readOnly}");
            connection.Open();
            return connection;
        }

        internal void Delete() => File.Delete(path);
    }

    public class Project3DML
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ProjectionWKT { get; set; }
    }

    public class Project3DMLRepository
    {
        readonly DbDriver driver;

        public Project3DMLRepository(DbDriver driver) { this.driver = driver; }

        public IEnumerable<Project3DML> GetProjects()
        {
            var projects = new List<Project3DML>();
            using (var connection = driver.Open())
            using (var command = new SqliteCommand("SELECT Id, Name, Description, ProjectionWKT FROM Project", connection))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    projects.Add(new Project3DML { Id = reader.GetInt64(0), Name = reader[1] as string, Description = reader[2] as string, ProjectionWKT = reader[3] as string });
            return projects;
        }
    }

    public class MeshAndIndexDbReader
    {
        readonly DbDriver driver;
        readonly Project3DML project;

        public MeshAndIndexDbReader(DbDriver driver, Project3DML project)
        {
            this.driver = driver;
            this.project = project;
        }

        /// <summary>The bytes of the project's sources that stand in the box.</summary>
        public long GetMeshSizes(Box3D box)
        {
            using (var connection = driver.Open())
            using (var command = new SqliteCommand("SELECT COALESCE(SUM(Size), 0) FROM Source WHERE ProjectId = @ProjectId AND X BETWEEN @MinX AND @MaxX AND Y BETWEEN @MinY AND @MaxY", connection))
            {
                command.Parameters.AddWithValue("@ProjectId", project.Id);
                Storage.AddArea(command, box);
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }
    }
}
