// Stand-in for SLMeshConverter.exe, the maker's command-line mesh converter (not to be had): it
// reads the arguments the mesh converter form passes and writes the output, printing the JSON lines
// the form reads ({"Progress":n}, and {"Type":4,"Message":...,"Params":[...]} on failure, with a
// non-zero exit).
// Usage: SLMeshConverter -cmd convert -in <mesh> -out <file|folder> -f 3dml|b3dm|i3s|VL [-vdat convert_z|copy_z]
//          [-rf <factor>] [-poly <clip polygons>] [-wktin <file>] [-wktout <file>] [-limit <levels>] [-ui 1]
//   3dml: a 3DML through the 3DML replacement, in the -wktout system; b3dm: a 3D Tiles folder
//   (tileset.json and the content); i3s: an .slpk package; VL: the validation's
//   mesh.validate.json with Resolution.FactorAverage.
namespace SLMeshConverter
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using Newtonsoft.Json.Linq;
    using ThreeDML;
    using static ConverterStandIns.ConverterOutput;
    using UIBase;

    static class Program
    {
        static int Main(string[] args)
        {
            var options = Options(args);
            options.TryGetValue("-in", out string input);
            options.TryGetValue("-out", out string output);
            options.TryGetValue("-f", out string format);
            if (input == null || !File.Exists(input))
                return Fail("Cannot open {0}", input ?? "");
            if (output == null)
                return Fail("Missing {0}", "-out");
            foreach (string file in new[] { "-poly", "-wktin", "-wktout" })
                if (options.TryGetValue(file, out string path) && !File.Exists(path))
                    return Fail("Cannot open {0}", path);
            string name = Path.GetFileNameWithoutExtension(input);

            switch (format)
            {
                case "VL":
                    int levels = options.TryGetValue("-limit", out string limit) ? int.Parse(limit) : 1;
                    double factor = Math.Round(Math.Log(Math.Max(new FileInfo(input).Length, 2), 2) / levels, 3);
                    File.WriteAllText(output, new JObject { ["Resolution"] = new JObject { ["FactorAverage"] = factor } }.ToString());
                    break;
                case "3dml":
                    var creation = new Create3DML { TargetFile = output, ProjectName = name };
                    creation.MeshLayerSources.Add(new DataSourceMesh(input, name, Read(options, "-wktin")));
                    creation.Projection = Read(options, "-wktout") ?? Create3DML.GetMeshProjection(input) ?? new Projection(4326);
                    var token = new SynchronizationToken();
                    creation.SynchronizationToken = token;
                    try
                    {
                        Follow(creation.ExecuteAsync(), token);
                    }
                    catch (AggregateException failure)
                    {
                        return Fail("Cannot convert {0}: {1}", input, failure.InnerException.Message);
                    }
                    break;
                case "b3dm":
                    Directory.CreateDirectory(output);
                    File.Copy(input, Path.Combine(output, name + ".b3dm"), true);
                    var tileset = new JObject
                    {
                        ["asset"] = new JObject { ["version"] = "1.0" },
                        ["geometricError"] = 0,
                        ["root"] = new JObject { ["geometricError"] = 0, ["refine"] = "ADD", ["content"] = new JObject { ["uri"] = name + ".b3dm" } },
                    };
                    File.WriteAllText(Path.Combine(output, "tileset.json"), tileset.ToString());
                    break;
                case "i3s":
                    File.Delete(output);
                    using (var package = ZipFile.Open(output, ZipArchiveMode.Create))
                    {
                        using (var writer = new StreamWriter(package.CreateEntry("3dSceneLayer.json").Open()))
                            writer.Write(new JObject { ["layerType"] = "IntegratedMesh", ["name"] = name, ["spatialReference"] = Read(options, "-wktout")?.WKT ?? "" }.ToString());
                        package.CreateEntryFromFile(input, "source/" + Path.GetFileName(input));
                    }
                    break;
                default:
                    return Fail("Unknown format {0}", format ?? "");
            }
            Progress(100);
            return 0;
        }

        /// <summary>The coordinate system in the file an option names.</summary>
        static Projection Read(Dictionary<string, string> options, string option)
            => options.TryGetValue(option, out string file) ? new Projection(File.ReadAllText(file).Trim()) : null;
    }
}
