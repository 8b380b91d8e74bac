/*
 * Declares COM interfaces from a TerraExplorer object model so managed code can read their
 * properties; TypeIdentifier lets each declaration match the runtime's COM type by its Guid.
 */
namespace TerraExplorerX
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Inheriting IEnumerable lets foreach walk the COM collection, and Count gives its size.
    /// </summary>
    [ComImport, Guid("9402B21B-B565-4BC8-8A09-B65EC67F74BF"), DefaultMember("Item"), TypeIdentifier]
    public interface IFeatures71 : IEnumerable
    {
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [ComImport, Guid("84CE9DF5-65AD-11D5-85C1-0001023952C1"), TypeIdentifier]
    public interface IGeometry
    {
        [DispId(0x60020006)]
        SGGeometryTypeId GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// MarshalAs(Interface) returns the value as a COM interface pointer rather than a variant.
        /// </summary>
        [DispId(0x60020009)]
        ISpatialOperator SpatialOperator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, TypeIdentifier, Guid("A76332FE-616F-4498-AB22-D766FF2F7D6B")]
    public interface IWindow71
    {
        /// <summary>
        /// The getter is called through COM dispatch by its DispId.
        /// </summary>
        [DispId(0x60020010)]
        IScreenRect71 Rect { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
