/*
 * Declares type names for the viewer's COM surface: enums with one named member or none,
 * interfaces with no members, and a single control interface that has real members. The empty
 * interfaces give other declarations a type to name, as when IFeatureLayer71 extends
 * ITerraExplorerObject71. Each single-member enum numbers its member 0 implicitly, so that member
 * is also the default an unset field reads as. Only ITENavigationMap carries members; its stock
 * properties are bound by dispatch id, so late-bound callers reach them by number, not by name.
 */
namespace TerraExplorerX
{
    using System.Runtime.InteropServices;

    public enum IntersectionType
    {
        /// <summary>
        /// Implicitly 0, so default(IntersectionType) equals this member; unlike TEVersionType,
        /// which keeps 0 free, an unset value here cannot be told apart from a deliberate
        /// IT_INTERSECT.
        /// </summary>
        IT_INTERSECT,
    }

    public enum LinkPositionFlags
    {
        LP_NONE,
    }

    public enum MessageBarTextAlignment
    {
        MBT_CENTER,
    }

    public enum ModelTypeCode
    {
        MT_NORMAL,
    }

    /// <summary>
    /// With no members, the only value written without a cast is 0, the default; C# still lets any
    /// int be cast to this type unchecked, so values handed back by the host fit even though none
    /// is named.
    /// </summary>
    public enum MouseInputMode
    {
    }

    public enum MsgTargetPosition
    {
    }

    public enum MsgType
    {
    }

    public enum MultipleViewshedAnalysisType
    {
    }

    public enum ObjectTypeCode
    {
    }

    public enum PixelFromWorldMode
    {
        /// <summary>
        /// As the first and only member this is 0, so any PixelFromWorldMode left unset means
        /// ignore-the-z-buffer rather than some neutral mode.
        /// </summary>
        PFW_IGNORE_Z_BUFFER,
    }

    public enum PresentationStatus
    {
    }

    public enum SGLabelStyle
    {
        LS_DEFAULT,
    }

    public enum ShadowType
    {
    }

    public enum SliderDisplayMode
    {
    }

    public enum SlopeDisplayStyle
    {
        SDS_SLOPE_STYLE_COLORS,
    }

    public enum SphereStyle
    {
        SPHERE_NORMAL,
    }

    public enum TimeZoneType
    {
    }

    public enum ViewshedQuality
    {
        VSQ_QUALITY_HIGH,
    }

    public enum WorldPointType
    {
        WPT_DEFAULT,
    }

    /// <summary>
    /// BlockRequest and IBlockRequest are separate types with no inheritance between them, so a
    /// value typed as one cannot be passed as the other without a cast.
    /// </summary>
    public interface BlockRequest
    {
    }

    public interface Feature65
    {
    }

    public interface I3DMLFeatureLayers71
    {
    }

    public interface I3DViewshed71
    {
    }

    /// <summary>
    /// The numbered IAction interfaces, like the other numbered series below, do not inherit from
    /// one another; each is its own type, so code typed to IAction71 does not accept an IAction70
    /// and vice versa.
    /// </summary>
    public interface IAction6
    {
    }

    public interface IAction61
    {
    }

    public interface IAction65
    {
    }

    public interface IAction66
    {
    }

    public interface IAction70
    {
    }

    public interface IAction701
    {
    }

    public interface IAction71
    {
    }

    public interface IAttributes6
    {
    }

    public interface IAttributes61
    {
    }

    public interface IAttributes65
    {
    }

    public interface IAttributes66
    {
    }

    public interface IAttributes70
    {
    }

    public interface IAttributes701
    {
    }

    public interface IAttributes71
    {
    }

    public interface IBBox2D6
    {
    }

    public interface IBBox2D61
    {
    }

    public interface IBBox2D65
    {
    }

    public interface IBBox2D66
    {
    }

    public interface IBBox2D70
    {
    }

    public interface IBBox2D701
    {
    }

    public interface IBBox2D71
    {
    }

    public interface IBBox3D71
    {
    }

    public interface IBlockRequest
    {
    }

    public interface IBuildingFace6
    {
    }

    public interface IBuildingFace61
    {
    }

    public interface IBuildingFace65
    {
    }

    public interface IBuildingFace66
    {
    }

    public interface IColor66
    {
    }

    public interface IColor70
    {
    }

    public interface IColor701
    {
    }

    public interface IColor71
    {
    }

    public interface IContainers65
    {
    }

    public interface IContainers66
    {
    }

    public interface IContourMap71
    {
    }

    public interface IFeature65
    {
    }

    public interface IFeature66
    {
    }

    public interface IFeature70
    {
    }

    public interface IFeatureAttributes701
    {
    }

    public interface IFeatureAttributes71
    {
    }

    public interface IGeometryCollection
    {
    }

    public interface IKMLLayer71
    {
    }

    public interface ILabelStyle71
    {
    }

    public interface ILineOfSight71
    {
    }

    public interface ILineString
    {
    }

    public interface ILinearRing
    {
    }

    public interface IMessageObject6
    {
    }

    public interface IMessageObject61
    {
    }

    public interface IMessageObject65
    {
    }

    public interface IMessageObject66
    {
    }

    public interface IMessageObject70
    {
    }

    public interface IMessageObject701
    {
    }

    public interface IMessageObject71
    {
    }

    public interface IObjectTexture6
    {
    }

    public interface IObjectTexture61
    {
    }

    public interface IObjectTexture65
    {
    }

    public interface IObjectTexture66
    {
    }

    public interface IObjectTexture70
    {
    }

    public interface IObjectTexture701
    {
    }

    public interface IObjectTexture71
    {
    }

    public interface IPoint
    {
    }

    public interface IPolygon
    {
    }

    public interface IPopupMessage70
    {
    }

    public interface IPopupMessage701
    {
    }

    public interface IPopupMessage71
    {
    }

    public interface IPosition6
    {
    }

    public interface IPosition61
    {
    }

    public interface IPosition65
    {
    }

    public interface IPosition66
    {
    }

    public interface IPresentation71
    {
    }

    public interface IPresentationStep6
    {
    }

    public interface IPresentationStep61
    {
    }

    public interface IPresentationStep65
    {
    }

    public interface IPresentationStep66
    {
    }

    public interface IPresentationStep70
    {
    }

    public interface IPresentationStep701
    {
    }

    public interface IPresentationStep71
    {
    }

    public interface IRouteWaypoint71
    {
    }

    public interface IScreenOverlay71
    {
    }

    public interface IScreenPointInfo70
    {
    }

    public interface IScreenPointInfo701
    {
    }

    public interface IScreenPointInfo71
    {
    }

    public interface IScreenRect70
    {
    }

    public interface IScreenRect701
    {
    }

    public interface ISlopeMap71
    {
    }

    public interface ISpatialRelation
    {
    }

    public interface ITerraExplorerMessage71
    {
    }

    /// <summary>
    /// IFeatureLayer71 extends ITerraExplorerObject71, not this one; any member added to
    /// ITerraExplorerObject71 must also be implemented by everything that implements
    /// IFeatureLayer71.
    /// </summary>
    public interface ITerraExplorerObject6
    {
    }

    public interface ITerraExplorerObject61
    {
    }

    public interface ITerraExplorerObject65
    {
    }

    public interface ITerraExplorerObject66
    {
    }

    public interface ITerraExplorerObject70
    {
    }

    public interface ITerraExplorerObject701
    {
    }

    public interface ITerraExplorerObject71
    {
    }

    public interface ITerrain3DArrow71
    {
    }

    public interface ITerrain3DPolygon71
    {
    }

    public interface ITerrain3DRectBase71
    {
    }

    public interface ITerrain3DRegBase71
    {
    }

    public interface ITerrainArc71
    {
    }

    public interface ITerrainArrow71
    {
    }

    public interface ITerrainBuilding71
    {
    }

    public interface ITerrainDynamicObject71
    {
    }

    public interface ITerrainEffect71
    {
    }

    public interface ITerrainEllipse71
    {
    }

    public interface ITerrainHole71
    {
    }

    public interface ITerrainImageLabel71
    {
    }

    public interface ITerrainLabel71
    {
    }

    public interface ITerrainLocation71
    {
    }

    public interface ITerrainModel71
    {
    }

    public interface ITerrainModifier71
    {
    }

    public interface ITerrainObject70
    {
    }

    public interface ITerrainObject701
    {
    }

    public interface ITerrainObject71
    {
    }

    public interface ITerrainPointCloudModel71
    {
    }

    public interface ITerrainPolygon71
    {
    }

    public interface ITerrainPolyline71
    {
    }

    public interface ITerrainRasterLayer71
    {
    }

    public interface ITerrainRectangle71
    {
    }

    public interface ITerrainRegularPolygon71
    {
    }

    public interface ITerrainSphere71
    {
    }

    public interface ITerrainVideo71
    {
    }

    public interface ITimeSpan70
    {
    }

    public interface ITimeSpan701
    {
    }

    public interface ITimeSpan71
    {
    }

    public interface ITreeItem6
    {
    }

    public interface ITreeItem61
    {
    }

    public interface ITreeItem65
    {
    }

    public interface ITreeItem66
    {
    }

    public interface ITreeItem70
    {
    }

    public interface ITreeItem701
    {
    }

    public interface IVisibility70
    {
    }

    public interface IVisibility701
    {
    }

    public interface IVisibility71
    {
    }

    public interface IWorldPointInfo71
    {
    }

    /// <summary>
    /// The navigation map control, with the members its ActiveX host calls; the DispIds are those
    /// the host declares for the same properties.
    /// </summary>
    public interface ITENavigationMap
    {
        /// <summary>
        /// The negative ids are the standard OLE stock-property dispatch ids (-501 back colour,
        /// -503 border colour, -504 border style, -515 window handle, -519 border visible, -521
        /// mouse pointer, -522 mouse icon), so a container asking for a stock property by id lands
        /// on these members.
        /// </summary>
        [DispId(-501)]
        uint BackColor { get; set; }

        [DispId(-503)]
        uint BorderColor { get; set; }

        [DispId(-504)]
        int BorderStyle { get; set; }

        /// <summary>
        /// Read-only; -515 is the stock window-handle id, and the handle comes back as an int.
        /// </summary>
        [DispId(-515)]
        int Window { get; }

        [DispId(-519)]
        bool BorderVisible { get; set; }

        [DispId(-521)]
        int MousePointer { get; set; }

        [DispId(-522)]
        stdole.IPictureDisp MouseIcon { get; set; }

        /// <summary>
        /// MapCount has only a getter while MapIndex can be set, so the number of maps is reported,
        /// not chosen, through this interface.
        /// </summary>
        [DispId(4)]
        int MapCount { get; }

        [DispId(5)]
        int MapIndex { get; set; }

        /// <summary>
        /// ShowMapSelector and ShowPlane are int, not bool like BorderVisible; changing the type
        /// changes what the dispatch call marshals.
        /// </summary>
        [DispId(6)]
        int ShowMapSelector { get; set; }

        [DispId(9)]
        int ShowPlane { get; set; }

        void LoadXML(string bstrXML);

        /// <summary>
        /// The XML comes back through an out parameter rather than a return value; it is the
        /// counterpart of LoadXML.
        /// </summary>
        void GetXML(out string bstrXML);

        /// <summary>
        /// bShow is an int, the same as the Show properties above, not a bool.
        /// </summary>
        void ShowProperties(int bShow);

        void ResetContent();

        void CenterMap(double x, double y, double yaw, double fieldOfView);

        /// <summary>
        /// Takes the same kind of tiePointIndex as SetMapTiePoint; nothing declared here bounds or
        /// counts that index, so its valid range rests with the host.
        /// </summary>
        void SetTerrainTiePoint(int tiePointIndex, double terrainX, double terrainY);

        void SetMapTiePoint(int tiePointIndex, double mapX, double mapY);

        void CancelTiePointMode();
    }
}
