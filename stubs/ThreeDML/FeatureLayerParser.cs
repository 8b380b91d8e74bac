// Part of the 3DML engine replacement (see Create3DML.cs): what a model or layer file says about
// where it stands. Vertices are read from OBJ "v" lines and from the "Vertices:" arrays of an
// ASCII FBX; the coordinate system is the .prj beside the file.
namespace ThreeDML.FeatureLayer
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using UIBase;

    public struct FeatureLayerPivot
    {
        public double X;
        public double Y;
        public double Height;
        public string WKT;
    }

    public interface IFeatureLayerParser : IDisposable
    {
        FeatureLayerPivot? GetPivot(string layer, double unitScale);

        Projection GetProjection();
    }

    public static class FeatureLayerParser
    {
        public static IFeatureLayerParser Create(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException($"Layer file not found: {path}", path);
            return new FileParser(path);
        }

        /// <summary>The trimmed text of the .prj beside the file, not parsed; null when there is none.</summary>
        internal static string ReadPrj(string path)
        {
            string prj = Path.ChangeExtension(path, ".prj");
            return File.Exists(prj) ? File.ReadAllText(prj).Trim() : null;
        }

        class FileParser : IFeatureLayerParser
        {
            const string Number = @"[-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?";
            static readonly Regex ObjVertex = new Regex($@"^[ \t]*v[ \t]+({Number})[ \t]+({Number})[ \t]+({Number})", RegexOptions.Multiline);
            static readonly Regex FbxVertices = new Regex($@"Vertices:\s*(?:\*\d+\s*\{{\s*a:)?\s*((?:{Number}\s*,\s*)*{Number})");

            readonly string path;

            public FileParser(string path) { this.path = path; }

            /// <summary>The centre of the vertices, times the unit scale; null when the file has none.</summary>
            public FeatureLayerPivot? GetPivot(string layer, double unitScale)
            {
                string text = File.ReadAllText(path);
                var coordinates = ObjVertex.Matches(text).Cast<Match>()
                    .SelectMany(m => new[] { m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value })
                    .Concat(FbxVertices.Matches(text).Cast<Match>().SelectMany(m => m.Groups[1].Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)))
                    .Select(value => double.Parse(value.Trim(), CultureInfo.InvariantCulture))
                    .ToList();
                if (coordinates.Count < 3)
                    return null;
                double Centre(int axis)
                {
                    var values = coordinates.Where((value, index) => index % 3 == axis).ToList();
                    return (values.Min() + values.Max()) / 2 * unitScale;
                }
                return new FeatureLayerPivot { X = Centre(0), Y = Centre(1), Height = Centre(2), WKT = ReadPrj(path) ?? "" };
            }

            /// <summary>The .prj beside the file, else the unknown system.</summary>
            public Projection GetProjection()
            {
                string wkt = ReadPrj(path);
                return wkt != null ? new Projection(wkt) : Projection.Unknown;
            }

            public void Dispose()
            {
            }
        }
    }
}
