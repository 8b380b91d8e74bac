// Stand-in for the globe viewer (a host program that is not to be had here, and no COM either):
// the coclasses that the suite's tools and libraries create, as plain managed classes over the
// viewer interfaces of Interop.TerraExplorerX, with only the members that the code calls; the
// others throw NotSupportedException (NotCalled.cs). The project the viewer has open is read from
// the JSON file that the environment variable TE_PROJECT_FILE names (ViewerProject.cs) and written
// back after each change; with no setting the project is empty.
namespace TerraExplorerX
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3A4F9197-65A8-11D5-85C1-0001023952C1"), CoClass(typeof(SGWorld65Class))]
    public interface SGWorld65 : ISGWorld65
    {
    }

    [ComImport, Guid("00000000-0000-0000-0000-000000000000"), CoClass(typeof(SGWorld70Class))]
    public interface SGWorld70 : ISGWorld70
    {
    }

    [ComImport, Guid("3A4F919D-65A8-11D5-85C1-0001023952C1"), CoClass(typeof(SGWorld71Class))]
    public interface SGWorld71 : ISGWorld71
    {
    }

    public class SGWorld65Class : ViewerWorld, SGWorld65
    {
    }

    public class SGWorld70Class : ViewerWorld, SGWorld70
    {
    }

    public class SGWorld71Class : ViewerWorld, SGWorld71
    {
    }

    /// <summary>The viewer's root object, whichever version of it the caller asks for.</summary>
    public partial class ViewerWorld : ISGWorld65, ISGWorld70, ISGWorld71, IVersion65
    {
        readonly ViewerProject project = ViewerProject.Open(Environment.GetEnvironmentVariable("TE_PROJECT_FILE"));
        readonly ViewerApplication application;
        readonly ViewerCreator creator;
        readonly ViewerProjectTree projectTree;

        public ViewerWorld()
        {
            application = new ViewerApplication(project);
            creator = new ViewerCreator(project);
            projectTree = new ViewerProjectTree(project);
        }

        /// <summary>
        /// The licence type this viewer holds. None is set here; only a test sets one.
        /// </summary>
        public static TEVersionType VersionType { get; set; }

        TEVersionType IVersion65.Type => VersionType;

        IVersion65 ISGWorld65.Version => this;

        IApplication65 ISGWorld65.Application => application;

        IApplication70 ISGWorld70.Application => application;

        IApplication71 ISGWorld71.Application => application;

        ICreator70 ISGWorld70.Creator => creator;

        ICreator71 ISGWorld71.Creator => creator;

        IProjectTree70 ISGWorld70.ProjectTree => projectTree;

        IProjectTree71 ISGWorld71.ProjectTree => projectTree;

        ICoordServices70 ISGWorld70.CoordServices => new ViewerCoordServices(project);

        ICoordServices71 ISGWorld71.CoordServices => new ViewerCoordServices(project);

        IProject71 ISGWorld71.Project => project;

        ITerrain71 ISGWorld71.Terrain => new ViewerCoordServices(project);

        IWindow71 ISGWorld71.Window => new ViewerWindow();

        /// <summary>An option of the viewer, from the project file; 0 when it holds none.</summary>
        public object GetOptionParam(string ParamName) => project.Options.TryGetValue(ParamName, out int value) ? value : 0;
    }

    public partial class ViewerApplication : IApplication65, IApplication70, IApplication71
    {
        readonly ViewerProject project;

        internal ViewerApplication(ViewerProject project) { this.project = project; }

        /// <summary>The viewer's install folder: where this stand-in and the native ones lie.</summary>
        public string ExecutablePath => Path.GetDirectoryName(typeof(ViewerApplication).Assembly.Location);

        public bool CPUSaveMode { get; set; }

        public IClipboard71 Clipboard => new ViewerClipboard(project);
    }

    /// <summary>Coordinate services, and the terrain's coordinate system.</summary>
    public partial class ViewerCoordServices : ICoordServices70, ICoordServices71, ITerrain71
    {
        readonly ViewerProject project;

        internal ViewerCoordServices(ViewerProject project) { this.project = project; }

        public ICoordinateSystem70 CreateCoordinateSystem(string WellKnownText) => new ViewerCoordinateSystem(WellKnownText);

        /// <summary>Code 0: the well-known text of the project's coordinate system.</summary>
        public string GetParam(int Code) => Code == 0 ? project.CoordinateSystem : throw new NotSupportedException($"Coordinate services parameter {Code}");

        public ICoordinateSystem71 CoordinateSystem => new ViewerCoordinateSystem(project.CoordinateSystem);
    }

    public partial class ViewerCoordinateSystem : ICoordinateSystem70, ICoordinateSystem71
    {
        internal ViewerCoordinateSystem(string wellKnownText) { WellKnownText = wellKnownText; }

        public string WellKnownText { get; set; }

        /// <summary>The codes the coordinate system replacement knows (UIBase.Projection).</summary>
        public void InitFromEPSG(int EPSG) => WellKnownText = new UIBase.Projection(EPSG).WKT;
    }

    public partial class ViewerWindow : IWindow71, IScreenRect71
    {
        readonly System.Drawing.Rectangle area = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;

        public IScreenRect71 Rect => this;

        public int Left => area.Left;

        public int Top => area.Top;

        public int Width => area.Width;

        public int Height => area.Height;
    }

    public partial class ViewerCreator : ICreator70, ICreator71
    {
        readonly ViewerProject project;

        internal ViewerCreator(ViewerProject project) { this.project = project; }

        public IMeshLayer71 CreateMeshLayerFromFile(string FilePath, string ParentGroupID = "")
        {
            var item = new ViewerItem { Kind = ViewerItem.MeshLayer, Name = Path.GetFileNameWithoutExtension(FilePath), Path = FilePath };
            project.Add(item, ParentGroupID);
            return (IMeshLayer71)project.GetObject(item.ID);
        }

        public IFeatureLayer71 CreateNewFeatureLayer(string layerName, LayerGeometryType LayerGeomType, string sConnectionString, string GroupID = "")
        {
            var item = new ViewerItem { Kind = ViewerItem.FeatureLayer, Name = layerName, GeometryType = LayerGeomType, ConnectionString = sConnectionString };
            project.Add(item, GroupID);
            return (IFeatureLayer71)project.GetObject(item.ID);
        }

        public ITerrainRasterLayer70 CreateImageryLayer(string ImageryFileName, double UpperLeftX, double UpperLeftY, double LowerRightX, double LowerRightY, object InitParam, object PlugName, string GroupID = "", string Description = "")
            => CreateRasterLayer(ImageryFileName, GroupID);

        public ITerrainRasterLayer70 CreateElevationLayer(string ElevationFileName, double UpperLeftX, double UpperLeftY, double LowerRightX, double LowerRightY, object InitParam, object PlugName, string GroupID = "", string Description = "", double HScale = 1, double HOffset = 0)
            => CreateRasterLayer(ElevationFileName, GroupID);

        /// <summary>A raster layer over the file; its source coordinate system is the .prj beside it.</summary>
        ITerrainRasterLayer70 CreateRasterLayer(string fileName, string groupId)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("No such raster file", fileName);
            string prj = Path.ChangeExtension(fileName, ".prj");
            var item = new ViewerItem { Kind = ViewerItem.RasterLayer, Name = Path.GetFileName(fileName), Path = fileName, DataSourceWKT = File.Exists(prj) ? File.ReadAllText(prj).Trim() : "" };
            project.Add(item, groupId);
            return (ITerrainRasterLayer70)project.GetObject(item.ID);
        }
    }

    public partial class ViewerProjectTree : IProjectTree70, IProjectTree71
    {
        readonly ViewerProject project;

        internal ViewerProjectTree(ViewerProject project) { this.project = project; }

        public string RootID => ViewerProject.RootID;

        public string HiddenGroupID => ViewerProject.HiddenGroupID;

        public string GetNextItem(string ID, ItemCode Code)
        {
            switch (Code)
            {
                case ItemCode.SELECTED:
                    return project.Selected ?? "";
                case ItemCode.CHILD:
                    var group = project.Find(ID);
                    return group.Items.Count > 0 ? group.Items[0].ID : "";
                case ItemCode.NEXT:
                    var siblings = project.ParentOf(ID).Items;
                    int next = siblings.FindIndex(item => item.ID == ID) + 1;
                    return next < siblings.Count ? siblings[next].ID : "";
                case ItemCode.PARENT:
                    return ID == RootID || ID == HiddenGroupID ? "" : project.ParentOf(ID).ID;
                default:
                    throw new NotSupportedException($"GetNextItem with {Code}");
            }
        }

        public ITerraExplorerObject71 GetObject(string ID) => project.GetObject(ID);

        /// <summary>Groups, and layers (a layer is a group of its features).</summary>
        public bool IsGroup(string ID) => project.Find(ID).Kind == ViewerItem.Group || IsLayer(ID);

        /// <summary>Feature layers, and mesh layers whose objects are offered as features.</summary>
        public bool IsLayer(string ID) => project.Find(ID) is var item && (item.Kind == ViewerItem.FeatureLayer || item.Kind == ViewerItem.MeshLayer && item.Features.Count > 0);

        public IFeatureLayer71 GetLayer(string GroupID) => IsLayer(GroupID) ? new ViewerFeatureLayer(project, project.Find(GroupID)) : null;

        public void DeleteItem(string ID) => project.Delete(ID);
    }
}
