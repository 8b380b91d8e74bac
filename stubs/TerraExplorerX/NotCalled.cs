// Part of the viewer stand-in (see Viewer.cs): the members of the viewer interfaces that no code
// of the suite calls.
namespace TerraExplorerX
{
    using System;

    public partial class ViewerApplication
    {
        /// <summary>
        /// Each explicit member from here to the end throws NotSupportedException on every call,
        /// get and set alike, where the viewer itself answers or carries out the call. Being
        /// explicit interface members, they are reached only through the interface type, so code
        /// that starts to use one still builds and then fails at run time.
        /// </summary>
        IClipboard65 IApplication65.Clipboard { get => throw new NotSupportedException(); }

        IContainers65 IApplication65.Containers { get => throw new NotSupportedException(); }

        string IApplication65.DataPath { get => throw new NotSupportedException(); }

        /// <summary>
        /// The setters throw as well, so assigning one of these options fails instead of changing
        /// anything.
        /// </summary>
        bool IApplication65.EnableJoystick { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        IMultiple3DWindows65 IApplication65.Multiple3DWindows { get => throw new NotSupportedException(); }

        bool IApplication65.SuppressUIErrors { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }

    public partial class ViewerClipboard
    {
        void IClipboard71.AddObject(string ObjectID) => throw new NotSupportedException();

        void IClipboard71.RemoveAll() => throw new NotSupportedException();

        object IClipboard71.this[object Index] { get => throw new NotSupportedException(); }
    }

    public partial class ViewerCoordinateSystem
    {
        double ICoordinateSystem70.FactorToMeter { get => throw new NotSupportedException(); }

        double ICoordinateSystem70.GetFactorToMeterEx(double Y) => throw new NotSupportedException();

        void ICoordinateSystem70.InitFromBMG(string Group, string Sys, string Datum, string Unit) => throw new NotSupportedException();

        void ICoordinateSystem70.InitLatLong() => throw new NotSupportedException();

        bool ICoordinateSystem70.IsPlanar() => throw new NotSupportedException();

        bool ICoordinateSystem70.IsSame(ICoordinateSystem70 pCoordinateSystem) => throw new NotSupportedException();

        bool ICoordinateSystem70.IsWktValid() => throw new NotSupportedException();

        string ICoordinateSystem70.PrettyWkt { get => throw new NotSupportedException(); }

        string ICoordinateSystem70.WktDescription { get => throw new NotSupportedException(); }

        double ICoordinateSystem71.FactorToMeter { get => throw new NotSupportedException(); }

        double ICoordinateSystem71.GetFactorToMeterEx(double Y) => throw new NotSupportedException();

        void ICoordinateSystem71.InitFromBMG(string Group, string Sys, string Datum, string Unit) => throw new NotSupportedException();

        void ICoordinateSystem71.InitLatLong() => throw new NotSupportedException();

        bool ICoordinateSystem71.IsCompound() => throw new NotSupportedException();

        bool ICoordinateSystem71.IsGeocentric() => throw new NotSupportedException();

        bool ICoordinateSystem71.IsPlanar() => throw new NotSupportedException();

        bool ICoordinateSystem71.IsSame(ICoordinateSystem71 pCoordinateSystem) => throw new NotSupportedException();

        bool ICoordinateSystem71.IsWktValid() => throw new NotSupportedException();

        string ICoordinateSystem71.PrettyWkt { get => throw new NotSupportedException(); }

        string ICoordinateSystem71.WktDescription { get => throw new NotSupportedException(); }
    }

    public partial class ViewerCreator
    {
        ITerrain3DArrow71 ICreator71.Create3DArrow(IPosition71 Position, double Length, int Style, double ObjectHeight, object LineColor, object FillColor, string GroupID, string Description) => throw new NotSupportedException();

        ITerrain3DPolygon71 ICreator71.Create3DPolygon(IGeometry pIGeometry, double ObjectHeight, object LineColor, object FillColor, AltitudeTypeCode AltitudeType, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainArc71 ICreator71.CreateArc(IPosition71 Position, double RadiusX, double RadiusY, double StartAngle, double EndAngle, object LineColor, object FillColor, int NumOfSegments, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainArrow71 ICreator71.CreateArrow(IPosition71 Position, double Length, int Style, object LineColor, object FillColor, string GroupID, string Description) => throw new NotSupportedException();

        ITerrain3DRectBase71 ICreator71.CreateBox(IPosition71 Position, double ObjectWidth, double ObjectDepth, double ObjectHeight, object LineColor, object FillColor, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainBuilding71 ICreator71.CreateBuilding(IGeometry pIGeometry, double RoofHeight, AltitudeTypeCode AltitudeType, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainRegularPolygon71 ICreator71.CreateCircle(IPosition71 Position, double Radius, object LineColor, object FillColor, string GroupID, string Description) => throw new NotSupportedException();

        IColor71 ICreator71.CreateColor(int Red, int Green, int Blue, int Alpha) => throw new NotSupportedException();

        ITerrain3DRegBase71 ICreator71.CreateCone(IPosition71 Position, double Radius, double ObjectHeight, object LineColor, object FillColor, int NumOfSegments, string GroupID, string Description) => throw new NotSupportedException();

        ITerrain3DRegBase71 ICreator71.CreateCylinder(IPosition71 Position, double Radius, double ObjectHeight, object LineColor, object FillColor, int NumOfSegments, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainDynamicObject71 ICreator71.CreateDynamicObject(object Waypoints, DynamicMotionStyle MotionStyle, DynamicObjectType ObjectType, string FileNameOrText, double ScaleFactor, AltitudeTypeCode AltitudeType, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainEffect71 ICreator71.CreateEffect(IPosition71 Position, string EffectsXML, string GroupID, string Description) => throw new NotSupportedException();

        /// <summary>
        /// Through ICreator71, CreateElevationLayer and CreateImageryLayer throw here, unlike
        /// ViewerCreator's public methods of those names, which check that the file exists and add
        /// a raster layer to the project.
        /// </summary>
        ITerrainRasterLayer71 ICreator71.CreateElevationLayer(string ElevationFileName, double UpperLeftX, double UpperLeftY, double LowerRightX, double LowerRightY, object InitParam, object PlugName, string GroupID, string Description, double HScale, double HOffset) => throw new NotSupportedException();

        ITerrainEllipse71 ICreator71.CreateEllipse(IPosition71 Position, double RadiusX, double RadiusY, object LineColor, object FillColor, int NumOfSegments, string GroupID, string Description) => throw new NotSupportedException();

        /// <summary>
        /// Like every creation call in this class, this adds nothing to the project.
        /// </summary>
        IFeatureLayer71 ICreator71.CreateFeatureLayer(string layerName, string sConnectionString, string GroupID) => throw new NotSupportedException();

        ITerraExplorerObject71 ICreator71.CreateFromStream(object Stream, string GroupID) => throw new NotSupportedException();

        ITerrainHole71 ICreator71.CreateHoleOnTerrain(IGeometry pIGeometry, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainImageLabel71 ICreator71.CreateImageLabel(IPosition71 Position, string ImageFileName, ILabelStyle71 LabelStyle, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainRasterLayer71 ICreator71.CreateImageryLayer(string ImageryFileName, double UpperLeftX, double UpperLeftY, double LowerRightX, double LowerRightY, object InitParam, object PlugName, string GroupID, string Description) => throw new NotSupportedException();

        IKMLLayer71 ICreator71.CreateKMLLayer(string Path, string GroupID) => throw new NotSupportedException();

        ITerrainLabel71 ICreator71.CreateLabel(IPosition71 Position, string Text, string ImageFileName, ILabelStyle71 LabelStyle, string GroupID, string Description) => throw new NotSupportedException();

        ILabelStyle71 ICreator71.CreateLabelStyle(SGLabelStyle ls) => throw new NotSupportedException();

        ITerrainLocation71 ICreator71.CreateLocation(IPosition71 Position, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainLocation71 ICreator71.CreateLocationHere(string GroupID, string Description) => throw new NotSupportedException();

        IMeshLayer71 ICreator71.CreateMeshLayerFromSGS(string ServerPath, string layerName, string ParentGroupID) => throw new NotSupportedException();

        ITerraExplorerMessage71 ICreator71.CreateMessage(MsgTargetPosition TargetPosition, string msgData, MsgType Type, bool BringToFront) => throw new NotSupportedException();

        ITerrainModel71 ICreator71.CreateModel(IPosition71 Position, string FileName, double Scale, ModelTypeCode ModelType, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainPointCloudModel71 ICreator71.CreatePointCloudModel(string ModelFileName, IPosition71 Position, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainPolygon71 ICreator71.CreatePolygon(IGeometry pIGeometry, object LineColor, object FillColor, AltitudeTypeCode AltitudeType, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainPolygon71 ICreator71.CreatePolygonFromArray(object verticesArray, object LineColor, object FillColor, AltitudeTypeCode AltitudeType, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainPolyline71 ICreator71.CreatePolyline(IGeometry pIGeometry, object LineColor, AltitudeTypeCode AltitudeType, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainPolyline71 ICreator71.CreatePolylineFromArray(object verticesArray, object LineColor, AltitudeTypeCode AltitudeType, string GroupID, string Description) => throw new NotSupportedException();

        IPopupMessage71 ICreator71.CreatePopupMessage(string Caption, string Src, int Left, int Top, int Width, int Height, int Timeout) => throw new NotSupportedException();

        IPosition71 ICreator71.CreatePosition(double X, double Y, double Altitude, AltitudeTypeCode AltitudeType, double Yaw, double Pitch, double Roll, double Distance) => throw new NotSupportedException();

        IPresentation71 ICreator71.CreatePresentation(string GroupID, string Description) => throw new NotSupportedException();

        ITerrain3DRectBase71 ICreator71.CreatePyramid(IPosition71 Position, double ObjectWidth, double ObjectDepth, double ObjectHeight, object LineColor, object FillColor, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainRectangle71 ICreator71.CreateRectangle(IPosition71 Position, double ObjectWidth, double ObjectDepth, object LineColor, object FillColor, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainRegularPolygon71 ICreator71.CreateRegularPolygon(IPosition71 Position, double Radius, int NumOfSegments, object LineColor, object FillColor, string GroupID, string Description) => throw new NotSupportedException();

        IRouteWaypoint71 ICreator71.CreateRouteWaypoint(double X, double Y, double Altitude, double Speed, double Yaw, double Pitch, double Roll, string MessageID) => throw new NotSupportedException();

        IScreenOverlay71 ICreator71.CreateScreenOverlay(string ImageFileName, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainSphere71 ICreator71.CreateSphere(IPosition71 Position, double Radius, SphereStyle Style, object LineColor, object FillColor, int SegmentDensity, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainModifier71 ICreator71.CreateTerrainModifier(IGeometry pIGeometry, ElevationBehaviorMode Mode, bool Flat, double Feather, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainLabel71 ICreator71.CreateTextLabel(IPosition71 Position, string Text, ILabelStyle71 LabelStyle, string GroupID, string Description) => throw new NotSupportedException();

        ITreeHotlink71 ICreator71.CreateTreeHotlink(string MessageID, string GroupID, string Description) => throw new NotSupportedException();

        ITerrainVideo71 ICreator71.CreateVideoOnTerrain(string VideoFileName, IPosition71 Position, string GroupID, string Description) => throw new NotSupportedException();

        /// <summary>
        /// Deleting by this route throws, while ViewerProjectTree.DeleteItem removes the item from
        /// the project.
        /// </summary>
        void ICreator71.DeleteObject(string ObjectID) => throw new NotSupportedException();

        IGeometryCreator ICreator71.GeometryCreator { get => throw new NotSupportedException(); }

        /// <summary>
        /// ViewerProjectTree.GetObject serves lookups, but this one throws.
        /// </summary>
        ITerraExplorerObject71 ICreator71.GetObject(string ObjectID) => throw new NotSupportedException();
    }

    public partial class ViewerFeature
    {
        string IFeature71.DataSourceFeatureID { get => throw new NotSupportedException(); }

        IFeatureAttributes71 IFeature71.FeatureAttributes { get => throw new NotSupportedException(); }

        IGeometry IFeature71.GeometryZ { get => throw new NotSupportedException(); }

        object IFeature71.GetParam(int Code) => throw new NotSupportedException();

        object IFeature71.GetProperty(string Name) => throw new NotSupportedException();

        string IFeature71.ID { get => throw new NotSupportedException(); }

        string IFeature71.LayerID { get => throw new NotSupportedException(); }

        ObjectTypeCode IFeature71.ObjectType { get => throw new NotSupportedException(); }

        string IFeature71.ParentGroupID { get => throw new NotSupportedException(); }

        bool IFeature71.SaveInFlyFile { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        void IFeature71.SetParam(int Code, object Param) => throw new NotSupportedException();

        bool IFeature71.Show { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        FeatureState IFeature71.State { get => throw new NotSupportedException(); }

        string IFeature71.this[string Namespace] { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        IColor71 IFeature71.Tint { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }

    public partial class ViewerFeatureLayer
    {
        IAttributes71 IDataSourceInfo71.Attributes { get => throw new NotSupportedException(); }

        IBBox2D71 IDataSourceInfo71.BBox { get => throw new NotSupportedException(); }

        bool IDataSourceInfo71.HasZ { get => throw new NotSupportedException(); }
    }

    public partial class ViewerFeatures
    {
        object IFeatures71.this[object Index] { get => throw new NotSupportedException(); }
    }

    public partial class ViewerGeometry
    {
        /// <summary>
        /// Geometries here cannot be cloned, edited or read back as WKT. Every call throws.
        /// </summary>
        IGeometry IGeometry.Clone() => throw new NotSupportedException();

        int IGeometry.Dimension { get => throw new NotSupportedException(); }

        IGeometry IGeometry.EndEdit() => throw new NotSupportedException();

        IGeometry IGeometry.Envelope { get => throw new NotSupportedException(); }

        string IGeometry.GeometryTypeStr { get => throw new NotSupportedException(); }

        bool IGeometry.IsEmpty() => throw new NotSupportedException();

        bool IGeometry.IsSimple() => throw new NotSupportedException();

        void IGeometry.SetEmpty() => throw new NotSupportedException();

        ISpatialRelation IGeometry.SpatialRelation { get => throw new NotSupportedException(); }

        void IGeometry.StartEdit() => throw new NotSupportedException();

        string IWks.ExportToWKT() => throw new NotSupportedException();

        void IWks.ImportFromWKB(object buffer) => throw new NotSupportedException();

        void IWks.ImportFromWKT(string wkt) => throw new NotSupportedException();
    }

    public partial class ViewerMeshLayer
    {
        IBBox3D71 IMeshLayer71.BBox { get => throw new NotSupportedException(); }

        I3DMLFeatureLayers71 IMeshLayer71.FeatureLayers { get => throw new NotSupportedException(); }
    }

    public partial class ViewerWindow
    {
        /// <summary>
        /// The window answers only Rect and its four edges, taken from the primary screen's working
        /// area. Every picking, popup, snapshot and input-mode call below throws.
        /// </summary>
        IWorldPointInfo71 IWindow71.CenterPixelToWorld(WorldPointType TypeFilterFlags) => throw new NotSupportedException();

        bool IWindow71.DisablePresentationControl { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        int IWindow71.GetControls() => throw new NotSupportedException();

        MouseInputMode IWindow71.GetInputMode() => throw new NotSupportedException();

        IMouseInfo71 IWindow71.GetMouseInfo() => throw new NotSupportedException();

        IPopupMessage71 IWindow71.GetPopupByCaption(string PopupCaption) => throw new NotSupportedException();

        object IWindow71.GetPopups() => throw new NotSupportedException();

        string IWindow71.GetSnapShot(bool toFile, int Width, int Height, string Format, int TerrainQuality) => throw new NotSupportedException();

        void IWindow71.HideMessageBarText() => throw new NotSupportedException();

        IScreenPointInfo71 IWindow71.PixelFromWorld(IPosition71 Position, PixelFromWorldMode Mode) => throw new NotSupportedException();

        IWorldPointInfo71 IWindow71.PixelToWorld(int PixelX, int PixelY, WorldPointType TypeFilterFlags) => throw new NotSupportedException();

        void IWindow71.RemovePopup(IPopupMessage71 popup) => throw new NotSupportedException();

        void IWindow71.RemovePopupByCaption(string PopupCaption) => throw new NotSupportedException();

        void IWindow71.SetInputMode(MouseInputMode InputMode, string cursorURL, bool AllowDrag) => throw new NotSupportedException();

        void IWindow71.ShowControls(int controlFlags) => throw new NotSupportedException();

        void IWindow71.ShowMessageBarText(string Text, MessageBarTextAlignment Alignment, int Timeout) => throw new NotSupportedException();

        void IWindow71.ShowPopup(IPopupMessage71 popup) => throw new NotSupportedException();
    }
}
