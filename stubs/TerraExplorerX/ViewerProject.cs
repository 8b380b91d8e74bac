// Part of the viewer stand-in (see Viewer.cs): the project the viewer has open. The project file
// is JSON:
//   { "Name": "C:/projects/city.fly",           the project's own path (relative layer paths start there)
//     "CoordinateSystem": "GEOGCS[...]",          the terrain's well-known text (WGS 84 when absent)
//     "Options": { "AltitudeAndDistance": 1 },    what GetOptionParam answers
//     "Selected": "2",                            the selected item's ID
//     "Clipboard": [ "POLYGON ((...))" ],         the objects on the clipboard, as well-known text
//     "Items": [ { "ID": "1", "Kind": "Group", "Name": "Areas", "Items": [
//                  { "ID": "2", "Kind": "FeatureLayer", "Name": "Parcels", "GeometryType": 2,
//                    "ConnectionString": "TEPlugName=OGR;FileName=parcels.shp", "Features": [ "POLYGON ((...))" ] } ] },
//                { "ID": "3", "Kind": "MeshLayer", "Name": "City", "Path": "city.3dml" },
//                { "ID": "4", "Kind": "RasterLayer", "Name": "ortho.tif", "Path": "ortho.tif", "DataSourceWKT": "PROJCS[...]" } ],
//     "HiddenItems": [ ] }
// A mesh layer with "Features" (its objects' outlines) is also a feature layer over them.
namespace TerraExplorerX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using NetTopologySuite.Geometries;
    using NetTopologySuite.IO;
    using Newtonsoft.Json;

    public class ViewerItem
    {
        public const string Group = "Group", FeatureLayer = "FeatureLayer", MeshLayer = "MeshLayer", RasterLayer = "RasterLayer";

        public string ID;
        public string Kind = Group;
        public string Name = "";
        public string Path;
        public string DataSourceWKT;
        public LayerGeometryType GeometryType;
        public string ConnectionString;
        public List<string> Features = new List<string>();
        public List<ViewerItem> Items = new List<ViewerItem>();

        public bool ShouldSerializeFeatures() => Kind == FeatureLayer || Features.Count > 0;

        public bool ShouldSerializeGeometryType() => Kind == FeatureLayer;

        public bool ShouldSerializeItems() => Kind == Group;
    }

    public partial class ViewerProject : IProject71
    {
        public const string RootID = "0", HiddenGroupID = "-1";

        [JsonIgnore]
        public string FilePath;

        public string Name;
        public string CoordinateSystem = new UIBase.Projection(4326).WKT;
        public Dictionary<string, int> Options = new Dictionary<string, int>();
        public string Selected;
        public List<string> Clipboard = new List<string>();
        public List<ViewerItem> Items = new List<ViewerItem>();
        public List<ViewerItem> HiddenItems = new List<ViewerItem>();

        /// <summary>The project in that file, or an empty one when no file is named.</summary>
        public static ViewerProject Open(string filePath)
        {
            var project = string.IsNullOrEmpty(filePath) ? new ViewerProject() : JsonConvert.DeserializeObject<ViewerProject>(File.ReadAllText(filePath));
            project.FilePath = filePath;
            project.Name = project.Name ?? filePath ?? "";
            return project;
        }

        string IProject71.Name => Name;

        /// <summary>Writes the project back to its file, so that the viewer's side sees each change.</summary>
        internal void Save()
        {
            if (!string.IsNullOrEmpty(FilePath))
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(this, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        ViewerItem Root => new ViewerItem { ID = RootID, Items = Items };

        ViewerItem Hidden => new ViewerItem { ID = HiddenGroupID, Items = HiddenItems };

        IEnumerable<(ViewerItem item, ViewerItem parent)> All()
        {
            var open = new Stack<ViewerItem>(new[] { Root, Hidden });
            while (open.Count > 0)
            {
                var group = open.Pop();
                foreach (var item in group.Items)
                {
                    yield return (item, group);
                    open.Push(item);
                }
            }
        }

        internal ViewerItem Find(string id)
        {
            if (id == RootID) return Root;
            if (id == HiddenGroupID) return Hidden;
            return All().FirstOrDefault(entry => entry.item.ID == id).item ?? throw new ArgumentException($"No item {id} in the project");
        }

        internal ViewerItem ParentOf(string id) => All().FirstOrDefault(entry => entry.item.ID == id).parent ?? throw new ArgumentException($"No item {id} in the project");

        /// <summary>Adds the item under that group ("" is the root) with a new ID.</summary>
        internal void Add(ViewerItem item, string groupId)
        {
            var group = Find(string.IsNullOrEmpty(groupId) ? RootID : groupId);
            if (group.Kind != ViewerItem.Group)
                throw new ArgumentException($"Item {groupId} is not a group");
            item.ID = (All().Select(entry => int.TryParse(entry.item.ID, out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
            group.Items.Add(item);
            Save();
        }

        internal void Delete(string id)
        {
            ParentOf(id).Items.Remove(Find(id));
            if (Selected == id)
                Selected = null;
            Save();
        }

        internal ITerraExplorerObject71 GetObject(string id)
        {
            var item = Find(id);
            switch (item.Kind)
            {
                case ViewerItem.FeatureLayer: return new ViewerFeatureLayer(this, item);
                case ViewerItem.MeshLayer: return new ViewerMeshLayer(item);
                case ViewerItem.RasterLayer: return new ViewerRasterLayer(item);
                default: return new ViewerGroup();
            }
        }

        /// <summary>A relative path as the viewer reads it: from the project's folder, else the temp folder.</summary>
        internal string FullPath(string path)
        {
            string folder = string.IsNullOrEmpty(Name) ? System.IO.Path.GetTempPath() : System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(Name));
            return System.IO.Path.GetFullPath(System.IO.Path.Combine(folder, path));
        }
    }

    public class ViewerGroup : ITerraExplorerObject71
    {
    }

    public partial class ViewerMeshLayer : IMeshLayer71
    {
        readonly ViewerItem item;

        internal ViewerMeshLayer(ViewerItem item) { this.item = item; }

        public string Path { get => item.Path; set => item.Path = value; }
    }

    public class ViewerRasterLayer : ITerrainRasterLayer70, ITerraExplorerObject71
    {
        readonly ViewerItem item;

        internal ViewerRasterLayer(ViewerItem item) { this.item = item; }

        public string ID => item.ID;

        public string DataSourceWKT => item.DataSourceWKT;
    }

    /// <summary>A feature layer: a tree item, a data source, and one group of polygon features.</summary>
    public partial class ViewerFeatureLayer : IFeatureLayer71, ITreeItem71, IDataSourceInfo71, IFeatureGroups71, IFeatureGroup71
    {
        readonly ViewerProject project;
        readonly ViewerItem item;

        internal ViewerFeatureLayer(ViewerProject project, ViewerItem item)
        {
            this.project = project;
            this.item = item;
        }

        public string ID => item.ID;

        public LayerGeometryType GeometryType => item.GeometryType;

        public ITreeItem71 TreeItem => this;

        public string Name { get => item.Name; set { item.Name = value; project.Save(); } }

        public IDataSourceInfo71 DataSourceInfo => this;

        public string ConnectionString { get => item.ConnectionString; set { item.ConnectionString = value; project.Save(); } }

        public int RecordsCount => item.Features.Count;

        public IFeatureGroups71 FeatureGroups => this;

        public IFeatureGroup71 Polygon => this;

        /// <summary>All the layer's features; the query's filters are not read here.</summary>
        public IFeatures71 ExecuteQuery(string AttributeFilter = "", int NumOfFeatures = -1, string FromDataSourceFeatureId = "", IGeometry AreaFilter = null)
            => new ViewerFeatures(item.Features.Select(text => new ViewerFeature(new ViewerGeometry(new WKTReader().Read(text)))).ToList());

        public IFeature71 CreateFeature(IGeometry Geometry, string Attributes = "")
        {
            item.Features.Add(((ViewerGeometry)Geometry).Value.AsText());
            project.Save();
            return null;
        }

        /// <summary>
        /// Writes the features to the layer's file, one well-known text a line; the connection
        /// string then starts with that file's full path.
        /// </summary>
        public void Save()
        {
            var parts = item.ConnectionString.Split(';').Where(part => part.Length > 0).ToList();
            string fileName = parts.FirstOrDefault(part => part.StartsWith("FileName=", StringComparison.OrdinalIgnoreCase))?.Substring(9) ?? item.Name;
            string path = project.FullPath(fileName);
            File.WriteAllLines(path, item.Features);
            parts.RemoveAll(part => part.StartsWith("FileName=", StringComparison.OrdinalIgnoreCase));
            item.ConnectionString = string.Join(";", new[] { "FileName=" + path }.Concat(parts)) + ";";
            project.Save();
        }
    }

    public partial class ViewerFeatures : IFeatures71
    {
        readonly List<ViewerFeature> features;

        internal ViewerFeatures(List<ViewerFeature> features) { this.features = features; }

        public int Count => features.Count;

        public IEnumerator GetEnumerator() => features.GetEnumerator();
    }

    public partial class ViewerFeature : IFeature71
    {
        internal ViewerFeature(IGeometry geometry) { Geometry = geometry; }

        public IGeometry Geometry { get; set; }
    }

    public partial class ViewerClipboard : IClipboard71
    {
        readonly List<ViewerClipboardItem> items;

        internal ViewerClipboard(ViewerProject project) { items = project.Clipboard.Select(text => new ViewerClipboardItem(text)).ToList(); }

        public int Count => items.Count;

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ViewerClipboardItem
    {
        internal ViewerClipboardItem(string wellKnownText) { Geometry = new ViewerGeometry(new WKTReader().Read(wellKnownText)); }

        public IGeometry Geometry { get; }
    }

    /// <summary>A geometry; NetTopologySuite does the geometric work.</summary>
    public partial class ViewerGeometry : IGeometry, ISpatialOperator, IWks
    {
        internal ViewerGeometry(Geometry value) { Value = value; }

        internal Geometry Value { get; }

        public SGGeometryTypeId GeometryType
        {
            get
            {
                switch (Value)
                {
                    case Point _: return SGGeometryTypeId.SG_POINT;
                    case LinearRing _: return SGGeometryTypeId.SG_LINEARRING;
                    case LineString _: return SGGeometryTypeId.SG_LINESTRING;
                    case Polygon _: return SGGeometryTypeId.SG_POLYGON;
                    case MultiPoint _: return SGGeometryTypeId.SG_MULTIPOINT;
                    case MultiLineString _: return SGGeometryTypeId.SG_MULTILINESTRING;
                    case MultiPolygon _: return SGGeometryTypeId.SG_MULTIPOLYGON;
                    default: throw new NotSupportedException(Value.GeometryType);
                }
            }
        }

        public ISpatialOperator SpatialOperator => this;

        public IWks Wks => this;

        public object ExportToWKB(bool b3Dimension) => new WKBWriter(ByteOrder.LittleEndian, false, b3Dimension).Write(Value);

        public IGeometry Union(IGeometry otherGeometry) => new ViewerGeometry(Value.Union(((ViewerGeometry)otherGeometry).Value));
    }
}
