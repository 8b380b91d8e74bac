/*
 * Declares COM interop interfaces through which managed code calls a native terrain engine: one
 * for terrain analysis, measurement and visibility queries, and four application-root interfaces
 * that share a core set of properties and differ by GUID, by the interface types their properties
 * return, and by members added at the end. No member has a managed body. Each call is forwarded by
 * the runtime to the COM object behind the reference, with strings crossing as BSTRs, loosely
 * typed values as VARIANTs and object references as interface pointers. Declaration order fixes
 * each member's vtable slot, so members must not be reordered, inserted or removed. A cast to one
 * of these interfaces succeeds only if the native object answers QueryInterface for that GUID.
 */
namespace TerraExplorerX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// IAnalysis interface methods.
    /// </summary>
    [ComImport()]
    [Guid("B94A2BCC-402B-4881-A7D1-3B487EE1C5F6")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IAnalysis71
    {
        /// <summary>
        /// TimeStart and TimeEnd are object parameters marshaled as VARIANTs, so a DateTime crosses
        /// as a date and null as an empty VARIANT. The two trailing strings are optional. When a C#
        /// caller omits them, the compiler writes the empty-string default into the call site, so
        /// changing that default needs callers to be recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateViewshed([In][MarshalAs(UnmanagedType.Interface)] IPosition71 ViewerPosition, [In]double FieldOfView, [In]double SampleInterval, [In]double RaySpacing, [In]double TargetHeightAboveGround, [In][MarshalAs(UnmanagedType.Struct)] object TimeStart, [In][MarshalAs(UnmanagedType.Struct)] object TimeEnd, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string ParentGroupID, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string Description);
        /// <summary>
        /// Returns an interface pointer wrapped for managed use, where CreateViewshed returns a
        /// BSTR. A null pointer from the native side arrives as null, so check the result before
        /// using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        I3DViewshed71 Create3DViewshed([In][MarshalAs(UnmanagedType.Interface)] IPosition71 ViewerPosition, [In]double FieldOfViewX, [In]double FieldOfViewY, [In]double Distance, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string ParentGroupID, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string Description);
        /// <summary>
        /// Coordinates, radius, water rise and sample interval are doubles passed by value. The
        /// declaration checks no ranges, so zero or negative values reach the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateFloodSingleWaterRise([In]double OriginX, [In]double OriginY, [In]double Radius, [In]double TotalWaterLevelRaise, [In]double SampleInterval, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string ParentGroupID, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string Description);
        /// <summary>
        /// Takes the same leading arguments as the single-rise call, then a rate, a time step in
        /// hours and a VARIANT start and end time. Only the last two strings are optional, so every
        /// earlier argument must be supplied in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateFloodContinuousWaterRise([In]double OriginX, [In]double OriginY, [In]double Radius, [In]double WaterRiseRate, [In]double SampleInterval, [In]double TimeSampleIntervalHours, [In][MarshalAs(UnmanagedType.Struct)] object StartTime, [In][MarshalAs(UnmanagedType.Struct)] object EndTime, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string ParentGroupID, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string Description);
        /// <summary>
        /// arrTargetPosition is typed as object. A managed array placed there crosses as a
        /// SAFEARRAY inside the VARIANT, and the declaration does not fix its element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILineOfSight71 CreateLineOfSight([In][MarshalAs(UnmanagedType.Interface)] IPosition71 ViewerPosition, [In]double SampleInterval, [In][MarshalAs(UnmanagedType.Struct)] object arrTargetPosition, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string ParentGroupID, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string Description);
        /// <summary>
        /// Returns nothing. As with every member here, a failing HRESULT from the native call
        /// surfaces as a COMException because no member preserves the raw signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTerrainProfile([In][MarshalAs(UnmanagedType.Struct)] object arrPoints);
        /// <summary>
        /// The Color default is a boxed int, so an omitted Color crosses as a 32-bit integer
        /// VARIANT rather than an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITerrainThreatDome71 CreateThreatDome([In][MarshalAs(UnmanagedType.Interface)] IPosition71 Position, [In]double Range, [In]double AngularStep, [In]double RadialStep, [In]double Direction, [In]double HorizontalFOV, [In]double ElevationAngle, [In][Optional()][MarshalAs(UnmanagedType.Struct)] [DefaultParameterValue((int)-16711936)] object Color, [Optional()][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] [In] string ParentGroupID, [Optional()][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] [In] string Description);
        /// <summary>
        /// This and the perimeter variant take a SampleInterval. The two measurements after them
        /// take only the geometry. All four return a plain double computed natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MeasureTerrainSurface([In][MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry, [In]double SampleInterval);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MeasureTerrainSurfacePerimeter([In][MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry, [In]double SampleInterval);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MeasureTerrainArea([In][MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MeasureTerrainPerimeter([In][MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry);
        /// <summary>
        /// AnalysisType is an enum and crosses as its underlying integer. Both the enum definition
        /// and the native side must agree on each member's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateViewshedOnRoute([In][MarshalAs(UnmanagedType.Interface)] ILineString Route, [In]MultipleViewshedAnalysisType AnalysisType, [In]double ViewerHeight, [In]double Distance, [In]double SampleInterval, [In]double RaySpacing, [In]double DistanceBetweenWaypoints, [In][MarshalAs(UnmanagedType.Struct)] object TimeStart, [In][MarshalAs(UnmanagedType.Struct)] object TimeEnd, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string ParentGroupID, [In][Optional()][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")] string Description);
        /// <summary>
        /// The DisplayStyle default is an enum constant compiled into callers, like the string
        /// defaults. This member names its group parameter GroupID rather than ParentGroupID, which
        /// matters only to callers using named arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IContourMap71 CreateContourMap([In]double UpperLeftX, [In]double UpperLeftY, [In]double LowerRightX, [In]double LowerRightY, [In][Optional()][DefaultParameterValue(ContourDisplayStyle.CDS_CONTOUR_STYLE_COLORS)] ContourDisplayStyle DisplayStyle, [Optional()][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] [In] string PaletteID, [Optional()][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] [In] string GroupID, [Optional()][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] [In] string Description);
        /// <summary>
        /// Mirrors CreateContourMap argument for argument, with a slope style enum in place of the
        /// contour style.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISlopeMap71 CreateSlopeMap([In]double UpperLeftX, [In]double UpperLeftY, [In]double LowerRightX, [In]double LowerRightY, [In][Optional()][DefaultParameterValue(SlopeDisplayStyle.SDS_SLOPE_STYLE_COLORS)] SlopeDisplayStyle DisplayStyle, [Optional()][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] [In] string PaletteID, [Optional()][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] [In] string GroupID, [Optional()][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] [In] string Description);
        /// <summary>
        /// Quality is optional, and an omitted value becomes the enum constant named in the
        /// attribute. The declaration enforces no call order between this, the query members and
        /// EndVisibilityQuery.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartViewshedVisibilityQuery([In][MarshalAs(UnmanagedType.BStr)] string ViewshedID, [In][Optional()][DefaultParameterValue(ViewshedQuality.VSQ_QUALITY_HIGH)] ViewshedQuality Quality);
        /// <summary>
        /// Starts a query from a position, a radius and a shadow type instead of a viewshed
        /// identifier. The same query and end members follow it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartShadowVisibilityQuery([In][MarshalAs(UnmanagedType.Interface)] IPosition71 QuerySpherePosition, [In]double QuerySphereRadius, [In]ShadowType Type);
        /// <summary>
        /// Returns a double for a single position. The declaration does not fix what the value
        /// means when no query has been started; the native object decides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double QueryPointVisibility([In][MarshalAs(UnmanagedType.Interface)] IPosition71 QueryPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double QueryVisibilityDistance([In][MarshalAs(UnmanagedType.Interface)] IPosition71 QueryPosition);
        /// <summary>
        /// Takes no arguments and returns nothing, so any state opened by the Start members is held
        /// inside the COM object rather than passed back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndVisibilityQuery();
        /// <summary>
        /// IncludeGroundObjects is a C# bool, which crosses a COM interface method as a
        /// VARIANT_BOOL by default. It is optional and defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MeasureTerrainGroundDistance([In][MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry, [In]double SampleInterval, [In][Optional()][DefaultParameterValue(false)] bool IncludeGroundObjects);
        /// <summary>
        /// Unlike the other measurements, returns a geometry object instead of a scalar. The same
        /// sample interval and ground-object flag apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry MeasureTerrainProfile([In][MarshalAs(UnmanagedType.Interface)] IGeometry KeyPoints, [In]double SampleInterval, [In][Optional()][DefaultParameterValue(false)] bool IncludeGroundObjects);
        /// <summary>
        /// The result is a VARIANT surfaced as object, so callers must test or cast its runtime
        /// type. DimensionX and DimensionY are 32-bit ints, unlike the double coordinates and
        /// resolutions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object QueryElevationBuffer([In]double UpperLeftX, [In]double UpperLeftY, [In]double ResX, [In]double ResY, [In]int DimensionX, [In]int DimensionY);
        /// <summary>
        /// Color is a VARIANT like the threat dome colour, but has no default here, so callers must
        /// pass it. HideCrossSectionBox below takes no box and no identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowCrossSectionBox([In][MarshalAs(UnmanagedType.Interface)] ILineString Box, [In]bool ShowIn, [In][MarshalAs(UnmanagedType.Struct)] object Color);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideCrossSectionBox();
        /// <summary>
        /// Group is an enum passed by value, and ID is a BSTR naming the item to assign.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCompareGroup([In][MarshalAs(UnmanagedType.BStr)] string ID, [In]CompareGroup Group);
        /// <summary>
        /// Same parameter shape as ShowCrossSectionBox. HideCompareBox is its argument-free
        /// counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowCompareBox([In][MarshalAs(UnmanagedType.Interface)] ILineString Box, [In]bool ShowIn, [In][MarshalAs(UnmanagedType.Struct)] object Color);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideCompareBox();
    }

    /// <summary>The application root interface, primarily represents the application main windows</summary>
    [ComImport()]
    [Guid("84CE9DB3-65AD-11D5-85C1-0001023952C1")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IApplication6
    {
        /// <summary>
        /// DispIds serve callers that bind late through IDispatch. Vtable callers ignore them, but
        /// both must agree with the native type library. The returned container interface differs
        /// in each of the four application interfaces.
        /// </summary>
        [DispId(1610743808)]
        IContainers6 Containers
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Getter and setter share one DispId, as COM property accessors do, but each takes its own
        /// vtable slot. The bool crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610743809)]
        bool CPUSaveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// Same accessor layout as CPUSaveMode. Its DispId is the next odd number after
        /// CPUSaveMode's.
        /// </summary>
        [DispId(1610743811)]
        bool SuppressUIErrors
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// Has only a getter, so it takes a single slot. Adding a setter would shift the slot of
        /// every member declared after it.
        /// </summary>
        [DispId(1610743813)]
        string DataPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only BSTR like DataPath. The returned string is a managed copy owned by the caller.
        /// </summary>
        [DispId(1610743814)]
        string ExecutablePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-write VARIANT_BOOL property, and the last member of the set that all four
        /// application interfaces share.
        /// </summary>
        [DispId(1610743815)]
        bool EnableJoystick
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
            /// <summary>The application root interface, primarily represents the application main windows</summary>
    [ComImport()]
    [Guid("A73D2933-2A0E-4290-9517-5FD9620450F6")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IApplication61
    {
        /// <summary>
        /// COM interop does not place inherited members in a derived interface's vtable. The shared
        /// members are therefore declared again here, in the same order, rather than inherited from
        /// IApplication6.
        /// </summary>
        [DispId(1610743808)]
        IContainers61 Containers
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743809)]
        bool CPUSaveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(1610743811)]
        bool SuppressUIErrors
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(1610743813)]
        string DataPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743814)]
        string ExecutablePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Declared in the same slot and with the same DispId as in IApplication6. The added member
        /// below must stay after it.
        /// </summary>
        [DispId(1610743815)]
        bool EnableJoystick
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>A collection of child 3D windows</summary>
        [DispId(1610743817)]
        IMultiple3DWindows61 Multiple3DWindows
        {
            // Added after the shared members with DispId 1610743817, so its slot directly follows
            // EnableJoystick. Moving it earlier would send every later call to the wrong native
            // method.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

    }

    /// <summary>The application root interface, primarily represents the application main windows</summary>
    [ComImport()]
    [Guid("7F5F9E46-988E-4560-B2CF-095DB5B5EC8E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IApplication65
    {
        /// <summary>
        /// Repeats the shared members once more, now returning IContainers65. Each of these
        /// interfaces needs its own matching set of companion interface types.
        /// </summary>
        [DispId(1610743808)]
        IContainers65 Containers
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743809)]
        bool CPUSaveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(1610743811)]
        bool SuppressUIErrors
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(1610743813)]
        string DataPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743814)]
        string ExecutablePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743815)]
        bool EnableJoystick
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>A collection of child 3D windows</summary>
        [DispId(1610743817)]
        IMultiple3DWindows65 Multiple3DWindows
        {
            // Keeps the same slot and DispId as in IApplication61, but returns the 65-suffixed
            // window collection type.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>The application clipboard object</summary>
        [DispId(1610743818)]
        IClipboard65 Clipboard
        {
            // Added after Multiple3DWindows with the next DispId. Its position after every other
            // member keeps the earlier slots unchanged.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

    }

    /// <summary>The application root interface, primarily represents the application main windows</summary>
    [ComImport()]
    [Guid("90A3EFC8-5AA3-4CC6-80F2-ED721D701734")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IApplication66
    {
        /// <summary>
        /// Same shape as IApplication65, member for member, with 66-suffixed return types and a
        /// different GUID. The two are not interchangeable at run time.
        /// </summary>
        [DispId(1610743808)]
        IContainers66 Containers
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743809)]
        bool CPUSaveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(1610743811)]
        bool SuppressUIErrors
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(1610743813)]
        string DataPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743814)]
        string ExecutablePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743815)]
        bool EnableJoystick
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>A collection of child 3D windows</summary>
        [DispId(1610743817)]
        IMultiple3DWindows66 Multiple3DWindows
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>The application clipboard object</summary>
        [DispId(1610743818)]
        IClipboard66 Clipboard
        {
            // Last slot of IApplication66. Any further member would go below it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
