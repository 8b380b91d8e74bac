/*
 * Declares the managed view of a COM creation interface: one read-only property that returns an
 * IGeometryCreator, and a long run of methods that pass positions, geometries, sizes, colors, file
 * paths and group IDs to a COM object and return the interface of whatever it hands back. No
 * member has a managed body, so every call goes straight from a runtime-generated stub into the
 * COM server. Strings travel as BSTRs, colors and loosely typed inputs as VARIANTs, and results as
 * interface pointers that the runtime wraps. CreatePosition and CreateLabelStyle return
 * IPosition71 and ILabelStyle71, which are the types that many other methods here take as inputs.
 */
namespace TerraExplorerX {
    using System.Runtime.InteropServices;

    /// <summary>
    /// These flags mark the interface as OLE Automation compatible and dispatchable, so it derives
    /// from IDispatch and can be reached through late-bound dispatch as well as through its vtable.
    /// Because of ComImport and the Guid, no managed class implements it. Casting a COM object to
    /// this type makes the runtime query the object for that GUID, and the cast fails if the object
    /// does not support it. No InterfaceType attribute is given, so the runtime treats the
    /// interface as dual. The declaration order below must therefore match the COM vtable: adding,
    /// removing or moving a member shifts every later slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D7351BAC-2987-4B24-B4DB-55919A6DE388")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICreator71 {
    
        /// <summary>
        /// This is the only member with an explicit dispatch id. Late-bound callers resolve
        /// GeometryCreator to that number, so it must stay equal to the id that the server's type
        /// information gives this property. Only a getter is declared, so managed code cannot
        /// assign the property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IGeometryCreator GeometryCreator {
            // The getter returns a COM interface pointer, and the runtime wraps it in a callable
            // wrapper typed as IGeometryCreator. InternalCall tells the runtime to supply the call
            // stub itself, so there is no managed body here that could be edited.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FilePath and ParentGroupID both go to the server as BSTRs. PreserveSig is not applied
        /// anywhere in this interface, so a failing HRESULT from the server is raised as an
        /// exception in the caller, and the IMeshLayer71 declared here is the server's out value.
        /// ParentGroupID is optional: CreateMeshLayerFromFile(path) sends the empty-string default
        /// in its place.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IMeshLayer71 CreateMeshLayerFromFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FilePath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ParentGroupID = "");
        
        /// <summary>
        /// Two required strings come before the optional group id, so positional order matters:
        /// ServerPath comes first and layerName second. Swapping them still compiles, because both
        /// are strings, but the server then receives each value in the other's slot.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IMeshLayer71 CreateMeshLayerFromSGS([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ServerPath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string layerName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ParentGroupID = "");
        
        /// <summary>
        /// This method has the same positional trap as the one above, with layerName followed by
        /// sConnectionString, both plain strings. The optional group parameter is named GroupID
        /// here rather than ParentGroupID, so callers who use named arguments must match each
        /// method's own spelling.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IFeatureLayer71 CreateFeatureLayer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string layerName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sConnectionString, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "");
        
        /// <summary>
        /// Path is the only required argument. The declared return type is IKMLLayer71, which
        /// differs from the IMeshLayer71 and IFeatureLayer71 returned by the other layer creators,
        /// so each layer creator gives its caller a distinct interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IKMLLayer71 CreateKMLLayer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Path, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "");
        
        /// <summary>
        /// LayerGeomType is an enum passed by value between the two strings. Unlike GroupID, it has
        /// no default and cannot be omitted. Compared with CreateFeatureLayer, the only added input
        /// is this enum in second position, so converting a call from one method to the other means
        /// shifting sConnectionString one place to the right.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IFeatureLayer71 CreateNewFeatureLayer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string layerName, [System.Runtime.InteropServices.InAttribute()] LayerGeometryType LayerGeomType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sConnectionString, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "");
        
        /// <summary>
        /// Every parameter has a default, so CreatePosition() is a legal call. For example,
        /// CreatePosition(10, 20) sends X=10, Y=20, Altitude=0, AltitudeType=ATC_TERRAIN_RELATIVE,
        /// and 0 for each of Yaw, Pitch, Roll and Distance. The returned IPosition71 is the type
        /// that many methods below require as their Position argument, so calling this method first
        /// is one way to obtain that argument.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPosition71 CreatePosition([System.Runtime.InteropServices.InAttribute()] double X = 0, [System.Runtime.InteropServices.InAttribute()] double Y = 0, [System.Runtime.InteropServices.InAttribute()] double Altitude = 0, [System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE, [System.Runtime.InteropServices.InAttribute()] double Yaw = 0, [System.Runtime.InteropServices.InAttribute()] double Pitch = 0, [System.Runtime.InteropServices.InAttribute()] double Roll = 0, [System.Runtime.InteropServices.InAttribute()] double Distance = 0);
        
        /// <summary>
        /// When the argument is left out, the enum defaults to SGLabelStyle.LS_DEFAULT. The
        /// returned ILabelStyle71 is the type of the optional LabelStyle parameter taken by
        /// CreateLabel, CreateTextLabel and CreateImageLabel further down.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ILabelStyle71 CreateLabelStyle([System.Runtime.InteropServices.InAttribute()] SGLabelStyle ls = SGLabelStyle.LS_DEFAULT);
        
        /// <summary>
        /// All four ints default to 255. CreateColor() sends 255, 255, 255, 255, and CreateColor(0,
        /// 128) sends Red=0, Green=128, Blue=255, Alpha=255. The declaration sets no range, so a
        /// value such as 300 or -1 is sent unchanged, and any range check is left to the server.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IColor71 CreateColor([System.Runtime.InteropServices.InAttribute()] int Red = 255, [System.Runtime.InteropServices.InAttribute()] int Green = 255, [System.Runtime.InteropServices.InAttribute()] int Blue = 255, [System.Runtime.InteropServices.InAttribute()] int Alpha = 255);
        
        /// <summary>
        /// Every input has a default: the coordinates and angles default to 0, Speed to 300 and
        /// MessageID to an empty string. Speed sits between Altitude and Yaw, so
        /// CreateRouteWaypoint(x, y, alt, 45) sets Speed to 45, not Yaw. To set only an angle, use
        /// a named argument such as Yaw: 45.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IRouteWaypoint71 CreateRouteWaypoint([System.Runtime.InteropServices.InAttribute()] double X = 0, [System.Runtime.InteropServices.InAttribute()] double Y = 0, [System.Runtime.InteropServices.InAttribute()] double Altitude = 0, [System.Runtime.InteropServices.InAttribute()] double Speed = 300, [System.Runtime.InteropServices.InAttribute()] double Yaw = 0, [System.Runtime.InteropServices.InAttribute()] double Pitch = 0, [System.Runtime.InteropServices.InAttribute()] double Roll = 0, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string MessageID = "");
        
        /// <summary>
        /// LineColor is declared as object and marshaled as a VARIANT, with a fixed integer default
        /// when it is omitted. A caller can therefore pass a boxed integer or any other value that
        /// fits in a VARIANT, and the compiler does not check it. pIGeometry is required and is
        /// passed as an interface pointer. AltitudeType defaults to ATC_ON_TERRAIN here, whereas
        /// CreatePosition defaults to ATC_TERRAIN_RELATIVE.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainPolyline71 CreatePolyline([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IGeometry pIGeometry, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_ON_TERRAIN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// The trailing parameters are the same as CreatePolyline's, but the vertices arrive as an
        /// object marshaled as a VARIANT instead of as an IGeometry. A managed array passed here is
        /// converted by the runtime into a SAFEARRAY inside that VARIANT. The element layout the
        /// server expects is not declared, so an array of any shape or element type compiles.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainPolyline71 CreatePolylineFromArray([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object verticesArray, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_ON_TERRAIN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// This method adds a FillColor VARIANT after LineColor. Both are optional and have
        /// different integer defaults, so omitting both gives distinct line and fill values.
        /// Because both parameters are typed object, passing the fill value first, in LineColor's
        /// slot, compiles and swaps the two colors without any warning.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainPolygon71 CreatePolygon([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IGeometry pIGeometry, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_ON_TERRAIN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// This is the array form of CreatePolygon, just as CreatePolylineFromArray is the array
        /// form of CreatePolyline. The color, altitude, group and description parameters keep the
        /// same order and defaults, so only the first argument differs between a call to
        /// CreatePolygon and a call to this method.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainPolygon71 CreatePolygonFromArray([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object verticesArray, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_ON_TERRAIN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Three required inputs come before the colors: the IPosition71, then the doubles
        /// ObjectWidth and ObjectDepth in that order. Unlike the polygon creators, this method has
        /// no AltitudeType parameter. The only altitude information it carries is whatever the
        /// IPosition71 holds, and CreatePosition accepts an AltitudeType when it builds one.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainRectangle71 CreateRectangle([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double ObjectWidth, [System.Runtime.InteropServices.InAttribute()] double ObjectDepth, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// NumOfSegments is a required int here and is sent to the server as given. For example,
        /// CreateRegularPolygon(pos, 50, 6) passes Radius=50 and NumOfSegments=6 and leaves both
        /// colors at their defaults. The declaration does not reject zero or negative counts; those
        /// pass through unchanged.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainRegularPolygon71 CreateRegularPolygon([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double Radius, [System.Runtime.InteropServices.InAttribute()] int NumOfSegments, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// This returns the same ITerrainRegularPolygon71 type as CreateRegularPolygon but takes no
        /// segment count, so the declared type of the result does not show which of the two calls
        /// produced it. The optional color VARIANTs follow Radius directly.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainRegularPolygon71 CreateCircle([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double Radius, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// ObjectHeight is optional with a default of 20, supplied through DefaultParameterValue
        /// rather than the C# '=' syntax; either form lets a C# caller omit it.
        /// Create3DPolygon(geom) sends ObjectHeight=20, both color defaults and
        /// AltitudeType=ATC_TERRAIN_RELATIVE. That altitude default differs from the ATC_ON_TERRAIN
        /// default of the flat polyline and polygon creators.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrain3DPolygon71 Create3DPolygon([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IGeometry pIGeometry, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(20d)] double ObjectHeight, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// This method takes no color arguments at all. RoofHeight defaults to 20 and AltitudeType
        /// to ATC_TERRAIN_RELATIVE, so CreateBuilding(geom) sends geom, 20, that altitude mode, and
        /// empty group and description strings.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainBuilding71 CreateBuilding([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IGeometry pIGeometry, [System.Runtime.InteropServices.InAttribute()] double RoofHeight = 20, [System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Width, depth and height are all required and are passed in that order: CreateBox(pos,
        /// 10, 4, 3) gives ObjectWidth=10, ObjectDepth=4 and ObjectHeight=3. The parameter list is
        /// identical to CreatePyramid's, and both methods return ITerrain3DRectBase71.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrain3DRectBase71 CreateBox([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double ObjectWidth, [System.Runtime.InteropServices.InAttribute()] double ObjectDepth, [System.Runtime.InteropServices.InAttribute()] double ObjectHeight, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// The parameter list and return type are the same as CreateBox's, so switching a call
        /// between the two methods needs only the method name changed. The declaration itself shows
        /// no other difference between them.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrain3DRectBase71 CreatePyramid([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double ObjectWidth, [System.Runtime.InteropServices.InAttribute()] double ObjectDepth, [System.Runtime.InteropServices.InAttribute()] double ObjectHeight, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Radius is required. ObjectHeight defaults to 20, and NumOfSegments defaults to -1, which
        /// is sent unchanged. NumOfSegments comes after the two colors, so setting it while keeping
        /// the default colors needs a named argument. For example, CreateCylinder(pos, 5,
        /// NumOfSegments: 24) passes Radius=5, ObjectHeight=20, both color defaults and 24
        /// segments.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrain3DRegBase71 CreateCylinder([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double Radius, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(20d)] double ObjectHeight, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.InAttribute()] int NumOfSegments = -1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// The parameter list, defaults and ITerrain3DRegBase71 return type all match
        /// CreateCylinder's. CreateCone(pos, 5) therefore passes Radius=5, ObjectHeight=20, both
        /// color defaults and NumOfSegments=-1.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrain3DRegBase71 CreateCone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double Radius, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(20d)] double ObjectHeight, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.InAttribute()] int NumOfSegments = -1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Two radii are required, RadiusX then RadiusY, so CreateEllipse(pos, 30, 10) sends
        /// RadiusX=30 and RadiusY=10. NumOfSegments defaults to -1 as in CreateCylinder; unlike in
        /// CreateRegularPolygon, it is optional here.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainEllipse71 CreateEllipse([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double RadiusX, [System.Runtime.InteropServices.InAttribute()] double RadiusY, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.InAttribute()] int NumOfSegments = -1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// StartAngle and EndAngle are optional doubles that default to -90 and 90 through
        /// DefaultParameterValue. CreateArc(pos, 20, 20) therefore sends the angles -90 and 90,
        /// while CreateArc(pos, 20, 20, 0) changes only StartAngle to 0 and leaves EndAngle at 90.
        /// The declaration places no order or range rule on the two angles, so a start angle above
        /// the end angle is passed as is.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainArc71 CreateArc([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double RadiusX, [System.Runtime.InteropServices.InAttribute()] double RadiusY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-90d)] double StartAngle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(90d)] double EndAngle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.InAttribute()] int NumOfSegments = -1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Length is required. Style is an int rather than an enum and defaults to 4 when omitted,
        /// so any int compiles in that slot. The colors follow Style directly, so CreateArrow(pos,
        /// 100) sends Length=100, Style=4 and both color defaults.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainArrow71 CreateArrow([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double Length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(4)] int Style, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// ObjectHeight, defaulting to 10, is inserted between Style and LineColor. A positional
        /// call written for CreateArrow, such as (pos, 100, 4, lineColor), changes meaning when
        /// moved to this method. If lineColor is an int variable, the call still compiles and the
        /// value lands in ObjectHeight instead of the color slot.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrain3DArrow71 Create3DArrow([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double Length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(4)] int Style, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(10d)] double ObjectHeight, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Style here is the SphereStyle enum, defaulting to SPHERE_NORMAL, not an int as in the
        /// arrow creators. The density parameter is named SegmentDensity rather than NumOfSegments,
        /// though it also defaults to -1. Named-argument calls copied from CreateCylinder or
        /// CreateCone therefore need that name changed before they compile.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainSphere71 CreateSphere([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.InAttribute()] double Radius, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(SphereStyle.SPHERE_NORMAL)] SphereStyle Style, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-16711936)] [System.Runtime.InteropServices.InAttribute()] object LineColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-10197916)] [System.Runtime.InteropServices.InAttribute()] object FillColor, [System.Runtime.InteropServices.InAttribute()] int SegmentDensity = -1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Position and FileName are required; Scale defaults to 1 and ModelType to MT_NORMAL.
        /// FileName is passed to the server as a BSTR without any check on the managed side, so any
        /// problem with the file is detected, if at all, by the server.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainModel71 CreateModel([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileName, [System.Runtime.InteropServices.InAttribute()] double Scale = 1, [System.Runtime.InteropServices.InAttribute()] ModelTypeCode ModelType = ModelTypeCode.MT_NORMAL, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Text and ImageFileName are both required strings in that order, so swapping them
        /// compiles. LabelStyle is marked optional and can be omitted by C# callers even though it
        /// has no default value attribute; alternatively, an ILabelStyle71 obtained from
        /// CreateLabelStyle can be passed.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainLabel71 CreateLabel([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Text, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ImageFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ILabelStyle71 LabelStyle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// This has the same parameters as CreateLabel except ImageFileName. A CreateLabel call
        /// converted to this method must drop its third argument; otherwise it fails to compile,
        /// because the third slot now expects an ILabelStyle71 rather than a string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainLabel71 CreateTextLabel([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Text, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ILabelStyle71 LabelStyle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Only Position is required. EffectsXML defaults to an empty string and is sent as a BSTR
        /// with no parsing on the managed side, so malformed XML is not caught before the server
        /// receives it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainEffect71 CreateEffect([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string EffectsXML = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// This mirrors CreateTextLabel, except that the second argument is ImageFileName instead
        /// of Text. The result type is ITerrainImageLabel71 rather than the ITerrainLabel71
        /// returned by the other two label creators.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainImageLabel71 CreateImageLabel([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ImageFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ILabelStyle71 LabelStyle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Even Position is optional here, so CreateLocation() compiles with no arguments at all.
        /// The two strings that follow default to empty, as elsewhere in this interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainLocation71 CreateLocation([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] IPosition71 Position, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// This method takes no position, only the optional group and description strings, and
        /// returns the same ITerrainLocation71 type as CreateLocation. With no coordinates in the
        /// call, any placement of the result is decided by the server.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainLocation71 CreateLocationHere([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// MessageID is required and comes first, followed by the usual optional GroupID and
        /// Description. All three are BSTRs, so the compiler does not catch arguments given in the
        /// wrong order.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITreeHotlink71 CreateTreeHotlink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string MessageID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// TargetPosition, msgData and Type are required, in that order, and they differ in type,
        /// so the compiler catches a wrongly ordered call. BringToFront is a bool defaulting to
        /// false. It has no MarshalAs, so it crosses as a VARIANT_BOOL, the default form for bool
        /// in COM interface methods.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerraExplorerMessage71 CreateMessage([System.Runtime.InteropServices.InAttribute()] MsgTargetPosition TargetPosition, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string msgData, [System.Runtime.InteropServices.InAttribute()] MsgType Type, [System.Runtime.InteropServices.InAttribute()] bool BringToFront = false);
        
        /// <summary>
        /// Every parameter is optional: Caption and Src default to empty strings, Left, Top, Width
        /// and Height to 0, and Timeout to -1. For example, CreatePopupMessage("Title", src, 10,
        /// 10, 300, 200) passes those four ints as given and Timeout=-1.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPopupMessage71 CreatePopupMessage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Caption = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Src = "", [System.Runtime.InteropServices.InAttribute()] int Left = 0, [System.Runtime.InteropServices.InAttribute()] int Top = 0, [System.Runtime.InteropServices.InAttribute()] int Width = 0, [System.Runtime.InteropServices.InAttribute()] int Height = 0, [System.Runtime.InteropServices.InAttribute()] int Timeout = -1);
        
        /// <summary>
        /// Waypoints is an optional VARIANT whose default is the integer 0, not an empty array, so
        /// omitting it sends a boxed 0 to the server. MotionStyle, ObjectType, ScaleFactor and
        /// AltitudeType default to MOTION_AIRPLANE, DYNAMIC_VIRTUAL, 1 and ATC_TERRAIN_RELATIVE.
        /// Because Waypoints is typed object, the compiler accepts any value for it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainDynamicObject71 CreateDynamicObject([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] object Waypoints, [System.Runtime.InteropServices.InAttribute()] DynamicMotionStyle MotionStyle = DynamicMotionStyle.MOTION_AIRPLANE, [System.Runtime.InteropServices.InAttribute()] DynamicObjectType ObjectType = DynamicObjectType.DYNAMIC_VIRTUAL, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileNameOrText = "", [System.Runtime.InteropServices.InAttribute()] double ScaleFactor = 1, [System.Runtime.InteropServices.InAttribute()] AltitudeTypeCode AltitudeType = AltitudeTypeCode.ATC_TERRAIN_RELATIVE, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Four required doubles give the corners in the order UpperLeftX, UpperLeftY, LowerRightX,
        /// LowerRightY. The declaration does not check how these corners relate to each other.
        /// InitParam and PlugName are VARIANTs whose defaults are empty strings, so when omitted
        /// they arrive at the server as string VARIANTs rather than as missing values.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainRasterLayer71 CreateImageryLayer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ImageryFileName, [System.Runtime.InteropServices.InAttribute()] double UpperLeftX, [System.Runtime.InteropServices.InAttribute()] double UpperLeftY, [System.Runtime.InteropServices.InAttribute()] double LowerRightX, [System.Runtime.InteropServices.InAttribute()] double LowerRightY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object InitParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object PlugName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// The leading parameters and the ITerrainRasterLayer71 return type match
        /// CreateImageryLayer's. HScale and HOffset come at the very end, defaulting to 1 and 0,
        /// after GroupID and Description. Setting HScale positionally therefore means writing out
        /// every earlier optional argument, whereas a named argument such as HScale: 2 avoids that
        /// and leaves HOffset at 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainRasterLayer71 CreateElevationLayer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ElevationFileName, [System.Runtime.InteropServices.InAttribute()] double UpperLeftX, [System.Runtime.InteropServices.InAttribute()] double UpperLeftY, [System.Runtime.InteropServices.InAttribute()] double LowerRightX, [System.Runtime.InteropServices.InAttribute()] double LowerRightY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object InitParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object PlugName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "", [System.Runtime.InteropServices.InAttribute()] double HScale = 1, [System.Runtime.InteropServices.InAttribute()] double HOffset = 0);
        
        /// <summary>
        /// The file name comes before Position here, the reverse of CreateModel, where Position
        /// leads. Both arguments are required, and since they differ in type, a swapped call does
        /// not compile.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainVideo71 CreateVideoOnTerrain([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string VideoFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// This method follows CreateVideoOnTerrain's order, ModelFileName then Position. Unlike
        /// CreateModel, it has no scale or model-type arguments.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainPointCloudModel71 CreatePointCloudModel([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ModelFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IPosition71 Position, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Mode defaults to EB_REPLACE, Flat to true and Feather to 0, so
        /// CreateTerrainModifier(geom) sends those three values plus empty group and description
        /// strings. Flat is a bool without MarshalAs, so it crosses as a VARIANT_BOOL. The
        /// declaration places no range limit on Feather; negative values are sent unchanged.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainModifier71 CreateTerrainModifier([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IGeometry pIGeometry, [System.Runtime.InteropServices.InAttribute()] ElevationBehaviorMode Mode = ElevationBehaviorMode.EB_REPLACE, [System.Runtime.InteropServices.InAttribute()] bool Flat = true, [System.Runtime.InteropServices.InAttribute()] double Feather = 0, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// This takes only an IGeometry plus the two optional strings. It is the shortest of the
        /// geometry-based creators, with no color, altitude or height inputs.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerrainHole71 CreateHoleOnTerrain([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IGeometry pIGeometry, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Both parameters, GroupID and Description, are optional, so CreatePresentation() is a
        /// valid call that sends two empty strings.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPresentation71 CreatePresentation([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Stream is a required VARIANT. Unlike most creators here, this method has GroupID but no
        /// Description parameter. The result has the general ITerraExplorerObject71 type, so
        /// callers who need a more specific interface must cast it; the runtime turns that cast
        /// into a QueryInterface on the COM object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerraExplorerObject71 CreateFromStream([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Stream, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "");
        
        /// <summary>
        /// ImageFileName is the only required argument. Unlike CreateImageLabel, this method takes
        /// no Position or LabelStyle parameter.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IScreenOverlay71 CreateScreenOverlay([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ImageFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string GroupID = "", [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description = "");
        
        /// <summary>
        /// Only the ObjectID goes out, as a BSTR, and nothing comes back. Under this interface's
        /// HRESULT-to-exception rule, any failure the server reports surfaces as an exception.
        /// Managed wrappers obtained earlier for the same object are not released by this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteObject([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ObjectID);
        
        /// <summary>
        /// This takes the same string id as DeleteObject and returns the general
        /// ITerraExplorerObject71 type. As with CreateFromStream, a cast, which the runtime turns
        /// into a QueryInterface, is needed to reach a more specific interface. A failure the
        /// server reports for the id surfaces as an exception.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITerraExplorerObject71 GetObject([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ObjectID);
    }
}
