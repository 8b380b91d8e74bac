namespace TerraExplorerX
{
    // The viewer's root objects and what hangs off them, as the parts of this suite reach them:
    // only the members that their code calls. The type library's identifiers for these interfaces
    // stand nowhere in the code, so they are declared as plain interfaces.

    public interface ISGWorld65
    {
        IApplication65 Application { get; }

        IVersion65 Version { get; }

        object GetOptionParam(string ParamName);
    }

    public interface IVersion65
    {
        /// <summary>The licence type the running viewer holds.</summary>
        TEVersionType Type { get; }
    }

    public enum TEVersionType
    {
        /// <summary>
        /// The only type the code names, the one that may package. Its value is not known here;
        /// 0 stays free, so that no unset version type passes for it.
        /// </summary>
        TE_VT_GENERATION = 1,
    }

    public interface ISGWorld70
    {
        IApplication70 Application { get; }

        ICreator70 Creator { get; }

        IProjectTree70 ProjectTree { get; }

        ICoordServices70 CoordServices { get; }
    }

    public interface IApplication70
    {
        string ExecutablePath { get; }
    }

    public interface ICreator70
    {
        ITerrainRasterLayer70 CreateImageryLayer(string ImageryFileName, double UpperLeftX, double UpperLeftY, double LowerRightX, double LowerRightY, object InitParam, object PlugName, string GroupID = "", string Description = "");

        ITerrainRasterLayer70 CreateElevationLayer(string ElevationFileName, double UpperLeftX, double UpperLeftY, double LowerRightX, double LowerRightY, object InitParam, object PlugName, string GroupID = "", string Description = "", double HScale = 1, double HOffset = 0);
    }

    public interface IProjectTree70
    {
        void DeleteItem(string ID);
    }

    public interface ICoordServices70
    {
        ICoordinateSystem70 CreateCoordinateSystem(string WellKnownText);
    }

    public interface ISGWorld71
    {
        IApplication71 Application { get; }

        ICoordServices71 CoordServices { get; }

        ICreator71 Creator { get; }

        IProject71 Project { get; }

        IProjectTree71 ProjectTree { get; }

        ITerrain71 Terrain { get; }

        IWindow71 Window { get; }

        object GetOptionParam(string ParamName);
    }

    public interface IApplication71
    {
        bool CPUSaveMode { get; set; }

        IClipboard71 Clipboard { get; }
    }

    public interface ICoordServices71
    {
        /// <summary>Code 0: the well-known text of the current coordinate system.</summary>
        string GetParam(int Code);
    }

    public interface ITerrain71
    {
        ICoordinateSystem71 CoordinateSystem { get; }
    }

    public interface IFeatureLayer71 : ITerraExplorerObject71
    {
        string ID { get; }

        LayerGeometryType GeometryType { get; }

        ITreeItem71 TreeItem { get; }

        IDataSourceInfo71 DataSourceInfo { get; }

        IFeatureGroups71 FeatureGroups { get; }

        IFeatures71 ExecuteQuery(string AttributeFilter = "", int NumOfFeatures = -1, string FromDataSourceFeatureId = "", IGeometry AreaFilter = null);

        void Save();
    }

    public interface IFeatureGroups71
    {
        IFeatureGroup71 Polygon { get; }
    }

    public interface IFeatureGroup71
    {
        IFeature71 CreateFeature(IGeometry Geometry, string Attributes = "");
    }
}
