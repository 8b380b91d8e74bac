/*
 * Declares part of the viewer's COM object model for managed callers. It holds enums whose numbers
 * are handed straight to native calls, ComImport interfaces for geometry, mesh layers, projects,
 * the project tree, screen rectangles and tree items, and one progress delegate used by
 * _ISGWorld71Events_Event in TerraExplorerXEvents.cs. The InternalCall members have no managed
 * body: each one is a call into the native object, and the MarshalAs attributes send strings as
 * BSTR, object as VARIANT and returned objects as interface pointers. A cast to one of these
 * interfaces asks the COM object for the GUID on it.
 */
namespace TerraExplorerX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Selects which neighbour GetNextItem returns relative to the ID it is given. The native side
    /// sees only the number, so SELECTED travels as 10 and ROOT as 18, and renumbering a member
    /// would ask for a different item.
    /// </summary>
    public enum ItemCode
    {
        SELECTED = 10,
        CHILD = 11,
        FIRSTVISIBLE = 12,
        NEXT = 13,
        NEXTVISIBLE = 14,
        PARENT = 15,
        PREVIOUS = 16,
        PREVIOUSVISIBLE = 17,
        ROOT = 18
    }

    /// <summary>
    /// The members are listed out of numeric order, which does not matter. Only the values reach
    /// native code, running from LGT_NONE at -1 through LGT_POINT at 0 up to LGT_COLLECTION at 3.
    /// </summary>
    public enum LayerGeometryType
    {
        LGT_COLLECTION = 3,
        LGT_NONE = -1,
        LGT_POINT = 0,
        LGT_POLYGON = 2,
        LGT_POLYLINE = 1
    }

    [ComImport, Guid("84CE9E03-65AD-11D5-85C1-0001023952C1")]
    public interface IGeometryCreator
    {
        /// <summary>
        /// Vertices is converted to a VARIANT from whatever array or value the caller boxes into
        /// it, and the ring comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILinearRing CreateLinearRingGeometry([In, MarshalAs(UnmanagedType.Struct)] object Vertices);
        /// <summary>
        /// interiorRingList is optional, so a C# caller can leave it out and the marshaller then
        /// sends a VARIANT holding the integer 0. ExteriorRing must always be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon CreatePolygonGeometry([In, MarshalAs(UnmanagedType.Struct)] object ExteriorRing, [Optional, In, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] object interiorRingList);
    }

    [ComImport, Guid("35DE9096-B210-45E0-9997-D2A4027832EF")]
    public interface IMeshLayer71 : ITerraExplorerObject71
    {
        [DispId(0x6003000E)]
        IBBox3D71 BBox { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6003000F)]
        string Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60030011)]
        I3DMLFeatureLayers71 FeatureLayers { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("4FB3A637-6F77-4B58-AD2B-BA49D1095E5C")]
    public interface IProject71
    {
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Items are named by string IDs that cross as BSTRs. RootID together with GetNextItem and an
    /// ItemCode is how a caller steps from one ID to the next.
    /// </summary>
    [ComImport, Guid("8D05C1EA-19A4-4A1F-A1B2-F3E617089E12")]
    public interface IProjectTree71
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteItem([In, MarshalAs(UnmanagedType.BStr)] string ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextItem([In, MarshalAs(UnmanagedType.BStr)] string ID, [In] ItemCode Code);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsGroup([In, MarshalAs(UnmanagedType.BStr)] string ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITerraExplorerObject71 GetObject([In, MarshalAs(UnmanagedType.BStr)] string ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureLayer71 GetLayer([In, MarshalAs(UnmanagedType.BStr)] string GroupID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLayer([In, MarshalAs(UnmanagedType.BStr)] string GroupID);

        [DispId(0x60020029)]
        string HiddenGroupID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6002002A)]
        string RootID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("FFDA4C60-C8C4-49D9-B2BF-5C00DB67EB43")]
    public interface IScreenRect71
    {
        [DispId(0x60020000)]
        int Left { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        int Top { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020002)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020003)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [ComImport, Guid("84CE9E02-65AD-11D5-85C1-0001023952C1")]
    public interface ISpatialOperator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry Union([In, MarshalAs(UnmanagedType.Interface)] IGeometry otherGeometry);
    }

    [ComImport, Guid("811D0D05-A31C-4598-A080-05672C9AD123")]
    public interface ITreeItem71
    {
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// _ISGWorld71Events_Event subscribes with this delegate. Its two ints and bool result match
    /// OnImportFeatureLayerProgress on _ISGWorld71Events, and [In] marks both numbers as passed
    /// only into the handler.
    /// </summary>
    public delegate bool _ISGWorld71Events_OnImportFeatureLayerProgressEventHandler([In] int CurrPos, [In] int Range);

    public enum SGGeometryTypeId
    {
        SG_LINEARRING = 2,
        SG_LINESTRING = 1,
        SG_MULTILINESTRING = 5,
        SG_MULTIPOINT = 4,
        SG_MULTIPOLYGON = 6,
        SG_POINT = 0,
        SG_POLYGON = 3
    }
}
