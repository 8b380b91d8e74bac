#pragma warning disable 1591

namespace TerraExplorerX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The IMovieWriter70 interface is used for movie creation.
    /// </summary>
    [ComImport()]
    [Guid("3711E7B6-221B-42C9-9B5A-F98A4B3F4D8F")]
    [TypeLibType((System.Int16)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)))]
    public interface IMovieWriter70
    {
        
        /// <summary>
        /// Creates a new movie file.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CreateMovie([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] int Width, [In()] int Height, [In()] double FramesPerSecond, [In()] [MarshalAs(UnmanagedType.Interface)] ICodecInfo70 pCodecInfo, [In()] bool HideScreenOverlays);

        /// <summary>
        /// Get available codecs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetAvailableCodecs();
    }

    /// <summary>
    /// The IMovieWriter701 interface is used for movie creation.
    /// </summary>
    [ComImport()]
    [Guid("9CFC0E17-1F08-4A71-937A-40F032C1CBF0")]
    [TypeLibType((System.Int16)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)))]
    public interface IMovieWriter701
    {
        
        /// <summary>
        /// Creates a new movie file.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CreateMovie([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] int Width, [In()] int Height, [In()] double FramesPerSecond, [In()] [MarshalAs(UnmanagedType.Interface)] ICodecInfo701 pCodecInfo, [In()] bool HideScreenOverlays);

        /// <summary>
        /// Get available codecs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetAvailableCodecs();
    }

    /// <summary>
    /// The IMovieWriter71 interface is used for movie creation.
    /// </summary>
    [ComImport()]
    [Guid("F0182F67-2C23-4149-BD22-EAAB0C409783")]
    [TypeLibType((System.Int16)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)))]
    public interface IMovieWriter71
    {
        
        /// <summary>
        /// Creates a new movie file.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CreateMovie([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] int Width, [In()] int Height, [In()] double FramesPerSecond, [In()] [MarshalAs(UnmanagedType.Interface)] ICodecInfo71 pCodecInfo, [In()] bool HideScreenOverlays);

        /// <summary>
        /// Get available codecs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetAvailableCodecs();
    }

    /// <summary>
    /// The IMultiLineString interface is used to operate on multi line strings.
    /// </summary>
    [ComImport()]
    [Guid("84CE9DFE-65AD-11D5-85C1-0001023952C1")]
    [TypeLibType((System.Int16)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)))]
    public interface IMultiLineString : IGeometryCollection
    {
        /// <summary>
        /// Returns the topological dimension of the MultiLineString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        int Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns VARIANT_BOOL VARIANT_TRUE indicating that the MultiLineString is empty, VARIANT_FALSE otherwise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEmpty();

        /// <summary>
        /// Set the MultiLineString to be an empty MultiLineString
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEmpty();

        /// <summary>
        /// Returns VARIANT_TRUE indicating that a MultiLineString is simple (does not contain self intersections - a valid MultiLineString geometry) else VARIANT_FALSE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSimple();

        /// <summary>
        /// Returns the feature's extent i.e bounding rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        IGeometry Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns a copy of the feature's geometry object
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGeometry Clone();

        /// <summary>
        /// Returns the GeometryTypeId enum value of this feature's geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        SGGeometryTypeId GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the name of the geometry type associated with this feature's geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        string GeometryTypeStr { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the WKS (well known string) representation of this feature's geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        IWks Wks { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the SpatialOperator for performing spatial transformations on this geometry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        ISpatialOperator SpatialOperator { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the SpatialRelation for performing spatial relationship queries for this geometry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743818)]
        ISpatialRelation SpatialRelation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Start an edit operation on the geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartEdit();

        /// <summary>
        /// Finish the edit operation on the geometry and return the updated geometry object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGeometry EndEdit();

        /// <summary>
        /// Returns the initialized enumerator for this feature's geometry object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((System.Int16)((TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted))))]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index into the geometeries of this geometry object, returns a particular geometry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        object this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Returns the number of geometries contained in this geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        ///  The number of geometries in this collection. Same as Count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809347)]
        int NumGeometries { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        ///  Returns a copy of the element geometry in this geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry get_Geometry([In()] int Index);

        /// <summary>
        ///  Delete the element geometry in this geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteGeometry([In()] int Index);

        /// <summary>
        ///  Add a new geometry to this geometry collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry AddGeometry([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// The grand total of the length of the linestrings in a geometry collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610874880)]
        double Length { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Determines whether all linestrings in the geometry collection are closed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsClosed(ref bool IsClosed);
    }

    /// <summary>
    /// The IMultiPoint interface is used to operate on multi points.
    /// </summary>
    [ComImport()]
    [Guid("84CE9DFF-65AD-11D5-85C1-0001023952C1")]
    [TypeLibType((System.Int16)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)))]
    public interface IMultiPoint : IGeometryCollection
    {
        /// <summary>
        /// Returns the topological dimension of the MultiPoint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        int Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns VARIANT_BOOL VARIANT_TRUE indicating that the MultiPoint is empty, VARIANT_FALSE otherwise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEmpty();

        /// <summary>
        /// Set the MultiPoint to be an empty MultiPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEmpty();

        /// <summary>
        /// Returns VARIANT_TRUE indicating that a MultiPoint is simple (does not contain duplicate points - a valid MultiPoint geometry) else VARIANT_FALSE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSimple();

        /// <summary>
        /// Returns the feature's extent i.e bounding rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        IGeometry Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns a copy of the feature's geometry object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGeometry Clone();

        /// <summary>
        /// Returns the GeometryTypeId enum value of this feature's geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        SGGeometryTypeId GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the name of the geometry type associated with this feature's geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        string GeometryTypeStr { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the WKS (well known string) representation of this geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        IWks Wks { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the SpatialOperator for performing spatial transformations on this geometry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        ISpatialOperator SpatialOperator { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the SpatialRelation for performing spatial relationship queries for this geometry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743818)]
        ISpatialRelation SpatialRelation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Start an edit operation on the geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartEdit();

        /// <summary>
        /// Finish the edit operation on the geometry and return the updated geometry object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGeometry EndEdit();

        /// <summary>
        /// Returns the initialized enumerator for this feature's geometry object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((System.Int16)((TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted))))]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index into the geometeries of this geometry object, returns a particular geometry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        object this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Returns the number of geometries contained in this geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The number of geometries in this collection. Same as Count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809347)]
        int NumGeometries { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns a copy of the element geometry in this geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry get_Geometry([In()] int Index);

        /// <summary>
        /// Delete the element geometry in this geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteGeometry([In()] int Index);

        /// <summary>
        /// Add a new geometry to this geometry collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry AddGeometry([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
    }

    /// <summary>
    /// The IMultiPolygon interface is used to operate on multi polygons.
    /// </summary>
    [ComImport()]
    [Guid("84CE9DFD-65AD-11D5-85C1-0001023952C1")]
    [TypeLibType((System.Int16)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)))]
    public interface IMultiPolygon : IGeometryCollection
    {
        /// <summary>
        /// Returns the topological dimension of the MultiPolygon (2).
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        int Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns VARIANT_BOOL VARIANT_TRUE indicating that the MultiPolygon is empty, VARIANT_FALSE otherwise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEmpty();

        /// <summary>
        /// Set the MultiPolygon to be an empty MultiPolygon.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEmpty();

        /// <summary>
        /// Returns VARIANT_TRUE indicating that a MultiPolygon is simple (does not contain overlapping polygons - a valid MultiPolygon geometry) else VARIANT_FALSE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSimple();

        /// <summary>
        /// Returns the feature's extent i.e bounding rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        IGeometry Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns a copy of the feature's geometry object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGeometry Clone();

        /// <summary>
        /// Returns the GeometryTypeId enum value of this feature's geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        SGGeometryTypeId GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the name of the geometry type associated with this feature's geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        string GeometryTypeStr { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the WKS (well known string) representation of this geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        IWks Wks { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the SpatialOperator for performing spatial transformations on this geometry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        ISpatialOperator SpatialOperator { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the SpatialRelation for performing spatial relationship queries for this geometry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743818)]
        ISpatialRelation SpatialRelation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Start an edit operation on the geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartEdit();

        /// <summary>
        /// Finish the edit operation on the geometry and return the updated geometry object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGeometry EndEdit();

        /// <summary>
        /// Returns the initialized enumerator for this feature's geometry object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((System.Int16)((TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted))))]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index into the geometeries of this geometry object, returns a particular geometry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        object this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Returns the number of geometries contained in this geometry object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The number of geometries in this collection. Same as Count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809347)]
        int NumGeometries { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns a copy of the element geometry in this geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry get_Geometry([In()] int Index);

        /// <summary>
        /// Delete the element geometry in this geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteGeometry([In()] int Index);

        /// <summary>
        /// Add a new geometry to this geometry collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry AddGeometry([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Returns the grand total of the areas of the polygons in this geometry collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610874880)]
        double Area { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The centroid of this geometry collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610874881)]
        IPoint Centroid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// A passing guess at a point on the surface of this geometry collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610874882)]
        IPoint PointOnSurface { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The IMultiple3DWindows61 is used to create complex 3d objects consisting of multiple parts.
    /// </summary>
    [ComImport()]
    [Guid("84CE9E14-65AD-11D5-85C1-0001023952C1")]
    [TypeLibType((System.Int16)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)))]
    public interface IMultiple3DWindows61
    {
        /// <summary>
        /// Link the position, rotation and animation of a 3d object to another object.
        /// </summary>
        /// <remarks>
        /// When linking objects they act as a single cohesive unit.
        /// Transformations performed on one object will be transferred to the other ones.
        /// Note that having partial link, like just link the position without the animation information is
        /// problematic. For example it is not allowed to link the position only and have one object
        /// animatable and the other one static, whereas the animation settings must be synced before the link.
        /// LinkFlags that handle picking, and depthtest interaction screen update must be applied on both objects.
        /// </remarks>
        /// <param name="target">Object to link to this one.</param>
        /// <param name="OffsetX">Object’s X offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetY">Object’s Y offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetAltitude">Object’s altitude offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetYaw">Object’s yaw offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetPitch">Object’s pitch offset (targetobject.linkpositonoffset).</param>
        /// <param name="LinkFlags">Object’s position synchronization flags (targetobject.linkpositonflags).</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LinkPosition([In()] [MarshalAs(UnmanagedType.Struct)] object target, [In()] double OffsetX = 0, [In()] double OffsetY = 0, [In()] double OffsetAltitude = 0, [In()] double OffsetYaw = 0, [In()] double OffsetPitch = 0, [In()] TerraExplorerX.LinkPositionFlags LinkFlags = TerraExplorerX.LinkPositionFlags.LP_NONE);

        /// <summary>
        /// Removes linkage between a 3d object and other 3d objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlinkPosition();

        /// <summary>
        /// Instructs the 3d object to be the leader in a group of 3d objects (i.e. transformations are propagated from it and not vice-versa).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAsLeader();

        /// <summary>
        ///  Determines whether an object is a leader of other 3d objects or not.
        /// </summary>
        /// <returns>
        /// VARIANT_BOOL VARIANT_TRUE indicating that the object is the leader.
        /// VARIANT_BOOL VARIANT_FALSE if the object is not the leader.
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsLeader();
    }
    
    /// <summary>
    /// The IMultiple3DWindows65 is used to create complex 3d objects consisting of multiple parts.
    /// </summary>
    [ComImport()]
    [Guid("93A95A18-80AE-435A-8066-F326C094F767")]
    [TypeLibType((System.Int16)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)))]
    public interface IMultiple3DWindows65
    {
        /// <summary>
        /// Link the position, rotation and animation of a 3d object to another object.
        /// </summary>
        /// <remarks>
        /// When linking objects they act as a single cohesive unit.
        /// Transformations performed on one object will be transferred to the other ones.
        /// Note that having partial link, like just link the position without the animation information is
        /// problematic. For example it is not allowed to link the position only and have one object
        /// animatable and the other one static, whereas the animation settings must be synced before the link.
        /// LinkFlags that handle picking, and depthtest interaction screen update must be applied on both objects.
        /// </remarks>
        /// <param name="target">Object to link to this one.</param>
        /// <param name="OffsetX">Object’s X offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetY">Object’s Y offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetAltitude">Object’s altitude offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetYaw">Object’s yaw offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetPitch">Object’s pitch offset (targetobject.linkpositonoffset).</param>
        /// <param name="LinkFlags">Object’s position synchronization flags (targetobject.linkpositonflags).</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LinkPosition([In()] [MarshalAs(UnmanagedType.Struct)] object target, [In()] double OffsetX = 0, [In()] double OffsetY = 0, [In()] double OffsetAltitude = 0, [In()] double OffsetYaw = 0, [In()] double OffsetPitch = 0, [In()] TerraExplorerX.LinkPositionFlags LinkFlags = TerraExplorerX.LinkPositionFlags.LP_NONE);

        /// <summary>
        /// Removes linkage between a 3d object and other 3d objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlinkPosition();

        /// <summary>
        /// Instructs the 3d object to be the leader in a group of 3d objects (i.e. transformations are propagated from it and not vice-versa).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAsLeader();

        /// <summary>
        ///  Determines whether an object is a leader of other 3d objects or not.
        /// </summary>
        /// <returns>
        /// VARIANT_BOOL VARIANT_TRUE indicating that the object is the leader.
        /// VARIANT_BOOL VARIANT_FALSE if the object is not the leader.
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsLeader();
    }

    /// <summary>
    /// The IMultiple3DWindows66 is used to create complex 3d objects consisting of multiple parts.
    /// </summary>
    [ComImport()]
    [Guid("0960F56F-81C1-4CFB-88E5-3E187E8359C3")]
    [TypeLibType((System.Int16)((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)))]
    public interface IMultiple3DWindows66
    {
        /// <summary>
        /// Link the position, rotation and animation of a 3d object to another object.
        /// </summary>
        /// <remarks>
        /// When linking objects they act as a single cohesive unit.
        /// Transformations performed on one object will be transferred to the other ones.
        /// Note that having partial link, like just link the position without the animation information is
        /// problematic. For example it is not allowed to link the position only and have one object
        /// animatable and the other one static, whereas the animation settings must be synced before the link.
        /// LinkFlags that handle picking, and depthtest interaction screen update must be applied on both objects.
        /// </remarks>
        /// <param name="target">Object to link to this one.</param>
        /// <param name="OffsetX">Object’s X offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetY">Object’s Y offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetAltitude">Object’s altitude offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetYaw">Object’s yaw offset (targetobject.linkpositonoffset).</param>
        /// <param name="OffsetPitch">Object’s pitch offset (targetobject.linkpositonoffset).</param>
        /// <param name="LinkFlags">Object’s position synchronization flags (targetobject.linkpositonflags).</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LinkPosition([In()] [MarshalAs(UnmanagedType.Struct)] object target, [In()] double OffsetX = 0, [In()] double OffsetY = 0, [In()] double OffsetAltitude = 0, [In()] double OffsetYaw = 0, [In()] double OffsetPitch = 0, [In()] TerraExplorerX.LinkPositionFlags LinkFlags = TerraExplorerX.LinkPositionFlags.LP_NONE);

        /// <summary>
        /// Removes linkage between a 3d object and other 3d objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlinkPosition();

        /// <summary>
        /// Instructs the 3d object to be the leader in a group of 3d objects (i.e. transformations are propagated from it and not vice-versa).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAsLeader();

        /// <summary>
        ///  Determines whether an object is a leader of other 3d objects or not.
        /// </summary>
        /// <returns>
        /// VARIANT_BOOL VARIANT_TRUE indicating that the object is the leader.
        /// VARIANT_BOOL VARIANT_FALSE if the object is not the leader.
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsLeader();
    }
}
#pragma warning restore 1591
