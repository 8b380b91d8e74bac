// Stand-in for MLExport.exe, the maker's command-line exporter that cuts models out of a 3DML
// (not to be had): it reads the arguments the mesh tool passes and extracts through the 3DML
// replacement, printing the JSON lines the tool reads ({"Progress":n}, and
// {"Type":4,"Message":...,"Params":[...]} on failure, with a non-zero exit).
// Usage: MLExport -tsk EXTRACT_AREA|EXTRACT_FLID (-sfn <3dml> | -srv <url> -sfn <layer>) -dp <folder> [-swkb <area>] [-c <cookie>]
//   The area file holds well-known binary; its envelope is the area. Without one, all is extracted.
//   The output is <folder>/<name>-Extracted.3dml.
namespace MLExport
{
    using System;
    using System.IO;
    using NetTopologySuite.IO;
    using ThreeDML;
    using static ConverterStandIns.ConverterOutput;
    using ThreeDML.Db;

    static class Program
    {
        static int Main(string[] args)
        {
            var options = Options(args);
            if (!options.TryGetValue("-tsk", out string task) || task != "EXTRACT_AREA" && task != "EXTRACT_FLID")
                return Fail("Unknown task {0}", task ?? "");
            if (!options.TryGetValue("-sfn", out string source) || !options.TryGetValue("-dp", out string folder))
                return Fail("Missing {0}", source == null ? "-sfn" : "-dp");
            bool remote = options.TryGetValue("-srv", out string server);
            if (!remote && !File.Exists(source))
                return Fail("Cannot open {0}", source);
            if (!Directory.Exists(folder))
                return Fail("The output folder {0} does not exist", folder);

            var area = new Box2D { MinX = double.MinValue, MinY = double.MinValue, MaxX = double.MaxValue, MaxY = double.MaxValue };
            if (options.TryGetValue("-swkb", out string areaFile))
            {
                if (!File.Exists(areaFile))
                    return Fail("Cannot open {0}", areaFile);
                var envelope = new WKBReader().Read(File.ReadAllBytes(areaFile)).EnvelopeInternal;
                area = new Box2D { MinX = envelope.MinX, MinY = envelope.MinY, MaxX = envelope.MaxX, MaxY = envelope.MaxY };
            }

            string target = Path.Combine(folder, Path.GetFileNameWithoutExtension(source) + "-Extracted.3dml");
            var token = new SynchronizationToken();
            try
            {
                var input = remote ? DbDriver.SFS(server + "?Layer=" + Uri.EscapeDataString(source), readOnly: true) : DbDriver.SQLite(source, readOnly: true);
                Follow(new Extract3DML(input, DbDriver.SQLite(target, readOnly: false), area, synchronizationToken: token).ExecuteAsync(), token);
                Progress(100);
                return 0;
            }
            catch (AggregateException failure)
            {
                return Fail("Cannot extract from {0}: {1}", source, failure.InnerException.Message);
            }
        }
    }
}
